/*
 * Gives create, read, update and delete access to Pregunta rows on a context this repository owns,
 * and PreguntaAssembler maps between entities and DTOs. Every write saves at once and reports
 * success as a bool, logging any exception instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Entity;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rPregunta
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<PreguntaDTO> getPreguntas()
        {
            return PreguntaAssembler.ToDTOs(db.Pregunta);
        }

        public PreguntaDTO getPregunta(int id)
        {
            // Find looks first at entities this context already tracks and only queries the
            // database when none has the key. It yields null for an unknown id.
            PreguntaDTO oPregunta = PreguntaAssembler.ToDTO(db.Pregunta.Find(id));

            return oPregunta;
        }

        public bool createPregunta(PreguntaDTO Pregunta)
        {
            bool result = false;

            try
            {
                db.Pregunta.Add(PreguntaAssembler.ToEntity(Pregunta));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editPregunta(PreguntaDTO Pregunta)
        {
            bool result = false;

            try
            {
                // The entity is attached as Modified, so all its columns are updated from the DTO.
                // An entity with the same key already tracked here, for example from getPregunta,
                // makes EF throw, and false is returned.
                db.Entry(PreguntaAssembler.ToEntity(Pregunta)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deletePregunta(int id)
        {
            bool result = false;

            try
            {
                // A missing id leaves Find returning null. Remove then throws and the catch turns
                // that into false.
                Pregunta oPregunta = db.Pregunta.Find(id);
                db.Pregunta.Remove(oPregunta);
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
