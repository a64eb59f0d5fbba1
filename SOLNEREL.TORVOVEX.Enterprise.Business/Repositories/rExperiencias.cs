/*
 * Serves Experiencias rows as DTOs through ExperienciasAssembler. Its list queries return all
 * rows, rows by Estado or rows by IdUsuario, and each one eager-loads the related Innovacion,
 * Unidad and Usuario. It also offers lookup by key, insert, full update and delete. All methods
 * share the context created with the instance, and the writes log any exception under the class
 * name and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data.Entity;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rExperiencias {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<ExperienciasDTO> getExperienciass() {

            // The three Includes are folded into one query, so each DTO is built with its
            // innovation, unit and user already loaded.
            List<ExperienciasDTO> Experienciass = ExperienciasAssembler.ToDTOs(db.Experiencias.Include(e => e.Innovacion).Include(e => e.Unidad).Include(e => e.Usuario));

            return Experienciass;
        }

        public List<ExperienciasDTO> getExperienciassByEstado(int idestado) {

            // Estado is compared as an int. The Where follows the Includes but still runs inside
            // the same database query, so only matching rows and their related entities are
            // fetched.
            List<ExperienciasDTO> Experienciass = ExperienciasAssembler.ToDTOs(db.Experiencias.Include(e => e.Innovacion).Include(e => e.Unidad).Include(e => e.Usuario).Where(e => e.Estado == idestado));

            return Experienciass;
        }

        public List<ExperienciasDTO> getExperienciassByUsuario(int idusuario) {

            // Matches on the author key IdUsuario; a user with no experiences produces no rows.
            List<ExperienciasDTO> Experienciass = ExperienciasAssembler.ToDTOs(db.Experiencias.Include(e => e.Innovacion).Include(e => e.Unidad).Include(e => e.Usuario).Where(e => e.IdUsuario == idusuario));

            return Experienciass;
        }

        public ExperienciasDTO getExperiencias(int id) {
            // Unlike the list methods, Find applies none of the Includes, so the related entities
            // are not eager-loaded for a single record.
            ExperienciasDTO Experiencias = ExperienciasAssembler.ToDTO(db.Experiencias.Find(id));

            return Experiencias;

        }

        public bool createExperiencias(ExperienciasDTO Experiencias) {
            bool exito = false;

            try {
                   db.Experiencias.Add(ExperienciasAssembler.ToEntity(Experiencias));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editExperiencias(ExperienciasDTO Experiencias) {
            bool exito = false;

            try {
                var oExperiencias = ExperienciasAssembler.ToEntity(Experiencias);

                // The whole row is overwritten from the DTO. A key already tracked by this
                // context, for example after a prior lookup on the same instance, makes EF throw,
                // and false is returned.
                db.Entry(oExperiencias).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteExperiencias(int id) {
            bool exito = false;

            try {
                var oExperiencias = db.Experiencias.Find(id);

                // For an id with no row, Find gives null and Remove throws; the error is logged
                // and false is returned.
                db.Experiencias.Remove(oExperiencias);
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
