/*
 * Manages Departamento rows: list all, fetch by id, and create, update or delete through one
 * Entity Framework context owned by the instance. DepartamentoAssembler converts in both
 * directions. Writes save immediately and turn any exception into a log entry plus a false return.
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
    public class rDepartamento
    {
        /// <summary>
        /// One context per repository object; tracked entities accumulate here across calls until
        /// the object is discarded.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<DepartamentoDTO> getDepartamentos()
        {
            // Passes the unfiltered set, so every Departamento row is read and converted.
            return DepartamentoAssembler.ToDTOs(db.Departamento);
        }

        public DepartamentoDTO getDepartamento(int id)
        {
            DepartamentoDTO oDepartamentoDTO = DepartamentoAssembler.ToDTO(db.Departamento.Find(id));
            return oDepartamentoDTO;
        }



        public bool createDepartamento(DepartamentoDTO Departamento)
        {
            bool createDepartamento = false;
            try
            {
                db.Departamento.Add(DepartamentoAssembler.ToEntity(Departamento));
                db.SaveChanges();
                createDepartamento = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createDepartamento;
        }

        public bool editDepartamento(DepartamentoDTO Departamento)
        {
            bool editDepartamento = false;
            try
            {
                // Attaches a fresh entity built from the DTO as Modified, so all columns are
                // updated from the DTO's values; fails and returns false if this context already
                // tracks that key.
                db.Entry(DepartamentoAssembler.ToEntity(Departamento)).State = EntityState.Modified;
                db.SaveChanges();
                editDepartamento = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editDepartamento;
        }

        /// <summary>
        /// Deleting by id loads the row first with Find, which runs a SELECT unless the row is
        /// already tracked, and then SaveChanges sends the DELETE.
        /// </summary>
        public bool deleteDepartamento(int id)
        {
            bool deleteDepartamento = false;
            try
            {
                Departamento Departamento = db.Departamento.Find(id);
                db.Departamento.Remove(Departamento);
                db.SaveChanges();
                deleteDepartamento = true;
            }
            catch (System.Exception errormessage)
            {
                // The log source is this class's full name, not the method's, so the message names
                // only the repository.
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteDepartamento;
        }
    }
}
