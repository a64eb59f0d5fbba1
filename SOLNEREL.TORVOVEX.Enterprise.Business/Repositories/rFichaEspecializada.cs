/*
 * Serves FichaEspecializada rows as DTOs through FichaEspecializadaAssembler: the full list sorted
 * by Orden, lookup by key, insert, full update and delete. Every method uses the context the
 * instance creates. The writes catch and log any exception and return whether SaveChanges
 * completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rFichaEspecializada {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<FichaEspecializadaDTO> getFichaEspecializadas() {

            // Sorting is ascending by Orden in the database; rows that share an Orden value come
            // back in no guaranteed order among themselves.
            List<FichaEspecializadaDTO> FichaEspecializadas = FichaEspecializadaAssembler.ToDTOs(db.FichaEspecializada.OrderBy(f => f.Orden));

            return FichaEspecializadas;
        }

        public FichaEspecializadaDTO getFichaEspecializada(int id) {
            // The record comes from the context's tracked entities when present, otherwise from a
            // query; a missing key gives null to the assembler.
            FichaEspecializadaDTO FichaEspecializada = FichaEspecializadaAssembler.ToDTO(db.FichaEspecializada.Find(id));

            return FichaEspecializada;

        }

        public bool createFichaEspecializada(FichaEspecializadaDTO FichaEspecializada) {
            bool exito = false;

            try {
                   db.FichaEspecializada.Add(FichaEspecializadaAssembler.ToEntity(FichaEspecializada));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editFichaEspecializada(FichaEspecializadaDTO FichaEspecializada) {
            bool exito = false;

            try {
                var oFichaEspecializada = FichaEspecializadaAssembler.ToEntity(FichaEspecializada);

                // Marking the mapped entity Modified updates all of its columns. It fails if this
                // context already tracks the same key, for example after getFichaEspecializada on
                // this instance.
                db.Entry(oFichaEspecializada).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteFichaEspecializada(int id) {
            bool exito = false;

            try {
                var oFichaEspecializada = db.FichaEspecializada.Find(id);

                // Remove needs a non-null entity, so an id with no row ends in the catch block and
                // returns false.
                db.FichaEspecializada.Remove(oFichaEspecializada);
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
