/*
 * Carries thirteen text values for one row, each exposed through a get/set property that stores
 * and returns the string unchanged. The class holds no logic, so any formatting or validation of
 * these values has to happen in the code that fills or reads it.
 */
namespace PeldeZa
{
    public class RepRegistroESxGrupo
    {
        private string _NombrePeriodo;
        private string _NombreCarrera;
        private string _NombreCiclo;
        private string _NombreTurno;
        private string _AliasSeccion;
        private string _CodigoAlumno;
        private string _GrupoAlumno;
        private string _NombresAlumno;
        /// <summary>
        /// HoraEntrada and HoraSalida are plain strings, so nothing here checks their format or
        /// order; a difference between them needs parsing first, e.g. TimeSpan.Parse("09:00") minus
        /// TimeSpan.Parse("08:15") gives 00:45:00.
        /// </summary>
        private string _HoraEntrada;
        private string _HoraSalida;
        /// <summary>
        /// Tardanza is text as well, not a number or flag, so any test on it is a string
        /// comparison.
        /// </summary>
        private string _Tardanza;
        private string _DescriEstado;
        private string _NroTelefono;


        /// <summary>
        /// The empty constructor leaves every field null, so code that concatenates these values or
        /// calls methods on them must handle null.
        /// </summary>
        public RepRegistroESxGrupo() { }

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { this._NombrePeriodo = value; }
        }

        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { this._NombreCarrera = value; }
        }

        public string NombreCiclo
        {
            get { return _NombreCiclo; }
            set { this._NombreCiclo = value; }
        }

        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { this._NombreTurno = value; }
        }

        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { this._AliasSeccion = value; }
        }

        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { this._CodigoAlumno = value; }
        }

        public string GrupoAlumno
        {
            get { return _GrupoAlumno; }
            set { this._GrupoAlumno = value; }
        }

        public string NombresAlumno
        {
            get { return _NombresAlumno; }
            set { this._NombresAlumno = value; }
        }

        public string HoraEntrada
        {
            get { return _HoraEntrada; }
            set { this._HoraEntrada = value; }
        }

        public string HoraSalida
        {
            get { return _HoraSalida; }
            set { this._HoraSalida = value; }
        }

        public string Tardanza
        {
            get { return _Tardanza; }
            set { this._Tardanza = value; }
        }

        public string DescriEstado
        {
            get { return _DescriEstado; }
            set { this._DescriEstado = value; }
        }

        public string NroTelefono
        {
            get { return _NroTelefono; }
            set { this._NroTelefono = value; }
        }
    }
}
