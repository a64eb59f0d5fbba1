/*
 * Handles Usuario rows on a context owned by this repository, and UsuarioAssembler converts them
 * to and from DTOs. Lookups go by id or by exact email. Two create methods, CrearUsuario and
 * createUsuario, run the same add-and-save steps. Every write saves at once and returns a bool,
 * logging any exception instead of rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.Entity;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories
{
    public class rUsuario
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public bool CrearUsuario(UsuarioDTO usuario)
        {
            bool result = false;
            try
            {
                // This performs the same steps as createUsuario: convert, add, save. A failure is
                // logged and returned as false.
                db.Usuario.Add(UsuarioAssembler.ToEntity(usuario));
                db.SaveChanges();
                result = true;
            }
            catch(Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public List<UsuarioDTO> getUsuarios()
        {
            return UsuarioAssembler.ToDTOs(db.Usuario);
        }

        public UsuarioDTO getUsuario(int id)
        {
            // Find checks this context's tracked entities before querying, and gives null for an
            // unknown id.
            UsuarioDTO oUsuarioDTO = UsuarioAssembler.ToDTO(db.Usuario.Find(id));

            return oUsuarioDTO;
        }

        public UsuarioDTO getUsuarioByEmail(string email)
        {
            // CorreoElectronico must equal the given string in the database comparison. The first
            // match is taken without ordering, and null reaches the assembler when no user has
            // that email.
            UsuarioDTO oResult = UsuarioAssembler.ToDTO(db.Usuario.Where(u => u.CorreoElectronico == email).FirstOrDefault());
            return oResult;
        }

        public bool createUsuario(UsuarioDTO Usuario)
        {
            bool result = false;

            try
            {
                db.Usuario.Add(UsuarioAssembler.ToEntity(Usuario));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editUsuario(UsuarioDTO Usuario)
        {
            bool result = false;

            try
            {
                // Every mapped column is updated from the DTO. If this context already tracks a
                // Usuario with this key, for example after getUsuario or getUsuarioByEmail on this
                // instance, EF throws and false is returned.
                db.Entry(UsuarioAssembler.ToEntity(Usuario)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteUsuario(int id)
        {
            bool result = false;

            try
            {
                // For an id with no row, Find returns null, Remove throws and the method returns
                // false.
                Usuario oUsuario = db.Usuario.Find(id);
                db.Usuario.Remove(oUsuario);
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
