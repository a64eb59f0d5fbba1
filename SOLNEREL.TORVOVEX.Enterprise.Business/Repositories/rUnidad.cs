/*
 * Reads and changes Unidad rows through one Entity Framework context, using UnidadAssembler to
 * convert between entities and DTOs. Reads return DTOs, with each list entry enriched with related
 * ids. Write methods return true after SaveChanges succeeds, or false after logging the error to
 * the event log.
 */
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Model;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public  class rUnidad
    {
        /// <summary>
        /// There is one context per instance, and every method uses it, so entities tracked by
        /// earlier calls remain tracked.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();
        public List<UnidadDTO> getUnidads()
        {
            List<UnidadDTO> data = new List<UnidadDTO>();

            data = UnidadAssembler.ToDTOs(db.Unidad.OrderBy(u => u.orden));
            // Each unit costs two extra queries, so ten units mean twenty more round trips.
            foreach (UnidadDTO res in data)
            {
                res.Innovacion_IdInnovacion = db.Innovacion.Where(i => i.codUnidad == res.idUnidad).Select(i => i.IdInnovacion).ToList();
                res.EvaluacionDescripcion_IdEvaluacionDescripcion = db.EvaluacionDescripcion.Where(i => i.codUnidad == res.idUnidad).Select(i => i.IdEvaluacionDescripcion).ToList();
            }
            
            return data;

        }

        public UnidadDTO getUnidad(int id)
        {
            UnidadDTO data = UnidadAssembler.ToDTO(db.Unidad.Find(id));
            return data;
        }

        public bool createUnidad(UnidadDTO Unidad)
        {
            bool data = false;

            try
            {
                db.Unidad.Add(UnidadAssembler.ToEntity(Unidad));
                db.SaveChanges();

                data = true;
            }
            catch(Exception ex)
            {
                // The declaring type's full name is passed as the form name of the log entry.
                Handlers.clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return data;
        }

        public bool editUnidad(UnidadDTO Unidad)
        {
            bool data = false;

            try
            {
                // The DTO is attached as a new entity marked Modified, so every mapped column is
                // updated. If this context already tracks the same key, for example after
                // getUnidad, the attach throws and false is returned.
                db.Entry(UnidadAssembler.ToEntity(Unidad)).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                data = true;
            }
            catch(Exception ex)
            {
                Handlers.clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return data;
        }

        public bool deleteUnidad(int id)
        {
            bool data = false;

            try
            {
                // For an unknown id, Find returns null, Remove then throws, and the method returns
                // false.
                Unidad unidad = db.Unidad.Find(id);
                db.Unidad.Remove(unidad);
                db.SaveChanges();
                data = true;
            }
            catch(Exception ex)
            {
                Handlers.clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return data;
        }

    }
}
