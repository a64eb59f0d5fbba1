/*
 * Handles Comentarios rows with the same pattern as the other repositories here: one context per
 * instance, ComentariosAssembler for entity/DTO conversion, and create, edit and delete methods
 * that save immediately and report success as a bool. Failures, including conversion errors raised
 * inside the try blocks, are logged through clsEventLog rather than rethrown. The read methods
 * have no try block, so their exceptions reach the caller.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Data.Entity;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rComentarios
    {
        /// <summary>
        /// Lives as long as this repository object; every method below reads and writes through
        /// this single context and its change tracker.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<ComentariosDTO> getComentarioss()
        {
            return ComentariosAssembler.ToDTOs(db.Comentarios);
        }

        public ComentariosDTO getComentarios(int id)
        {
            ComentariosDTO oComentariosDTO = ComentariosAssembler.ToDTO(db.Comentarios.Find(id));
            return oComentariosDTO;
        }

        public bool createComentarios(ComentariosDTO Comentarios)
        {
            bool createComentarios = false;
            try
            {
                // ToEntity runs inside the try, so a conversion failure is logged and returns
                // false just like a database error; on success the row is written by this single
                // SaveChanges.
                db.Comentarios.Add(ComentariosAssembler.ToEntity(Comentarios));
                db.SaveChanges();
                createComentarios = true;
            }
            catch (System.Exception errormessage)
            {
                // DeclaringType is this class, so the log source reads
                // SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories.rComentarios for every
                // method here, whichever one failed.
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createComentarios;
        }

        public bool editComentarios(ComentariosDTO Comentarios)
        {
            bool editComentarios = false;
            try
            {
                // Marks every scalar property modified, so values missing from the DTO overwrite
                // the stored columns. Attaching fails if this context already tracks a Comentarios
                // with the same key.
                db.Entry(ComentariosAssembler.ToEntity(Comentarios)).State = EntityState.Modified;
                db.SaveChanges();
                editComentarios = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editComentarios;
        }

        public bool deleteComentarios(int id)
        {
            bool deleteComentarios = false;
            try
            {
                Comentarios Comentarios = db.Comentarios.Find(id);
                db.Comentarios.Remove(Comentarios);
                db.SaveChanges();
                deleteComentarios = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteComentarios;
        }
    }
}
