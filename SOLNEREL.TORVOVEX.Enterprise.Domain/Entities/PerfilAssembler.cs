/*
 * Converts Perfil records between the data-model entity and PerfilDTO. A Perfil holds a
 * description, a creation date and many int columns. ToEntity and ToDTO copy the same twenty-six
 * fields in the same order and build no nested objects, so a round trip keeps every value. The
 * list methods run the single-object methods over each element. Nothing copies fields
 * automatically, so a column added to Perfil must be added to both methods and to PerfilDTO.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Collections.Generic;
using System.Linq;
using Data.Model;


namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{ 
    public static class PerfilAssembler
    {
		public static Perfil ToEntity(this PerfilDTO dto)
		{
	        // Returns null for a null DTO instead of a blank profile.
	        if (dto == null) { return null; }
	
	        var entity = new Perfil();

            // Plain int columns are copied without range checks, so whatever values the DTO holds
            // reach the entity unchanged.
            entity.idPerfil = dto.idPerfil;
            entity.descripcion = dto.descripcion;
            entity.administrativo = dto.administrativo;
            entity.crear = dto.crear;
            entity.consultar = dto.consultar;
            entity.modificar = dto.modificar;
            entity.borrar = dto.borrar;
            entity.anexar = dto.anexar;
            entity.estado = dto.estado;
            entity.fechaCreacion = dto.fechaCreacion;
            // VE, ET, GestionProyecto and SYC are nullable ints, so null passes straight through.
            // The other int columns cannot hold null at all.
            entity.VE = dto.VE;
            entity.ET = dto.ET;
            entity.CrearFicha = dto.CrearFicha;
            entity.CrearProyecto = dto.CrearProyecto;
            entity.SetUsuarioVE = dto.SetUsuarioVE;
            entity.SetUsuarioSupervisor = dto.SetUsuarioSupervisor;
            entity.SetUsuarioInterno = dto.SetUsuarioInterno;
            entity.SetAgenda = dto.SetAgenda;
            entity.GestionProyecto = dto.GestionProyecto;
            entity.SetChat = dto.SetChat;
            entity.SetMensajes = dto.SetMensajes;
            entity.SetEtapas = dto.SetEtapas;
            entity.SetReports = dto.SetReports;
            entity.SYC = dto.SYC;
            entity.AnexoLectura = dto.AnexoLectura;
            entity.EquipoLectura = dto.EquipoLectura;

	        return entity;
		}

		public static PerfilDTO ToDTO(this Perfil entity)
		{
	        if (entity == null) { return null; }
	
	        var dto = new PerfilDTO();

            // Mirrors ToEntity field for field and in the same order. A field left out of either
            // method would come back as its default after a round trip.
            dto.idPerfil = entity.idPerfil;
            dto.descripcion = entity.descripcion;
            dto.administrativo = entity.administrativo;
            dto.crear = entity.crear;
            dto.consultar = entity.consultar;
            dto.modificar = entity.modificar;
            dto.borrar = entity.borrar;
            dto.anexar = entity.anexar;
            dto.estado = entity.estado;
            dto.fechaCreacion = entity.fechaCreacion;
            dto.VE = entity.VE;
            dto.ET = entity.ET;
            dto.CrearFicha = entity.CrearFicha;
            dto.CrearProyecto = entity.CrearProyecto;
            dto.SetUsuarioVE = entity.SetUsuarioVE;
            dto.SetUsuarioSupervisor = entity.SetUsuarioSupervisor;
            dto.SetUsuarioInterno = entity.SetUsuarioInterno;
            dto.SetAgenda = entity.SetAgenda;
            dto.GestionProyecto = entity.GestionProyecto;
            dto.SetChat = entity.SetChat;
            dto.SetMensajes = entity.SetMensajes;
            dto.SetEtapas = entity.SetEtapas;
            dto.SetReports = entity.SetReports;
            dto.SYC = entity.SYC;
            dto.AnexoLectura = entity.AnexoLectura;
            dto.EquipoLectura = entity.EquipoLectura;

	        return dto;
		}

		public static List<Perfil> ToEntities(this IEnumerable<PerfilDTO> dtos)
		{
            if (dtos == null) { return null; }

            // A null element maps to a null entry: ToEntity is an extension method, so its null
            // check still runs on a null receiver.
            return dtos.Select(e => e.ToEntity()).ToList();
		}

		public static List<PerfilDTO> ToDTOs(this IEnumerable<Perfil> entities)
		{
            if (entities == null) { return null; }

            // Empty input yields an empty list, not null; only a null sequence returns null.
            return entities.Select(e => e.ToDTO()).ToList();
		}
    }
}
