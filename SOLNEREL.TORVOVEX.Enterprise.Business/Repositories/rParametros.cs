/*
 * Reads and writes Parametros rows through this repository's own KitIXVONOEntities context, and
 * ParametrosAssembler converts between entities and DTOs in both directions. Reads hand the query
 * or the found entity straight to the assembler. Each write method stages one change, calls
 * SaveChanges at once and returns true. If anything throws, the method logs the exception through
 * clsEventLog, does not rethrow it and returns false. The context lives as long as the repository,
 * so entities loaded by one call stay tracked for later calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.Entity;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rParametros
    {
        /// <summary>
        /// The context is public and belongs to this instance, so SaveChanges in any method also
        /// writes changes that outside code staged on this same context.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<ParametrosDTO> getParametros()
        {
            // No filter or ordering is applied, so every row is returned in whatever order the
            // database gives.
            return ParametrosAssembler.ToDTOs(db.Parametros);
        }

        public ParametrosDTO getParametro(int id)
        {
            ParametrosDTO oParametro = ParametrosAssembler.ToDTO(db.Parametros.Find(id));

            return oParametro;
        }

        public ParametrosDTO getParametro(string parameter)
        {
            // The name must match exactly. When several rows share a name, the first one returned
            // is used, and with no ordering the database decides which that is. With no match,
            // null goes to the assembler.
            ParametrosDTO oParametro = ParametrosAssembler.ToDTO(db.Parametros.Where(p => p.NombreParametro == parameter).FirstOrDefault());

            return oParametro;
        }

        public bool createParametro(ParametrosDTO parametro)
        {
            bool result = false;

            try
            {
                db.Parametros.Add(ParametrosAssembler.ToEntity(parametro));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editParametro(ParametrosDTO parametro)
        {
            bool result = false;

            try
            {
                // Marking the converted entity Modified makes EF write every mapped column, not
                // only the changed ones. If this context already tracks a row with the same key,
                // for example after getParametro on this instance, EF throws and the method
                // returns false.
                db.Entry(ParametrosAssembler.ToEntity(parametro)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteParametro(int id)
        {
            bool result = false;

            try
            {
                // An unknown id makes Find return null, and Remove(null) throws, so the method
                // returns false and deletes nothing.
                Parametros oParametro = db.Parametros.Find(id);
                db.Parametros.Remove(oParametro);
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

    }
}
