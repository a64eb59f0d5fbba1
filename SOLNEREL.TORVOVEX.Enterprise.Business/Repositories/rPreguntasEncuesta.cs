/*
 * Manages PreguntasEncuesta rows through a context owned by this repository, and
 * PreguntasEncuestaAssembler converts rows to and from DTOs. The list read is the one method that
 * sorts its results. Writes save immediately and report failure as false after logging the
 * exception through clsEventLog.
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
    public class rPreguntasEncuesta
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<PreguntasEncuestaDTO> getPreguntasEncuestas()
        {
            // Sorted ascending by Orden in the query itself. Rows with equal Orden come back in an
            // unspecified relative order, so give each row a distinct Orden if display order
            // matters.
            return PreguntasEncuestaAssembler.ToDTOs(db.PreguntasEncuesta.OrderBy(e => e.Orden));
        }

        public PreguntasEncuestaDTO getPreguntasEncuesta(int id)
        {
            // Returns whatever the assembler makes of Find's result, which is null when no row has
            // this id.
            PreguntasEncuestaDTO oPreguntasEncuestaDTO = PreguntasEncuestaAssembler.ToDTO(db.PreguntasEncuesta.Find(id));

            return oPreguntasEncuestaDTO;
        }

        public bool createPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta)
        {
            bool result = false;

            try
            {
                db.PreguntasEncuesta.Add(PreguntasEncuestaAssembler.ToEntity(PreguntasEncuesta));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editPreguntasEncuesta(PreguntasEncuestaDTO PreguntasEncuesta)
        {
            bool result = false;

            try
            {
                // Every mapped column is overwritten from the converted DTO, including Orden. The
                // call fails and returns false when this context already tracks an entity with the
                // same key.
                db.Entry(PreguntasEncuestaAssembler.ToEntity(PreguntasEncuesta)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deletePreguntasEncuesta(int id)
        {
            bool result = false;

            try
            {
                // Find returns null for an unknown id and Remove rejects null, so that case ends
                // in the catch with false.
                PreguntasEncuesta PreguntasEncuesta = db.PreguntasEncuesta.Find(id);
                db.PreguntasEncuesta.Remove(PreguntasEncuesta);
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
