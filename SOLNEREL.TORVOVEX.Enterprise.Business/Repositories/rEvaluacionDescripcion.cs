/*
 * Manages EvaluacionDescripcion rows through a per-instance Entity Framework context and
 * EvaluacionDescripcionAssembler. The list read eager-loads each row's Unidad and sorts by that
 * unit's orden. getEvaluacionDescripcionRef also loads Unidad, EvaluacionPregunta and
 * EvaluacionRespuestasOpcion, while the plain by-id read fetches only the row itself. Create, edit
 * and delete save immediately, log any exception and return false.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Linq;
using System.Data.Entity;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rEvaluacionDescripcion
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EvaluacionDescripcionDTO> getEvaluacionDescripcions()
        {
            // Include makes Unidad load in the same query, and the sort key is the related unit's
            // orden. For example, descriptions whose units have orden 2 and 1 come back with the
            // orden-1 one first; rows sharing an orden have no defined relative order.
            return EvaluacionDescripcionAssembler.ToDTOs(db.EvaluacionDescripcion.Include(e => e.Unidad)
                                                                                                              .OrderBy(u => u.Unidad.orden));
        }

        public EvaluacionDescripcionDTO getEvaluacionDescripcion(int id)
        {
            // Find loads only the EvaluacionDescripcion row, without eager-loading its related
            // entities the way getEvaluacionDescripcionRef does.
            EvaluacionDescripcionDTO oEvaluacionDescripcionDTO = EvaluacionDescripcionAssembler.ToDTO(db.EvaluacionDescripcion.Find(id));
            return oEvaluacionDescripcionDTO;
        }

        public EvaluacionDescripcionDTO getEvaluacionDescripcionRef(int id)
        {
            // The three Includes pull the unit, questions and answer options into one query
            // filtered by key. FirstOrDefault yields null when no row matches, and that null goes
            // to ToDTO.
            return EvaluacionDescripcionAssembler.ToDTO(db.EvaluacionDescripcion
                                                            .Include(e => e.Unidad)
                                                            .Include(e => e.EvaluacionPregunta)
                                                            .Include(e => e.EvaluacionRespuestasOpcion)
                                                            .Where(e => e.IdEvaluacionDescripcion == id)
                                                            .FirstOrDefault());
        }

        public bool createEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion)
        {
            bool createEvaluacionDescripcion = false;
            try
            {
                db.EvaluacionDescripcion.Add(EvaluacionDescripcionAssembler.ToEntity(EvaluacionDescripcion));
                db.SaveChanges();
                createEvaluacionDescripcion = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createEvaluacionDescripcion;
        }

        public bool editEvaluacionDescripcion(EvaluacionDescripcionDTO EvaluacionDescripcion)
        {
            bool editEvaluacionDescripcion = false;
            try
            {
                // Sets the rebuilt entity to Modified so SaveChanges updates all its columns by
                // key; if this context already tracks that id, for example after
                // getEvaluacionDescripcion, the attach throws and false is returned.
                db.Entry(EvaluacionDescripcionAssembler.ToEntity(EvaluacionDescripcion)).State = EntityState.Modified;
                db.SaveChanges();
                editEvaluacionDescripcion = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editEvaluacionDescripcion;
        }

        public bool deleteEvaluacionDescripcion(int id)
        {
            bool deleteEvaluacionDescripcion = false;
            try
            {
                EvaluacionDescripcion EvaluacionDescripcion = db.EvaluacionDescripcion.Find(id);
                // For an unknown id, Find returns null and Remove throws into the catch, giving
                // false.
                db.EvaluacionDescripcion.Remove(EvaluacionDescripcion);
                db.SaveChanges();
                deleteEvaluacionDescripcion = true;
            }
            catch (System.Exception errormessage)
            {
                // DeclaringType yields this repository class, so the logged source is the same for
                // all of its methods.
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteEvaluacionDescripcion;
        }
    }
}
