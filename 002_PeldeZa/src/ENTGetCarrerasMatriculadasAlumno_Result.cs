/*
 * Holds AlumnoID, PeriodoID, CarreraID, NombreCarrera, TipoPlanID and TipoCarreraID, each in a
 * private field returned unchanged by its property, with no validation or derived values.
 */
using System.Data.SqlClient;

namespace PeldeZa
{
   public  class ENTGetCarrerasMatriculadasAlumno_Result
    {
        /// <summary>
        /// AlumnoID is an int while periodoID and carreraID are shorts, so only AlumnoID can hold
        /// values above 32767.
        /// </summary>
        private int alumnoID;
        private short periodoID;
        private short carreraID;
        private string nombreCarrera;
        /// <summary>
        /// Both type ids are strings, unlike the numeric ids above, so they compare as text and
        /// default to null.
        /// </summary>
        private string tipoPlanID;
        private string tipoCarreraID;

        /// <summary>
        /// Assigns nothing, so ids read 0 and strings null until set.
        /// </summary>
        public ENTGetCarrerasMatriculadasAlumno_Result()
        {
        }

        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }

        public short PeriodoID
        {
            get
            {
                return this.periodoID;
            }

            set
            {
                this.periodoID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }

            set
            {
                this.carreraID = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }

            set
            {
                this.nombreCarrera = value;
            }
        }

        public string TipoPlanID
        {
            get
            {
                return this.tipoPlanID;
            }

            set
            {
                this.tipoPlanID = value;
            }
        }

        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }

            set
            {
                this.tipoCarreraID = value;
            }
        }
    }
}
