/*
 * Serializable transfer shape for a mail message. Every property carries DataMember, so
 * DataContractSerializer writes each one, including the flattened related-record keys and the
 * Usuario1 address.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
	[DataContract]
	public class MensajesCorreoDTO
	{
		[DataMember]
		public int idMensajeCorreo { get; set; }

		[DataMember]
		public int idUsuarioRemitente { get; set; }

		[DataMember]
		public int idUsuarioReceptor { get; set; }

		[DataMember]
		public Nullable<System.DateTime> FechaRegistro { get; set; }

		[DataMember]
		public string Mensaje { get; set; }

		[DataMember]
		public bool Leido { get; set; }

		[DataMember]
		public Nullable<System.DateTime> FechaLeido { get; set; }

		[DataMember]
		public int idExperiencia { get; set; }

		/// <summary>
		/// idUnidad and idInnovacion are nullable, unlike idExperiencia, so a message may have no
		/// value for them. The assembler passes null through unchanged in both directions.
		/// </summary>
		[DataMember]
		public Nullable<int> idUnidad { get; set; }

		[DataMember]
		public Nullable<int> idInnovacion { get; set; }

		/// <summary>
		/// These five int keys are not filled by MensajesCorreoAssembler.ToDTO. They get values
		/// only through the full constructor or direct assignment, and otherwise stay 0.
		/// </summary>
		[DataMember]
		public int Experiencias_IdExperiencia { get; set; }

		[DataMember]
		public int Innovacion_IdInnovacion { get; set; }

		[DataMember]
		public int Unidad_idUnidad { get; set; }

		[DataMember]
		public int Usuario_Id_Usuario { get; set; }

		[DataMember]
		public int Usuario1_Id_Usuario { get; set; }

        [DataMember]
        public string Usuario1_CorreoElectronico { get; set; }

		/// <summary>
		/// Leaves every property at its default; the assembler builds instances this way before
		/// setting fields one by one.
		/// </summary>
		public MensajesCorreoDTO() {}

		/// <summary>
		/// Sets all sixteen properties from positional arguments in declaration order. The two
		/// dates, idUnidad and idInnovacion may be null.
		/// </summary>
		public MensajesCorreoDTO(int idMensajeCorreo, int idUsuarioRemitente, int idUsuarioReceptor, Nullable<System.DateTime> fechaRegistro, string mensaje, bool leido, Nullable<System.DateTime> fechaLeido, int idExperiencia, Nullable<int> idUnidad, Nullable<int> idInnovacion, int experiencias_IdExperiencia, int innovacion_IdInnovacion, int unidad_idUnidad, int usuario_Id_Usuario, int usuario1_Id_Usuario, string usuario1_CorreoElectronico)
		{
			this.idMensajeCorreo = idMensajeCorreo;
			this.idUsuarioRemitente = idUsuarioRemitente;
			this.idUsuarioReceptor = idUsuarioReceptor;
			this.FechaRegistro = fechaRegistro;
			this.Mensaje = mensaje;
			this.Leido = leido;
			this.FechaLeido = fechaLeido;
			this.idExperiencia = idExperiencia;
			this.idUnidad = idUnidad;
			this.idInnovacion = idInnovacion;
			this.Experiencias_IdExperiencia = experiencias_IdExperiencia;
			this.Innovacion_IdInnovacion = innovacion_IdInnovacion;
			this.Unidad_idUnidad = unidad_idUnidad;
			this.Usuario_Id_Usuario = usuario_Id_Usuario;
			this.Usuario1_Id_Usuario = usuario1_Id_Usuario;
            this.Usuario1_CorreoElectronico = usuario1_CorreoElectronico;
		}
	}
}
