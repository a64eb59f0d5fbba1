/*
 * Data-contract transfer form of a profile; every property carries DataMember, so all of them are
 * serialized. PerfilAssembler uses the parameterless constructor and then sets fields one by one.
 * The positional constructor sets all twenty-six in a single call, in the order the properties are
 * declared.
 */
using System;
using System.Runtime.Serialization;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
	[DataContract]
	public class PerfilDTO
	{
		[DataMember]
		public int idPerfil { get; set; }

		[DataMember]
		public string descripcion { get; set; }

		/// <summary>
		/// Plain int, so a DTO built with the parameterless constructor reads 0 here until it is
		/// set.
		/// </summary>
		[DataMember]
		public int administrativo { get; set; }

		[DataMember]
		public int crear { get; set; }

		[DataMember]
		public int consultar { get; set; }

		[DataMember]
		public int modificar { get; set; }

		[DataMember]
		public int borrar { get; set; }

		[DataMember]
		public int anexar { get; set; }

		[DataMember]
		public int estado { get; set; }

		/// <summary>
		/// May be null, and the assembler passes null through unchanged.
		/// </summary>
		[DataMember]
		public Nullable<System.DateTime> fechaCreacion { get; set; }

		/// <summary>
		/// VE and ET accept null, unlike the int columns around them; nothing here supplies a value
		/// when they are missing.
		/// </summary>
		[DataMember]
		public Nullable<int> VE { get; set; }

		[DataMember]
		public Nullable<int> ET { get; set; }

		[DataMember]
		public int CrearFicha { get; set; }

		[DataMember]
		public int CrearProyecto { get; set; }

		[DataMember]
		public int SetUsuarioVE { get; set; }

		[DataMember]
		public int SetUsuarioSupervisor { get; set; }

		[DataMember]
		public int SetUsuarioInterno { get; set; }

		[DataMember]
		public int SetAgenda { get; set; }

		/// <summary>
		/// GestionProyecto is nullable, while the Set columns around it are not.
		/// </summary>
		[DataMember]
		public Nullable<int> GestionProyecto { get; set; }

		[DataMember]
		public int SetChat { get; set; }

		[DataMember]
		public int SetMensajes { get; set; }

		[DataMember]
		public int SetEtapas { get; set; }

		[DataMember]
		public int SetReports { get; set; }

		[DataMember]
		public Nullable<int> SYC { get; set; }

		[DataMember]
		public int AnexoLectura { get; set; }

		[DataMember]
		public int EquipoLectura { get; set; }

		public PerfilDTO() {}

		/// <summary>
		/// Argument names are the property names in camel case, so vE, eT and sYC map to VE, ET and
		/// SYC. A caller must pass all twenty-six values in declaration order.
		/// </summary>
		public PerfilDTO(int idPerfil, string descripcion, int administrativo, int crear, int consultar, int modificar, int borrar, int anexar, int estado, Nullable<System.DateTime> fechaCreacion, Nullable<int> vE, Nullable<int> eT, int crearFicha, int crearProyecto, int setUsuarioVE, int setUsuarioSupervisor, int setUsuarioInterno, int setAgenda, Nullable<int> gestionProyecto, int setChat, int setMensajes, int setEtapas, int setReports, Nullable<int> sYC, int anexoLectura, int equipoLectura)
		{
			this.idPerfil = idPerfil;
			this.descripcion = descripcion;
			this.administrativo = administrativo;
			this.crear = crear;
			this.consultar = consultar;
			this.modificar = modificar;
			this.borrar = borrar;
			this.anexar = anexar;
			this.estado = estado;
			this.fechaCreacion = fechaCreacion;
			this.VE = vE;
			this.ET = eT;
			this.CrearFicha = crearFicha;
			this.CrearProyecto = crearProyecto;
			this.SetUsuarioVE = setUsuarioVE;
			this.SetUsuarioSupervisor = setUsuarioSupervisor;
			this.SetUsuarioInterno = setUsuarioInterno;
			this.SetAgenda = setAgenda;
			this.GestionProyecto = gestionProyecto;
			this.SetChat = setChat;
			this.SetMensajes = setMensajes;
			this.SetEtapas = setEtapas;
			this.SetReports = setReports;
			this.SYC = sYC;
			this.AnexoLectura = anexoLectura;
			this.EquipoLectura = equipoLectura;
		}
	}
}
