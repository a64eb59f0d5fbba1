/*
 * Stores and reads RespuestasEncuesta rows, with RespuestasEncuestaAssembler mapping between
 * entities and DTOs. Besides plain reads by id or of all rows, one read narrows answers to a
 * single user through idUsuario. Write methods each make one SaveChanges call on the repository's
 * own context, and they return true only when no exception was raised. Exceptions are logged
 * rather than passed to the caller.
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
    public class rRespuestasEncuesta
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<RespuestasEncuestaDTO> getRespuestasEncuestas()
        {
            return RespuestasEncuestaAssembler.ToDTOs(db.RespuestasEncuesta);
        }

        public RespuestasEncuestaDTO getRespuestasEncuesta(int id)
        {
            RespuestasEncuestaDTO oRespuestasEncuestaDTO = RespuestasEncuestaAssembler.ToDTO(db.RespuestasEncuesta.Find(id));

            return oRespuestasEncuestaDTO;
        }

        public List<RespuestasEncuestaDTO> getRespuestasEncuestaByUsuario(int idusuario)
        {
            // Filters on idUsuario in the database query. A user with no answers gives an empty
            // query rather than null. For example, idusuario 7 keeps only rows whose idUsuario is
            // 7.
            return RespuestasEncuestaAssembler.ToDTOs(db.RespuestasEncuesta.Where(e => e.idUsuario == idusuario));
        }

        public bool createRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta)
        {
            bool result = false;

            try
            {
                // The DTO is converted and added, then saved at once. A database error such as a
                // key conflict is logged and reported as false.
                db.RespuestasEncuesta.Add(RespuestasEncuestaAssembler.ToEntity(RespuestasEncuesta));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editRespuestasEncuesta(RespuestasEncuestaDTO RespuestasEncuesta)
        {
            bool result = false;

            try
            {
                // The whole row is rewritten from the DTO. A tracked entity with the same key in
                // this context, for example after getRespuestasEncuesta on this instance, makes EF
                // throw and the method return false.
                db.Entry(RespuestasEncuestaAssembler.ToEntity(RespuestasEncuesta)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteRespuestasEncuesta(int id)
        {
            bool result = false;

            try
            {
                // No row with this id means Find gives null, and Remove(null) throws into the
                // catch, so false comes back.
                RespuestasEncuesta RespuestasEncuesta = db.RespuestasEncuesta.Find(id);
                db.RespuestasEncuesta.Remove(RespuestasEncuesta);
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
