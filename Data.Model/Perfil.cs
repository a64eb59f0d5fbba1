/*
 * Row of the Perfil set: a profile with a description, estado and creation date plus many integer
 * fields for actions, from administrativo, crear, consultar, modificar, borrar and anexar to the
 * Set fields and the two Lectura fields.
 */
namespace Data.Model
{
    using System;
    
    public partial class Perfil
    {
        public int idPerfil { get; set; }
        public string descripcion { get; set; }
        public int administrativo { get; set; }
        public int crear { get; set; }
        public int consultar { get; set; }
        public int modificar { get; set; }
        public int borrar { get; set; }
        public int anexar { get; set; }
        public int estado { get; set; }
        public Nullable<System.DateTime> fechaCreacion { get; set; }
        /// <summary>
        /// VE, ET, GestionProyecto and SYC are nullable while the other integer fields are not, so
        /// code that reads these four must handle null before comparing values.
        /// </summary>
        public Nullable<int> VE { get; set; }
        public Nullable<int> ET { get; set; }
        public int CrearFicha { get; set; }
        public int CrearProyecto { get; set; }
        public int SetUsuarioVE { get; set; }
        public int SetUsuarioSupervisor { get; set; }
        public int SetUsuarioInterno { get; set; }
        public int SetAgenda { get; set; }
        public Nullable<int> GestionProyecto { get; set; }
        public int SetChat { get; set; }
        public int SetMensajes { get; set; }
        public int SetEtapas { get; set; }
        public int SetReports { get; set; }
        public Nullable<int> SYC { get; set; }
        public int AnexoLectura { get; set; }
        public int EquipoLectura { get; set; }
    }
}
