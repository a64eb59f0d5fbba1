/*
 * Reads and maintains EspacioOpinion rows through a per-instance Entity Framework context, using
 * EspacioOpinionAssembler to convert. Besides all-rows and by-id reads, it filters by estado and
 * by IdUsuario, and the database applies those filters. The create, edit and delete methods call
 * SaveChanges right away and return false after logging any exception.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rEspacioOpinion
    {
        /// <summary>
        /// Shared by all methods on this instance, so entities from earlier finds or adds remain
        /// tracked here.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EspacioOpinionDTO> getEspacioOpinions()
        {
            return EspacioOpinionAssembler.ToDTOs(db.EspacioOpinion);
        }

        public EspacioOpinionDTO getEspacioOpinion(int id)
        {
            EspacioOpinionDTO oEspacioOpinionDTO = EspacioOpinionAssembler.ToDTO(db.EspacioOpinion.Find(id));
            return oEspacioOpinionDTO;
        }

        public List<EspacioOpinionDTO> getEspacioOpinionsByEstado(int estado)
        {
            // The lambda is translated to SQL, so only matching rows leave the database. For
            // example, getEspacioOpinionsByEstado(1) fetches rows whose estado column equals 1,
            // and an unmatched value hands the assembler an empty sequence.
            return EspacioOpinionAssembler.ToDTOs(db.EspacioOpinion.Where(e => e.estado == estado));
        }

        public List<EspacioOpinionDTO> getEspacioOpinionsByUsuario(int idusuario)
        {
            // Same database-side filter on IdUsuario; a user id with no rows yields an empty
            // sequence for the assembler.
            return EspacioOpinionAssembler.ToDTOs(db.EspacioOpinion.Where(e => e.IdUsuario == idusuario));
        }

        public bool createEspacioOpinion(EspacioOpinionDTO EspacioOpinion)
        {
            bool createEspacioOpinion = false;
            try
            {
                db.EspacioOpinion.Add(EspacioOpinionAssembler.ToEntity(EspacioOpinion));
                db.SaveChanges();
                createEspacioOpinion = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createEspacioOpinion;
        }

        public bool editEspacioOpinion(EspacioOpinionDTO EspacioOpinion)
        {
            bool editEspacioOpinion = false;
            try
            {
                // Every mapped column is updated from the DTO; the attach fails, and false is
                // returned, if an EspacioOpinion with the same key is already tracked by this
                // context.
                db.Entry(EspacioOpinionAssembler.ToEntity(EspacioOpinion)).State = EntityState.Modified;
                db.SaveChanges();
                editEspacioOpinion = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editEspacioOpinion;
        }

        public bool deleteEspacioOpinion(int id)
        {
            bool deleteEspacioOpinion = false;
            try
            {
                EspacioOpinion EspacioOpinion = db.EspacioOpinion.Find(id);
                // Find returns null for an unknown id, making Remove throw, which is logged and
                // reported as false.
                db.EspacioOpinion.Remove(EspacioOpinion);
                db.SaveChanges();
                deleteEspacioOpinion = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteEspacioOpinion;
        }
    }
}
