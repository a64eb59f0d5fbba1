/*
 * Handles EvaluacionPregunta rows: list all, fetch by id, and create, update or delete through one
 * Entity Framework context per instance. EvaluacionPreguntaAssembler converts between entities and
 * DTOs. Each write calls SaveChanges immediately and returns true, or logs the exception and
 * returns false.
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
    public class rEvaluacionPregunta
    {
        /// <summary>
        /// Owned by this instance for its lifetime; every method shares its change tracker.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EvaluacionPreguntaDTO> getEvaluacionPreguntas()
        {
            // The whole unfiltered set is handed to the assembler, so every question row is read.
            return EvaluacionPreguntaAssembler.ToDTOs(db.EvaluacionPregunta);
        }

        public EvaluacionPreguntaDTO getEvaluacionPregunta(int id)
        {
            // Find consults the tracked entities before querying, and the entity remains tracked
            // in db afterwards.
            EvaluacionPreguntaDTO oEvaluacionPreguntaDTO = EvaluacionPreguntaAssembler.ToDTO(db.EvaluacionPregunta.Find(id));
            return oEvaluacionPreguntaDTO;
        }

        public bool createEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta)
        {
            bool createEvaluacionPregunta = false;
            try
            {
                // A failure in ToEntity or SaveChanges is caught alike and reported as false.
                db.EvaluacionPregunta.Add(EvaluacionPreguntaAssembler.ToEntity(EvaluacionPregunta));
                db.SaveChanges();
                createEvaluacionPregunta = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createEvaluacionPregunta;
        }

        public bool editEvaluacionPregunta(EvaluacionPreguntaDTO EvaluacionPregunta)
        {
            bool editEvaluacionPregunta = false;
            try
            {
                // All columns are overwritten from the DTO. A tracked EvaluacionPregunta with the
                // same key makes the attach throw, and the method returns false.
                db.Entry(EvaluacionPreguntaAssembler.ToEntity(EvaluacionPregunta)).State = EntityState.Modified;
                db.SaveChanges();
                editEvaluacionPregunta = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editEvaluacionPregunta;
        }

        public bool deleteEvaluacionPregunta(int id)
        {
            bool deleteEvaluacionPregunta = false;
            try
            {
                EvaluacionPregunta EvaluacionPregunta = db.EvaluacionPregunta.Find(id);
                // A null from Find, meaning no such id, makes Remove throw; the catch logs it and
                // the method returns false.
                db.EvaluacionPregunta.Remove(EvaluacionPregunta);
                db.SaveChanges();
                deleteEvaluacionPregunta = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteEvaluacionPregunta;
        }
    }
}
