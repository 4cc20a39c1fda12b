/*
 * Holds one row of student data: the identifier and full name, the career and subject names, two
 * phone numbers and an address, a status, a justification text, a date and a whole-number
 * percentage. Every property reads and writes its field directly with no checks.
 */
using System;

namespace PeldeZa
{
    public class RepAsistenciasAlumno
    {
        #region Atributos

        private Int32 alumnoID;

        private string nombresCompletos;

        private string nombreCarrera;

        /// <summary>
        /// porcentaje is an Int32, so whoever assigns it must round or truncate any fractional
        /// percentage, and no 0 to 100 range is checked.
        /// </summary>
        private Int32 porcentaje;

        private string telefonoFijo;

        private string telefonoCelular;

        private string direccion;

        /// <summary>
        /// estadoID is a free string, and no list of allowed values is enforced.
        /// </summary>
        private string estadoID;

        private string nombreMateria;

        private string descriJustificacion;

        /// <summary>
        /// fecha is not nullable, so an unset instance reports DateTime.MinValue instead of null.
        /// </summary>
        private DateTime fecha;

        #endregion
        #region Propiedades

        public Int32 AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public string NombresCompletos
        {
            get { return nombresCompletos; }
            set { nombresCompletos = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public Int32 Porcentaje
        {
            get { return porcentaje; }
            set { porcentaje = value; }
        }

        public string TelefonoFijo
        {
            get { return telefonoFijo; }
            set { telefonoFijo = value; }
        }

        public string TelefonoCelular
        {
            get { return telefonoCelular; }
            set { telefonoCelular = value; }
        }

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        public string DescriJustificacion
        {
            get { return descriJustificacion; }
            set { descriJustificacion = value; }
        }

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        #endregion
    }
}
