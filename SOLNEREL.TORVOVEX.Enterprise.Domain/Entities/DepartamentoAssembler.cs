/*
 * Copies idDepartamento, nombreDepartamento and codigoDane field by field between Departamento and
 * DepartamentoDTO, in either direction and for one object or a whole sequence. The sequence
 * methods call the single-object ones, so a null input at either level returns null instead of
 * throwing.
 */
using System.Collections.Generic;
using System.Linq;
using Data.Model;
namespace SOLNEREL.TORVOVEX.Enterprise.Domain.Entities
{
    // Contains extension methods to convert between EF and DTO objects
    public static class DepartamentoAssembler
    {

        public static Departamento ToEntity(this DepartamentoDTO dto)
        {
            if (dto == null) return null;
            Departamento e = new Departamento();
            e.idDepartamento = dto.idDepartamento;
            e.nombreDepartamento = dto.nombreDepartamento;
            e.codigoDane = dto.codigoDane;
            return e;
        }

        public static DepartamentoDTO ToDTO(this Departamento entity)
        {
            if (entity == null) return null;
            DepartamentoDTO e = new DepartamentoDTO();
            e.idDepartamento = entity.idDepartamento;
            e.nombreDepartamento = entity.nombreDepartamento;
            e.codigoDane = entity.codigoDane;
            return e;
        }

        public static List<Departamento> ToEntities(this IEnumerable<DepartamentoDTO> dtos)
        {
            if (dtos == null) return null;
            // A null element becomes a null entry in the list rather than being skipped, because
            // ToEntity returns null for it. ToList runs the copy at once, and ToDTOs below behaves
            // the same way.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<DepartamentoDTO> ToDTOs(this IEnumerable<Departamento> entities)
        {
            if (entities == null) return null;
            return entities.Select(e => e.ToDTO()).ToList();
        }

    }
}
