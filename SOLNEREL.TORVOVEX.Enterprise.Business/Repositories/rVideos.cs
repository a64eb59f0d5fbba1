/*
 * Gives create, read, update and delete access to Videos rows, with VideosAssembler mapping
 * between entities and DTOs on a context this repository owns. Writes save at once and return
 * false after logging any exception.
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
    public class rVideos
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<VideosDTO> getVideoss()
        {
            return VideosAssembler.ToDTOs(db.Videos);
        }

        /// <summary>
        /// Uses Find, which prefers an entity already tracked here and otherwise queries. An
        /// unknown id gives null.
        /// </summary>
        public VideosDTO getVideos(int id)
        {
            VideosDTO oVideos = VideosAssembler.ToDTO(db.Videos.Find(id));

            return oVideos;
        }

        public bool createVideos(VideosDTO Videos)
        {
            bool result = false;

            try
            {
                db.Videos.Add(VideosAssembler.ToEntity(Videos));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editVideos(VideosDTO Videos)
        {
            bool result = false;

            try
            {
                // Marks the converted entity Modified, so every column is written. EF throws, and
                // false is returned, if this context already tracks a Videos entity with the same
                // key.
                db.Entry(VideosAssembler.ToEntity(Videos)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteVideos(int id)
        {
            bool result = false;

            try
            {
                // If no row has this id, Find gives null, Remove throws and the method returns
                // false.
                Videos oVideos = db.Videos.Find(id);
                db.Videos.Remove(oVideos);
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
