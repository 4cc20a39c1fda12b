/*
 * Holds one record as a set of independent read/write properties. Each property passes straight
 * through to its private backing field, with no validation, conversion or change notification. A
 * new instance starts with every number at 0, every string null and both DateTime values at
 * DateTime.MinValue, so callers fill what they need after construction. Nothing ties any field to
 * another.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace PeldeZa
{
    public class EncuestaPersona
    {
        private int _EncuestaPersonaID;
        private int _PersonaID;
        private string _TipoRespuesta;
        /// <summary>
        /// EncuestaID is a short here, ranging from -32768 to 32767, while EncuestaPregunta and
        /// EncuestaRespuestaOpcion store the same-named value as int. Copying from them needs an
        /// explicit cast, and in an unchecked context 40000 would become -25536.
        /// </summary>
        private short _EncuestaID;
        private int _PreguntaID;
        private int _RespuestaID;
        private string _TipoPersona;
        private string _OtraRespuesta;
        /// <summary>
        /// Both dates default to DateTime.MinValue rather than null because DateTime is a value
        /// type, so an unset date is recognised only by comparing against that value.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public EncuestaPersona()
        {
        }

        #region Propiedades

        public int EncuestaPersonaID
        {
            get { return _EncuestaPersonaID; }
            set { _EncuestaPersonaID = value; }
        }

        public int PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }

        public string TipoRespuesta
        {
            get { return _TipoRespuesta; }
            set { _TipoRespuesta = value; }
        }

        public short EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }

        public int PreguntaID
        {
            get { return _PreguntaID; }
            set { _PreguntaID = value; }
        }

        public int RespuestaID
        {
            get { return _RespuestaID; }
            set { _RespuestaID = value; }
        }

        public string TipoPersona
        {
            get { return _TipoPersona; }
            set { _TipoPersona = value; }
        }

        public string OtraRespuesta
        {
            get { return _OtraRespuesta; }
            set { _OtraRespuesta = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion
    }
}
