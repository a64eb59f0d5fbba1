/*
 * Reads and records EstadisticasUso rows through one Entity Framework context per instance and
 * EstadisticasUsoAssembler. Rows can be listed, fetched by id, filtered by the Usuario column, or
 * added one at a time; there are no update or delete methods. The create method logs failures and
 * returns false.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rEstadisticasUso
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EstadisticasUsoDTO> getEstadisticasUsos()
        {
            return EstadisticasUsoAssembler.ToDTOs(db.EstadisticasUso);
        }

        public EstadisticasUsoDTO getEstadisticasUso(int id)
        {
            EstadisticasUsoDTO oEstadisticasUsoDTO = EstadisticasUsoAssembler.ToDTO(db.EstadisticasUso.Find(id));
            return oEstadisticasUsoDTO;
        }

        public List<EstadisticasUsoDTO> getEstadisticasUsosByUsuario(string correo)
        {
            // The equality is translated to SQL, so only rows whose Usuario equals correo are
            // read; whether letter case matters then depends on the column's database collation.
            return EstadisticasUsoAssembler.ToDTOs(db.EstadisticasUso.Where(e => e.Usuario == correo));
        }

        public bool createEstadisticasUso(EstadisticasUsoDTO EstadisticasUso)
        {
            bool createEstadisticasUso = false;
            try
            {
                // Conversion and saving share one try, so either failing is logged and returns
                // false.
                db.EstadisticasUso.Add(EstadisticasUsoAssembler.ToEntity(EstadisticasUso));
                db.SaveChanges();
                createEstadisticasUso = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createEstadisticasUso;
        }
    }
}
