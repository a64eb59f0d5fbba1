/*
 * Manages ResultadosPrueba rows with ResultadosPruebaAssembler mapping entities and DTOs, all
 * through a context owned by the repository. Reads can return everything, a single row by id, or
 * the rows of one user matched on codUsuario. Deletes work either on one row by id or on every row
 * of a user within one unit. Each write ends in SaveChanges, and each exception is logged and
 * turned into false.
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
    public class rResultadosPrueba
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<ResultadosPruebaDTO> getResultadosPruebas()
        {
            return ResultadosPruebaAssembler.ToDTOs(db.ResultadosPrueba);
        }

        public ResultadosPruebaDTO getResultadosPrueba(int id)
        {
            ResultadosPruebaDTO oResultado = ResultadosPruebaAssembler.ToDTO(db.ResultadosPrueba.Find(id));

            return oResultado;
        }

        public List<ResultadosPruebaDTO> getResultadosPruebaUsuario(int idusuario)
        {
            // The user filter uses codUsuario and runs in the database. A user with no results
            // yields an empty query.
            return ResultadosPruebaAssembler.ToDTOs(db.ResultadosPrueba.Where(r=>r.codUsuario==idusuario));
        }

        public bool createResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba)
        {
            bool result = false;

            try
            {
                db.ResultadosPrueba.Add(ResultadosPruebaAssembler.ToEntity(ResultadosPrueba));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editResultadosPrueba(ResultadosPruebaDTO ResultadosPrueba)
        {
            bool result = false;

            try
            {
                // EF writes every column of the converted entity as modified. This fails with
                // false when the context already tracks the same key, for example after
                // getResultadosPrueba on this instance.
                db.Entry(ResultadosPruebaAssembler.ToEntity(ResultadosPrueba)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteResultadosPrueba(int id)
        {
            bool result = false;

            try
            {
                // An unknown id gives null from Find, Remove throws on null, and the method
                // returns false.
                ResultadosPrueba ResultadosPrueba = db.ResultadosPrueba.Find(id);
                db.ResultadosPrueba.Remove(ResultadosPrueba);
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteResultadosPruebaUnidad(int codusuario,int codunidad)
        {
            bool result = false;

            try
            {
                // RemoveRange loads the rows matching both codes and marks each one deleted, and
                // the single SaveChanges removes them together. For example, codusuario 5 with
                // codunidad 2 deletes that user's unit 2 results but keeps their unit 3 results.
                // When nothing matches, nothing is deleted and the method still returns true.
                db.ResultadosPrueba.RemoveRange(db.ResultadosPrueba.Where(r => r.codUsuario == codusuario && r.codUnidad == codunidad));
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
