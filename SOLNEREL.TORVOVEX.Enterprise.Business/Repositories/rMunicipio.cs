/*
 * Provides list, by-id, by-department, create, update and delete operations on Municipio rows
 * through a per-instance Entity Framework context and MunicipioAssembler. The department filter
 * runs in the database. Writes save immediately and return false after logging any exception.
 */
using Data.Model;
using System.Collections.Generic;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using System.Reflection;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rMunicipio
    {
        /// <summary>
        /// Shared by all methods of this instance, so tracked entities persist between calls.
        /// </summary>
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<MunicipioDTO> getMunicipios()
        {
            return MunicipioAssembler.ToDTOs(db.Municipio);
        }

        public MunicipioDTO getMunicipio(int id)
        {
            MunicipioDTO oMunicipioDTO = MunicipioAssembler.ToDTO(db.Municipio.Find(id));
            return oMunicipioDTO;
        }

        public List<MunicipioDTO> getMunicipiosByDepto(int iddepto)
        {
            // Translated to SQL on idDepartamento. For example, getMunicipiosByDepto(5) returns
            // only municipalities with idDepartamento 5, and a department id with none gives the
            // assembler an empty sequence.
            return MunicipioAssembler.ToDTOs(db.Municipio.Where(m => m.idDepartamento == iddepto));
        }

        public bool createMunicipio(MunicipioDTO Municipio)
        {
            bool createMunicipio = false;
            try
            {
                db.Municipio.Add(MunicipioAssembler.ToEntity(Municipio));
                db.SaveChanges();
                createMunicipio = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createMunicipio;
        }

        public bool editMunicipio(MunicipioDTO Municipio)
        {
            bool editMunicipio = false;
            try
            {
                // Updates every mapped column from the DTO by key; it throws, and returns false,
                // when this context already tracks a Municipio with that id.
                db.Entry(MunicipioAssembler.ToEntity(Municipio)).State = EntityState.Modified;
                db.SaveChanges();
                editMunicipio = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editMunicipio;
        }

        public bool deleteMunicipio(int id)
        {
            bool deleteMunicipio = false;
            try
            {
                Municipio Municipio = db.Municipio.Find(id);
                // An unknown id gives null from Find, so Remove throws and the method reports
                // false.
                db.Municipio.Remove(Municipio);
                db.SaveChanges();
                deleteMunicipio = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteMunicipio;
        }
    }
}
