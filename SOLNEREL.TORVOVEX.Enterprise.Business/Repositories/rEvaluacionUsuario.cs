/*
 * Reads and writes EvaluacionUsuario rows as DTOs through EvaluacionUsuarioAssembler, with a
 * filter on Estado and a per-user closing step. cierraEvaluacionUsuario is the only operation with
 * several steps: it stamps the user's rows whose Estado matches the given value, commits, and then
 * deletes that user's rows that still have no stamp. All methods share the instance's db context,
 * and each write returns false after logging any exception.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rEvaluacionUsuario {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<EvaluacionUsuarioDTO> getEvaluacionUsuarios()
        {

            // Include eager-loads each row's EvaluacionRespuestasOpcion navigation in the same
            // query, so the assembler can read it without further queries.
            List<EvaluacionUsuarioDTO> EvaluacionUsuarios = EvaluacionUsuarioAssembler.ToDTOs(db.EvaluacionUsuario.Include(e => e.EvaluacionRespuestasOpcion));

            return EvaluacionUsuarios;
        }
        
        public EvaluacionUsuarioDTO getEvaluacionUsuario(int id)
        {
            EvaluacionUsuarioDTO EvaluacionUsuario = EvaluacionUsuarioAssembler.ToDTO(db.EvaluacionUsuario.Find(id));

            return EvaluacionUsuario;

        }

        public List<EvaluacionUsuarioDTO> getEvaluacionUsuarioByEstado(string estado) {
            // The comparison runs in the database as plain equality on Estado, with no Include, so
            // related answers are not eager-loaded here.
            List<EvaluacionUsuarioDTO> EvaluacionUsuarios = EvaluacionUsuarioAssembler.ToDTOs(db.EvaluacionUsuario.Where(e => e.Estado == estado));

            return EvaluacionUsuarios;

        }

        /// <summary>
        /// Example: user 7 has rows A and B whose Estado equals guid, and row C with another Estado
        /// and no FechaModificacion. A and B receive the current time, and C is then deleted. Rows
        /// of the user that already carry a FechaModificacion are kept, whatever their Estado.
        /// </summary>
        public bool cierraEvaluacionUsuario(int codUsuario, string guid) {
            bool exito = false;
            try
            {
                foreach (var EvaluacionUsuario in db.EvaluacionUsuario.Where(e => e.codUsuario == codUsuario && e.Estado == guid))
                {
                    // The stamp is local time in the Windows zone "SA Pacific Standard Time". If
                    // the host lacks that zone id, FindSystemTimeZoneById throws and the method
                    // returns false before anything is saved.
                    EvaluacionUsuario.FechaModificacion = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.FindSystemTimeZoneById("SA Pacific Standard Time"));

                    db.Entry(EvaluacionUsuario).State = System.Data.Entity.EntityState.Modified;

                }

                // This commit must come before the delete. The removal query filters in the
                // database, so without it the rows just stamped would still read null there and
                // would be deleted as well.
                db.SaveChanges();


                db.EvaluacionUsuario.RemoveRange(db.EvaluacionUsuario.Where(e => e.codUsuario == codUsuario && e.FechaModificacion == null));
                // This second SaveChanges is a separate commit. If it fails, the stamps saved by
                // the first one remain while the method returns false.
                db.SaveChanges();
                 
                exito = true;
            }
            catch(Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
               
            }

            return exito;

        }

        public bool createEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario) {
            bool exito = false;

            try {
                   db.EvaluacionUsuario.Add(EvaluacionUsuarioAssembler.ToEntity(EvaluacionUsuario));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editEvaluacionUsuario(EvaluacionUsuarioDTO EvaluacionUsuario) {
            bool exito = false;

            try {
                var oEvaluacionUsuario = EvaluacionUsuarioAssembler.ToEntity(EvaluacionUsuario);

                db.Entry(oEvaluacionUsuario).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteEvaluacionUsuario(int id) {
            bool exito = false;

            try {
                var oEvaluacionUsuario = db.EvaluacionUsuario.Find(id);

                // An unknown id makes Find return null and Remove throw, so the result is a logged
                // error and false.
                db.EvaluacionUsuario.Remove(oEvaluacionUsuario);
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
