/*
 * Serves MensajesCorreo rows as DTOs through MensajesCorreoAssembler. It provides a full list,
 * lookup by key, a query by recipient and read flag, insert, full update and delete. All calls on
 * an instance share its single context. The writes catch any exception, log it with the class's
 * type name, and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Data.Model;
using SOLNEREL.TORVOVEX.Enterprise.Domain.Entities;
using SOLNEREL.TORVOVEX.Enterprise.Business.Core.Handlers;

namespace SOLNEREL.TORVOVEX.Enterprise.Business.Core.Repositories {
    public class rMensajesCorreo {

        public KitIXVONOEntities db = new KitIXVONOEntities();

        public List<MensajesCorreoDTO> getMensajesCorreos()
        {

            List<MensajesCorreoDTO> MensajesCorreos = MensajesCorreoAssembler.ToDTOs(db.MensajesCorreo);

            return MensajesCorreos;
        }
        
        public MensajesCorreoDTO getMensajesCorreo(int id)
        {
            MensajesCorreoDTO MensajesCorreo = MensajesCorreoAssembler.ToDTO(db.MensajesCorreo.Find(id));

            return MensajesCorreo;

        }

        public List<MensajesCorreoDTO> getMensajesCorreoByUsuario(int idusuario, bool leido)
        {
            // Both conditions must hold: the recipient id matches and Leido equals the flag.
            // Passing false therefore lists the user's unread messages, and passing true lists the
            // ones already read.
            List<MensajesCorreoDTO> MensajesCorreo = MensajesCorreoAssembler.ToDTOs(db.MensajesCorreo.Where(u => u.idUsuarioReceptor == idusuario && u.Leido == leido));

            return MensajesCorreo;

        }

        public bool createMensajesCorreo(MensajesCorreoDTO MensajesCorreo) {
            bool exito = false;

            try {
                   db.MensajesCorreo.Add(MensajesCorreoAssembler.ToEntity(MensajesCorreo));
                
                db.SaveChanges();

                exito = true; 

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool editMensajesCorreo(MensajesCorreoDTO MensajesCorreo) {
            bool exito = false;

            try {
                var oMensajesCorreo = MensajesCorreoAssembler.ToEntity(MensajesCorreo);

                // Updating replaces every column with the DTO's values, so marking a message read
                // this way sends the full record. A copy of the same key already tracked by this
                // context makes EF throw, and false is returned.
                db.Entry(oMensajesCorreo).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();

                exito = true;

            }
            catch (Exception ex) {
                clsEventLog.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString(), ex);
            }

            return exito;

        }

        public bool deleteMensajesCorreo(int id) {
            bool exito = false;

            try {
                var oMensajesCorreo = db.MensajesCorreo.Find(id);

                // When Find finds no message for the id it returns null, Remove throws, and the
                // failure is logged and returned as false.
                db.MensajesCorreo.Remove(oMensajesCorreo);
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
