using System.Collections.Generic;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    /// <summary>
    /// Converts opinion posts. The two directions are not symmetric: ToDTO also fills the author
    /// and the comments, but ToEntity copies only the seven scalar fields.
    /// </summary>
    public static class EspacioOpinionAssembler
    {
        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public static Data.Model.EspacioOpinion ToEntity(this EspacioOpinionDTO dto)
        {
            // A null payload returns null.
            if (dto == null) { return null; }

            // Only the author's IdUsuario is set, so the user and the comments in the payload are
            // not carried into the record.
            Data.Model.EspacioOpinion e = new Data.Model.EspacioOpinion();
            e.IdEspacioOpinion = dto.IdEspacioOpinion;
            e.titulo = dto.titulo;
            e.opinion = dto.opinion;
            e.temas = dto.temas;
            e.IdUsuario = dto.IdUsuario;
            e.FechaCreacion = dto.FechaCreacion;
            e.estado = dto.estado;
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static EspacioOpinionDTO ToDTO(this Data.Model.EspacioOpinion entity)
        {
            // A null record returns null, but a non-null record is dereferenced in the steps
            // below.
            if (entity == null) { return null; }

            EspacioOpinionDTO e = new EspacioOpinionDTO();
            e.IdEspacioOpinion = entity.IdEspacioOpinion;
            e.titulo = entity.titulo;
            e.opinion = entity.opinion;
            e.temas = entity.temas;
            e.IdUsuario = entity.IdUsuario;
            e.FechaCreacion = entity.FechaCreacion;
            e.estado = entity.estado;
            // Reads the author's first name straight from the loaded Usuario navigation property.
            e.Usuario_PrimerNombre =entity.Usuario.PrimerNombre;
            e.Usuario = UsuarioAssembler.ToDTO(entity.Usuario);
            // The comments are converted through their own assembler, so a null collection there
            // follows that assembler's rules.
            e.Comentarios = ComentariosAssembler.ToDTOs(entity.Comentarios);
            return e;
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public static List<Data.Model.EspacioOpinion> ToEntities(this IEnumerable<EspacioOpinionDTO> dtos)
        {
            // A null sequence gives null, and an empty one gives an empty list.
            if (dtos == null) { return null; }

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Note: If it's necessary to interact with nested data, the default logic can be changed.
        /// </summary>
        /// <param name="entities"></param>
        /// <returns></returns>
        public static List<EspacioOpinionDTO> ToDTOs(this IEnumerable<Data.Model.EspacioOpinion> entities)
        {
            if (entities == null) { return null; }

            // Each post runs the full ToDTO, author and comments included, for every item in the
            // list.
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
