/*
 * Groups a name, an int AlumnoID and a DateTime in a settable class with no logic.
 */
using System;


namespace PeldeZa
{
    public class RespuestaValidacionDeclaracionPago
    {
        private string _NombreCompletoAlumno;
        private int _AlumnoID;
        /// <summary>
        /// An unset FechaOperacion reads as DateTime.MinValue, not null, so a missing date can only
        /// be spotted by comparing against that value.
        /// </summary>
        private DateTime _FechaOperacion;


        public RespuestaValidacionDeclaracionPago() { }

        public string NombreCompletoAlumno
        {
            get { return _NombreCompletoAlumno; }
            set { this._NombreCompletoAlumno = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { this._AlumnoID = value; }
        }

        public DateTime FechaOperacion
        {
            get { return _FechaOperacion; }
            set { this._FechaOperacion = value; }
        }
    }
}
