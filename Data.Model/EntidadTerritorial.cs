/*
 * Row of the EntidadTerritorial set holding the CodigoDane and NombreDane strings for a department
 * and a municipality, an integer TipoEntidadTerritorialId, creation and modification audit fields,
 * a raw byte Timestamp and a Dominio string.
 */
namespace Data.Model
{
    using System;
    
    public partial class EntidadTerritorial
    {
        public int Id { get; set; }
        public string NombreFUT { get; set; }
        public string CodigoDaneDepartamento { get; set; }
        public string NombreDaneDepartamento { get; set; }
        public string CodigoDaneMunicipio { get; set; }
        public string NombreDaneMunicipio { get; set; }
        public int TipoEntidadTerritorialId { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public string UsuarioCreacion { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string UsuarioModificacion { get; set; }
        /// <summary>
        /// Activo is nullable, so code that tests it has to treat null separately from false.
        /// </summary>
        public Nullable<bool> Activo { get; set; }
        public byte[] Timestamp { get; set; }
        public string Dominio { get; set; }
    }
}
