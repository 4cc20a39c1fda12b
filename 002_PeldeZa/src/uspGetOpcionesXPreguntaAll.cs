namespace PeldeZa
{
    public class uspGetOpcionesXPreguntaAll
    {
        private int intRespuestaOpcionID;
        public int RespuestaOpcionID
        {
            get { return intRespuestaOpcionID; }
            set { intRespuestaOpcionID = value; }
        }

        private int intPreguntaID;
        public int PreguntaID
        {
            get { return intPreguntaID; }
            set { intPreguntaID = value; }
        }

        private int intEncuestaID;
        public int EncuestaID
        {
            get { return intEncuestaID; }
            set { intEncuestaID = value; }
        }

        private string strDescripcionOpcion;
        public string DescripcionOpcion
        {
            get { return strDescripcionOpcion; }
            set { strDescripcionOpcion = value; }
        }

        /// <summary>
        /// Puntaje is a byte and holds only 0 to 255. Assigning an int needs an explicit cast,
        /// which in the default unchecked context wraps around, so (byte)300 gives 44.
        /// </summary>
        private byte bytPuntaje;
        public byte Puntaje
        {
            get { return bytPuntaje; }
            set { bytPuntaje = value; }
        }

        private string strEmpresaID;
        public string EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }

        private string strDescripcionPregunta;
        public string DescripcionPregunta
        {
            get { return strDescripcionPregunta; }
            set { strDescripcionPregunta = value; }
        }
    }
}
