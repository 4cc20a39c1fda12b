/*
 * Holds one ENTForoDetalle record as plain get/set properties with no validation or logic, so
 * values are stored exactly as assigned. Until set, the int keys read as 0, the strings as null,
 * and the nullable date and user fields as null.
 */
using System;

namespace PeldeZa.Foros
{
    public class ENTForoDetalle
    {
        private int foroDetalleID;
        /// <summary>
        /// Nullable, unlike ForoDetalleID and ForoID, so a record can exist without this value;
        /// readers must check HasValue before using it.
        /// </summary>
        private Nullable<int> foroDetalleIDPadre;
        private int foroID;
        private string tipoPersonaID;
        private int personaID;
        private string contenido;
        /// <summary>
        /// Both dates and both user IDs below are nullable, so an unset audit value reads as null
        /// rather than as DateTime.MinValue or 0.
        /// </summary>
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private Nullable<int> usuarioAltaID;
        private Nullable<int> usuarioModID;

        public int ForoDetalleID
        {
            get { return foroDetalleID; }
            set { foroDetalleID = value; }
        }

        public Nullable<int> ForoDetalleIDPadre
        {
            get { return foroDetalleIDPadre; }
            set { foroDetalleIDPadre = value; }
        }

        public int ForoID
        {
            get { return foroID; }
            set { foroID = value; }
        }

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public string Contenido
        {
            get { return contenido; }
            set { contenido = value; }
        }

        public Nullable<System.DateTime> FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public Nullable<System.DateTime> FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public Nullable<int> UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public Nullable<int> UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
    }
}
