/*
 * Holds one record with scalar fields plus two object links: a single Encuesta reference and a
 * list of EncuestaRespuestaOpcion objects. Every property is a plain pass-through to its backing
 * field. None checks values or keeps the scalar IDs consistent with the linked objects, so setting
 * Encuesta does not update EncuestaID, and changing EncuestaID does not update Encuesta.
 */
using System;
using System.Collections.Generic;


namespace PeldeZa
{
    public class EncuestaPregunta
    {
        private int _PreguntaID;
        private int _EncuestaID;
        private string _TipoPreguntaID;
        private string _DescripcionPregunta;
        private string _UrlImagen;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private Encuesta _Encuesta;                                  //Propiedades de Navegación
        /// <summary>
        /// Nothing here sets an option's EncuestaPregunta back-reference or its PreguntaID when the
        /// option is added to this list. Callers must set both sides if they rely on navigating
        /// either way.
        /// </summary>
        private List<EncuestaRespuestaOpcion> _EncuestaRespuestaOpcion;

        public EncuestaPregunta()
        {
            // Starting with an empty list lets callers add options right after construction
            // without a null check. Encuesta, by contrast, stays null until assigned.
            this._EncuestaRespuestaOpcion = new List<EncuestaRespuestaOpcion>();
        }

        #region Propiedades

        public int PreguntaID
        {
            get { return _PreguntaID; }
            set { _PreguntaID = value; }
        }

        public int EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }

        public string TipoPreguntaID
        {
            get { return _TipoPreguntaID; }
            set { _TipoPreguntaID = value; }
        }

        public string DescripcionPregunta
        {
            get { return _DescripcionPregunta; }
            set { _DescripcionPregunta = value; }
        }

        public string UrlImagen
        {
            get { return _UrlImagen; }
            set { _UrlImagen = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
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

        public Encuesta Encuesta
        {
            get { return _Encuesta; }
            set { _Encuesta = value; }
        }

        /// <summary>
        /// The setter accepts any list, including null, and replaces the one created in the
        /// constructor. Code that adds items afterwards must not assume the collection is non-null.
        /// </summary>
        public List<EncuestaRespuestaOpcion> EncuestaRespuestaOpcion
        {
            get { return _EncuestaRespuestaOpcion; }
            set { _EncuestaRespuestaOpcion = value; }
        }

        #endregion

    }
}
