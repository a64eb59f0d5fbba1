/*
 * Reads, creates, updates and deletes CamposAyuda rows through one Entity Framework context held
 * per instance, converting between entities and CamposAyudaDTO with CamposAyudaAssembler in both
 * directions. Reads return whatever the assembler builds. Create, edit and delete each call
 * SaveChanges at once and return true on success; otherwise they log the exception under this
 * class's full type name and return false, so callers never see the exception itself.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Data.Entity;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rCamposAyuda
    {
        /// <summary>
        /// Created with the instance and shared by every method, so entities loaded or added by one
        /// call stay tracked by this context for later calls on the same object.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<CamposAyudaDTO> getCamposAyudas()
        {
            return CamposAyudaAssembler.ToDTOs(db.CamposAyuda);
        }

        public CamposAyudaDTO getCamposAyuda(int id)
        {
            CamposAyudaDTO oCamposAyudaDTO = CamposAyudaAssembler.ToDTO(db.CamposAyuda.Find(id));
            return oCamposAyudaDTO;
        }

        public bool createCamposAyuda(CamposAyudaDTO CamposAyuda)
        {
            bool createCamposAyuda = false;
            try
            {
                db.CamposAyuda.Add(CamposAyudaAssembler.ToEntity(CamposAyuda));
                db.SaveChanges();
                createCamposAyuda = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createCamposAyuda;
        }

        public bool editCamposAyuda(CamposAyudaDTO CamposAyuda)
        {
            bool editCamposAyuda = false;
            try
            {
                // The DTO becomes a new, untracked entity that is attached as Modified, so
                // SaveChanges issues an UPDATE of all its mapped columns keyed by its id. The
                // context must not already track another CamposAyuda with that key, for example
                // one loaded by getCamposAyuda on this instance, or attaching throws and the
                // method returns false.
                db.Entry(CamposAyudaAssembler.ToEntity(CamposAyuda)).State = EntityState.Modified;
                db.SaveChanges();
                editCamposAyuda = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editCamposAyuda;
        }

        public bool deleteCamposAyuda(int id)
        {
            bool deleteCamposAyuda = false;
            try
            {
                CamposAyuda CamposAyuda = db.CamposAyuda.Find(id);
                // If no row has this id, Find returns null and Remove throws; the catch below
                // turns that into a logged false.
                db.CamposAyuda.Remove(CamposAyuda);
                db.SaveChanges();
                deleteCamposAyuda = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteCamposAyuda;
        }

    }
}
