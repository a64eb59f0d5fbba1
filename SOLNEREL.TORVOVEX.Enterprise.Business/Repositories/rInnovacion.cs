/*
 * Serves Innovacion rows as DTOs through InnovacionAssembler: a list that eager-loads each row's
 * Unidad and is sorted by key, lookup by key, insert, full update and delete. One context per
 * instance backs every call. The writes turn any exception into a log entry and a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data.Entity;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rInnovacion {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<InnovacionDTO> getInnovacions() {

            // Include loads the related Unidad in the same query, and OrderBy on IdInnovacion
            // makes the order of the list stable across calls.
            List<InnovacionDTO> Innovacions = InnovacionAssembler.ToDTOs(db.Innovacion.Include(i => i.Unidad).OrderBy(u => u.IdInnovacion));

            return Innovacions;
        }

        public InnovacionDTO getInnovacion(int id) {
            // Find returns null for an unknown key and does not eager-load Unidad the way the list
            // does.
            InnovacionDTO Innovacion = InnovacionAssembler.ToDTO(db.Innovacion.Find(id));

            return Innovacion;

        }

        public bool createInnovacion(InnovacionDTO Innovacion) {
            bool exito = false;

            try {
                   db.Innovacion.Add(InnovacionAssembler.ToEntity(Innovacion));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editInnovacion(InnovacionDTO Innovacion) {
            bool exito = false;

            try {
                var oInnovacion = InnovacionAssembler.ToEntity(Innovacion);

                // Every column is written from the DTO. An entity with this key already tracked by
                // the context causes an exception, which is logged as false.
                db.Entry(oInnovacion).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteInnovacion(int id) {
            bool exito = false;

            try {
                var oInnovacion = db.Innovacion.Find(id);

                // If no row matched, Remove receives null and throws, so the call reports false.
                db.Innovacion.Remove(oInnovacion);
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
