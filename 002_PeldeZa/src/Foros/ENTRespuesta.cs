/*
 * Holds one ENTRespuesta. It carries the same record fields that ENTForoDetalle declares, a list
 * of child ENTRespuesta objects so responses can nest to any depth, and name and photo data for
 * the person. All members are plain stored values except NombresCompletosPersona, which is
 * computed on each read. No property links RespuestasHijas to ForoDetalleIDPadre, so whatever
 * builds the tree has to keep the two consistent.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa.Foros
{
    public class ENTRespuesta
    {
        private int foroDetalleID;
        private Nullable<int> foroDetalleIDPadre;
        private int foroID;
        private string tipoPersonaID;
        private int personaID;
        private string contenido;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private Nullable<int> usuarioAltaID;
        private Nullable<int> usuarioModID;

        // Lista para almacenar las respuestas hijas de esta respuesta
        private List<ENTRespuesta> respuestasHijas = new List<ENTRespuesta>();

        // Datos de la persona
        private string apellidoPaterno;
        private string apellidoMaterno;
        private string nombres;
        private bool fotoSN;
        private string nroDocumento;
        private string fotoPersonaUrl;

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

        // Propiedad para las respuestas hijas
        public List<ENTRespuesta> RespuestasHijas
        {
            // Starts as an empty list from the field initializer. The setter accepts null, after
            // which adding children through this property throws NullReferenceException.
            get { return respuestasHijas; }
            set { respuestasHijas = value; }
        }

        // Datos de la persona
        public string ApellidoPaterno
        {
            get { return apellidoPaterno; }
            set { apellidoPaterno = value; }
        }

        public string ApellidoMaterno
        {
            get { return apellidoMaterno; }
            set { apellidoMaterno = value; }
        }

        public string Nombres
        {
            get { return nombres; }
            set { nombres = value; }
        }

        /// <summary>
        /// FotoSN and FotoPersonaUrl are stored independently; neither is derived from or checked
        /// against the other.
        /// </summary>
        public bool FotoSN
        {
            get { return fotoSN; }
            set { fotoSN = value; }
        }

        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }

        public string FotoPersonaUrl
        {
            get { return fotoPersonaUrl; }
            set { fotoPersonaUrl = value; }
        }

        // Propiedad para obtener el nombre completo de la persona
        public string NombresCompletosPersona
        {
            // C# treats a null string as empty in concatenation, and Trim removes only leading and
            // trailing spaces. For example, ApellidoPaterno "A", ApellidoMaterno null and Nombres
            // "B" give "A  B" with two inner spaces, while all three null give "" (from "  "
            // trimmed).
            get { return (this.ApellidoPaterno + " " + this.ApellidoMaterno + " " + this.Nombres).Trim(); }
        }
    }
}
