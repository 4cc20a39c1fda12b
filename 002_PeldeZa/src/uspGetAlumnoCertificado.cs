/*
 * Holds one flat record that combines header values (AlumnoCertificadoID, AlumnoID, CarreraID,
 * PlanCurricularID, totals and FechaEntrega), name parts, and one detail line with an
 * IndicadorCompetencia. Each property only stores and returns its private field; nothing is
 * computed or validated. Header and detail values sit side by side in the same object, with no
 * nesting or collection.
 */
using System;

namespace PeldeZa
{
    public class uspGetAlumnoCertificado
    {
        /// <summary>
        /// Constructing with no arguments leaves the ints, the shorts and TotalCreditos at 0, and
        /// FechaEntrega and all strings at null.
        /// </summary>
        public uspGetAlumnoCertificado()
        {
        }

        private int alumnoCertificadoID;
        public int AlumnoCertificadoID
        {
            get
            {
                return this.alumnoCertificadoID;
            }
            set
            {
                this.alumnoCertificadoID = value;
            }
        }

        private int alumnoID;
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

        private short carreraID;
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

        /// <summary>
        /// PlanCurricularID is a short capped at 32767, like CarreraID above.
        /// </summary>
        private short planCurricularID;
        public short PlanCurricularID
        {
            get
            {
                return this.planCurricularID;
            }
            set
            {
                this.planCurricularID = value;
            }
        }

        private string nombreModulo;
        public string NombreModulo
        {
            get
            {
                return this.nombreModulo;
            }
            set
            {
                this.nombreModulo = value;
            }
        }

        /// <summary>
        /// TotalCreditos is a decimal, so fractional values such as 4.5 are kept exactly, while
        /// TotalHoras is a short whole number.
        /// </summary>
        private decimal totalCreditos;
        public decimal TotalCreditos
        {
            get
            {
                return this.totalCreditos;
            }
            set
            {
                this.totalCreditos = value;
            }
        }

        private short totalHoras;
        public short TotalHoras
        {
            get
            {
                return this.totalHoras;
            }
            set
            {
                this.totalHoras = value;
            }
        }

        /// <summary>
        /// FechaEntrega is nullable, so an unset date is null. Reading Value without checking
        /// HasValue throws when it is null.
        /// </summary>
        private System.Nullable<System.DateTime> fechaEntrega;
        public System.Nullable<System.DateTime> FechaEntrega
        {
            get
            {
                return this.fechaEntrega;
            }
            set
            {
                this.fechaEntrega = value;
            }
        }

        private string codRegInstitucional;
        public string CodRegInstitucional
        {
            get
            {
                return this.codRegInstitucional;
            }
            set
            {
                this.codRegInstitucional = value;
            }
        }

        /// <summary>
        /// ApellidoPaterno, ApellidoMaterno and Nombres are kept as three separate strings. The
        /// class never joins them, so building a full name is left to the caller.
        /// </summary>
        private string apellidoPaterno;
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }
            set
            {
                this.apellidoPaterno = value;
            }
        }

        private string apellidoMaterno;
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }
            set
            {
                this.apellidoMaterno = value;
            }
        }

        private string nombres;
        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
                this.nombres = value;
            }
        }

        private string nombreCarrera;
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

        /// <summary>
        /// AlumnoCertificadoDetalleID and AlumnoCertificadoIDDetalle are two distinct int fields.
        /// Neither is set from the other or from AlumnoCertificadoID.
        /// </summary>
        private int alumnoCertificadoDetalleID;
        public int AlumnoCertificadoDetalleID
        {
            get
            {
                return this.alumnoCertificadoDetalleID;
            }
            set
            {
                this.alumnoCertificadoDetalleID = value;
            }
        }

        private int alumnoCertificadoIDDetalle;
        public int AlumnoCertificadoIDDetalle
        {
            get
            {
                return this.alumnoCertificadoIDDetalle;
            }
            set
            {
                this.alumnoCertificadoIDDetalle = value;
            }
        }

        private int indicadorCompetenciaID;
        public int IndicadorCompetenciaID
        {
            get
            {
                return this.indicadorCompetenciaID;
            }
            set
            {
                this.indicadorCompetenciaID = value;
            }
        }

        /// <summary>
        /// TipoIndicadorCompetenciaID is a string while IndicadorCompetenciaID is an int, and the
        /// two are stored without any cross-check.
        /// </summary>
        private string tipoIndicadorCompetenciaID;
        public string TipoIndicadorCompetenciaID
        {
            get
            {
                return this.tipoIndicadorCompetenciaID;
            }
            set
            {
                this.tipoIndicadorCompetenciaID = value;
            }
        }

        private string nombreIndicadorCompetencia;
        public string NombreIndicadorCompetencia
        {
            get
            {
                return this.nombreIndicadorCompetencia;
            }
            set
            {
                this.nombreIndicadorCompetencia = value;
            }
        }
    }
}
