/*
 * Gives list, single-item, create, update and delete access to Curso rows through a per-instance
 * Entity Framework context and CursoAssembler. Each write calls SaveChanges immediately and
 * returns true or false. Any exception thrown inside those writes is logged with this class's type
 * name instead of being passed on.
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
    public class rCurso
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<CursoDTO> getCursos()
        {
            return CursoAssembler.ToDTOs(db.Curso);
        }

        public CursoDTO getCurso(int id)
        {
            // Find first checks entities this context already tracks and queries only if none
            // matches, so the returned entity stays tracked; a missing id hands null to ToDTO.
            CursoDTO oCursoDTO = CursoAssembler.ToDTO(db.Curso.Find(id));
            return oCursoDTO;
        }
        public bool createCurso(CursoDTO Curso)
        {
            bool createCurso = false;
            try
            {
                db.Curso.Add(CursoAssembler.ToEntity(Curso));
                db.SaveChanges();
                createCurso = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return createCurso;
        }

        public bool editCurso(CursoDTO Curso)
        {
            bool editCurso = false;
            try
            {
                // Writes every mapped column from the DTO as an UPDATE by key. If getCurso already
                // loaded the same id on this instance, the attach conflicts with that tracked
                // copy, throws, and the method returns false.
                db.Entry(CursoAssembler.ToEntity(Curso)).State = EntityState.Modified;
                db.SaveChanges();
                editCurso = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return editCurso;
        }

        public bool deleteCurso(int id)
        {
            bool deleteCurso = false;
            try
            {
                Curso Curso = db.Curso.Find(id);
                // A missing id makes Find return null, Remove then throws, and the catch reports
                // false.
                db.Curso.Remove(Curso);
                db.SaveChanges();
                deleteCurso = true;
            }
            catch (System.Exception errormessage)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), errormessage);
            }

            return deleteCurso;
        }
    }
}
