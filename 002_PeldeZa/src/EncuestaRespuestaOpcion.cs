/*
 * Holds one record with scalar fields and a single reference to an EncuestaPregunta, all as plain
 * get/set properties with no validation. The reference starts null. Assigning it does not change
 * PreguntaID or EncuestaID, and changing those IDs does not change the reference, so the two can
 * disagree.
 */
using System;


namespace PeldeZa
{
    public class EncuestaRespuestaOpcion
    {
        private int _RespuestaOpcionID;
        private int _PreguntaID;
        private int _EncuestaID;
        private string _DescripcionOpcion;
        /// <summary>
        /// Puntaje is a byte, so it covers 0 to 255. Assigning a wider integer needs a cast, and in
        /// an unchecked context (byte)300 stores 44.
        /// </summary>
        private Byte _Puntaje;
        private string _EmpresaID;
        private EncuestaPregunta _EncuestaPregunta;                  //Propiedades de Navegación

        public EncuestaRespuestaOpcion()
        {
        }

        #region Propiedades

        public int RespuestaOpcionID
        {
            get { return _RespuestaOpcionID; }
            set { _RespuestaOpcionID = value; }
        }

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

        public string DescripcionOpcion
        {
            get { return _DescripcionOpcion; }
            set { _DescripcionOpcion = value; }
        }

        public byte Puntaje
        {
            get { return _Puntaje; }
            set { _Puntaje = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        public EncuestaPregunta EncuestaPregunta
        {
            get { return _EncuestaPregunta; }
            set { _EncuestaPregunta = value; }
        }

        #endregion

    }
}
