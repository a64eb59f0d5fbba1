/*
 * Maps EvaluacionRespuestasOpcion rows to and from DTOs through
 * EvaluacionRespuestasOpcionAssembler. It offers a full list, lookup by key, insert, full update
 * and delete. Every method goes through the single db context created with the instance, so an
 * entity loaded by one call stays tracked for later calls on the same instance. Reads let
 * exceptions reach the caller. The three writes catch any exception, log it under the class's full
 * type name, and report success or failure as a bool.
 */
using System;
using System.Collections.Generic;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rEvaluacionRespuestasOpcion {

        /// <summary>
        /// Created once per repository instance and never replaced, so all methods of that instance
        /// share its change tracker.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EvaluacionRespuestasOpcionDTO> getEvaluacionRespuestasOpcions()
        {

            // The set is handed to the assembler as it stands, so no filtering or ordering is
            // applied and rows come back in whatever order the database returns.
            List<EvaluacionRespuestasOpcionDTO> EvaluacionRespuestasOpcions = EvaluacionRespuestasOpcionAssembler.ToDTOs(db.EvaluacionRespuestasOpcion);

            return EvaluacionRespuestasOpcions;
        }
        
        public EvaluacionRespuestasOpcionDTO getEvaluacionRespuestasOpcion(int id)
        {
            // Find first checks entities this context already tracks and only then queries the
            // database; it yields null when no row has the key.
            EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion = EvaluacionRespuestasOpcionAssembler.ToDTO(db.EvaluacionRespuestasOpcion.Find(id));

            return EvaluacionRespuestasOpcion;

        }

        public bool createEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion) {
            bool exito = false;

            try {
                   db.EvaluacionRespuestasOpcion.Add(EvaluacionRespuestasOpcionAssembler.ToEntity(EvaluacionRespuestasOpcion));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editEvaluacionRespuestasOpcion(EvaluacionRespuestasOpcionDTO EvaluacionRespuestasOpcion) {
            bool exito = false;

            try {
                var oEvaluacionRespuestasOpcion = EvaluacionRespuestasOpcionAssembler.ToEntity(EvaluacionRespuestasOpcion);

                // Setting the state to Modified attaches the detached entity and writes every
                // mapped column, so values missing from the DTO overwrite stored ones. If this
                // context already tracks an entity with the same key, EF throws, the exception is
                // logged and false is returned.
                db.Entry(oEvaluacionRespuestasOpcion).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteEvaluacionRespuestasOpcion(int id) {
            bool exito = false;

            try {
                var oEvaluacionRespuestasOpcion = db.EvaluacionRespuestasOpcion.Find(id);

                // When Find returned null, Remove throws, so an unknown id is logged and reported
                // as false instead of passing silently.
                db.EvaluacionRespuestasOpcion.Remove(oEvaluacionRespuestasOpcion);
                db.SaveChanges();

                exito = true;                

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);                
            }
            return exito;

        }


    }
}
