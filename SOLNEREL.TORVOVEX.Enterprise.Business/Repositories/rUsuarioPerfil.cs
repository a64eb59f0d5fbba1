/*
 * Manages UsuarioPerfil rows through UsuarioPerfilAssembler on a context owned by this repository.
 * It also reads the Rol table and answers role-membership checks against the AspNetUsers and
 * AspNetRoles tables. Writes save immediately and report success as a bool, logging exceptions
 * instead of rethrowing them. The membership check only reads, so it never changes what the
 * context will save.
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
    public class rUsuarioPerfil
    {
        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<UsuarioPerfilDTO> getUsuarioPerfils()
        {
            return UsuarioPerfilAssembler.ToDTOs(db.UsuarioPerfil);
        }

        public UsuarioPerfilDTO getUsuarioPerfil(int id)
        {
            UsuarioPerfilDTO oUsuarioPerfilDTO = UsuarioPerfilAssembler.ToDTO(db.UsuarioPerfil.Find(id));

            return oUsuarioPerfilDTO;
        }

        public List<RolDTO> getRolesRegistro()
        {
            // Returns every Rol row with no filter, converted through RolAssembler.
            return RolAssembler.ToDTOs(db.Rol);
        }

        /// <summary>
        /// Returns true only when a user with exactly this UserName exists and one of that user's
        /// AspNetRoles has this exact Name. An unknown user or a role the user lacks gives false.
        /// </summary>
        public Boolean isinrole(string username, string role)
        {
            Boolean result = false;
            // AsNoTracking keeps the loaded user out of the change tracker, so a later SaveChanges
            // on this context ignores it.
            AspNetUsers userdb = db.AspNetUsers.AsNoTracking().Where(au => au.UserName == username).FirstOrDefault();
            if (userdb != null)
            {
                // Searches the roles linked to this user, and the first role whose Name equals
                // role is enough to return true.
                AspNetRoles roledb = userdb.AspNetRoles.Where(a => a.Name == role).FirstOrDefault<AspNetRoles>();
                if (roledb != null)
                {
                    result = true;
                }
            }
            return result;
        }

        public bool createUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil)
        {
            bool result = false;

            try
            {
                db.UsuarioPerfil.Add(UsuarioPerfilAssembler.ToEntity(UsuarioPerfil));
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool editUsuarioPerfil(UsuarioPerfilDTO UsuarioPerfil)
        {
            bool result = false;

            try
            {
                // All columns are overwritten from the DTO, and an already tracked entity with the
                // same key makes the call fail with false.
                db.Entry(UsuarioPerfilAssembler.ToEntity(UsuarioPerfil)).State = EntityState.Modified;
                db.SaveChanges();
                result = true;
            }
            catch (Exception ex)
            {
                clsEventLog.Error(MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }
            return result;
        }

        public bool deleteUsuarioPerfil(int id)
        {
            bool result = false;

            try
            {
                // A missing id gives null from Find, and Remove(null) throws, so false comes back.
                UsuarioPerfil UsuarioPerfil = db.UsuarioPerfil.Find(id);
                db.UsuarioPerfil.Remove(UsuarioPerfil);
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
