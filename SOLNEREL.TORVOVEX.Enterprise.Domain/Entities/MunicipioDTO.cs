/*
 * Serializable data-contract form of a municipality record. It has a parameterless constructor
 * used by the assembler and a full constructor that sets all seven fields.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
	[DataContract]
	public class MunicipioDTO
	{
		[DataMember]
		public int idMunicipio { get; set; }

		/// <summary>
		/// A nullable decimal, unlike the int idMunicipio, so a record may carry no value here.
		/// </summary>
		[DataMember]
		public Nullable<decimal> idDepartamento { get; set; }

		[DataMember]
		public string nombreMunicipio { get; set; }

		[DataMember]
		public string codigoDane { get; set; }

		[DataMember]
		public Nullable<int> geoLocalizacion { get; set; }

		/// <summary>
		/// longitud and latitud are whole numbers, so a fractional part cannot be held in this DTO.
		/// </summary>
		[DataMember]
		public Nullable<int> longitud { get; set; }

		[DataMember]
		public Nullable<int> latitud { get; set; }

		public MunicipioDTO() {}

		public MunicipioDTO(int idMunicipio, Nullable<decimal> idDepartamento, string nombreMunicipio, string codigoDane, Nullable<int> geoLocalizacion, Nullable<int> longitud, Nullable<int> latitud)
		{
			this.idMunicipio = idMunicipio;
			this.idDepartamento = idDepartamento;
			this.nombreMunicipio = nombreMunicipio;
			this.codigoDane = codigoDane;
			this.geoLocalizacion = geoLocalizacion;
			this.longitud = longitud;
			this.latitud = latitud;
		}
	}
}
