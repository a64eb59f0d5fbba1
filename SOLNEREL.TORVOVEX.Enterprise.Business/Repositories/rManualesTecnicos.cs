/*
 * Serves ManualesTecnicos rows as DTOs through ManualesTecnicosAssembler, with an unfiltered list,
 * lookup by key, insert, full update and delete. Each instance owns one context that all its calls
 * share. Reads pass exceptions to the caller, while writes log them under the class name and
 * return false.
 */
using System;
using System.Collections.Generic;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rManualesTecnicos {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<ManualesTecnicosDTO> getManualesTecnicoss() {

            // No filter, Include or OrderBy is applied, so every row is returned in the order the
            // database chooses.
            List<ManualesTecnicosDTO> ManualesTecnicoss = ManualesTecnicosAssembler.ToDTOs(db.ManualesTecnicos);

            return ManualesTecnicoss;
        }

        public ManualesTecnicosDTO getManualesTecnicos(int id) {
            // Lookups reuse an entity already tracked by this instance's context when one exists;
            // otherwise they query, and yield null if the key is absent.
            ManualesTecnicosDTO ManualesTecnicos = ManualesTecnicosAssembler.ToDTO(db.ManualesTecnicos.Find(id));

            return ManualesTecnicos;

        }

        public bool createManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos) {
            bool exito = false;

            try {
                   db.ManualesTecnicos.Add(ManualesTecnicosAssembler.ToEntity(ManualesTecnicos));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editManualesTecnicos(ManualesTecnicosDTO ManualesTecnicos) {
            bool exito = false;

            try {
                var oManualesTecnicos = ManualesTecnicosAssembler.ToEntity(ManualesTecnicos);

                // Attaching as Modified writes all columns from the DTO and throws if the same key
                // is already tracked here; the catch then returns false.
                db.Entry(oManualesTecnicos).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteManualesTecnicos(int id) {
            bool exito = false;

            try {
                var oManualesTecnicos = db.ManualesTecnicos.Find(id);

                // An unknown id leaves the variable null, Remove throws, and the method returns
                // false after logging.
                db.ManualesTecnicos.Remove(oManualesTecnicos);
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
