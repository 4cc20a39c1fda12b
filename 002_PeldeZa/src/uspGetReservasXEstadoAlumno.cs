/*
 * Holds one set of values per instance in private fields behind get/set properties that store them
 * unchanged. Besides the ids it carries the strings NombresAlumno, DescriEstado, CodigoMaterial
 * and TituloMaterial next to AlumnoID, EstadoID and MaterialID. None of these are kept in step
 * with each other.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados del stored usp_Get_ReservasXEstadoAlumno.
    /// </summary>
    public class uspGetReservasXEstadoAlumno
    {
        private int reservaID;
        private int alumnoID;
        private string nombresAlumno;
        /// <summary>
        /// FechaAReservar is nullable, so an unset instance reports null rather than
        /// DateTime.MinValue, and reading .Value while it is null throws InvalidOperationException.
        /// </summary>
        private DateTime? fechaAReservar;
        private int materialID;
        /// <summary>
        /// CantidadAReservar is an int with no bound enforced, so 0 or negative values are stored
        /// as given.
        /// </summary>
        private int cantidadAReservar;
        /// <summary>
        /// EstadoID and DescriEstado are independent strings; changing EstadoID does not update
        /// DescriEstado.
        /// </summary>
        private string estadoID;
        private string descriEstado;
        private string codigoMaterial;
        private string tituloMaterial;

        public uspGetReservasXEstadoAlumno() { }

        public int ReservaID
        {
            get { return reservaID; }
            set { reservaID = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public string NombresAlumno
        {
            get { return nombresAlumno; }
            set { nombresAlumno = value; }
        }

        public DateTime? FechaAReservar
        {
            get { return fechaAReservar; }
            set { fechaAReservar = value; }
        }

        public int MaterialID
        {
            get { return materialID; }
            set { materialID = value; }
        }

        public int CantidadAReservar
        {
            get { return cantidadAReservar; }
            set { cantidadAReservar = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public string DescriEstado
        {
            get { return descriEstado; }
            set { descriEstado = value; }
        }

        public string CodigoMaterial
        {
            get { return codigoMaterial; }
            set { codigoMaterial = value; }
        }

        public string TituloMaterial
        {
            get { return tituloMaterial; }
            set { tituloMaterial = value; }
        }
    }
}
