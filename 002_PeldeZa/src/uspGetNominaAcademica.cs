/*
 * Holds one roster row in twenty-five settable fields, with no computation between them. The row
 * mixes placement values (period, semester, career, shift and section), the student's identity and
 * personal data, and enrolment values. Narrow numeric types limit some of the ranges.
 * NombresCompletosAlumno is a separate stored string, not built from ApellidoPaterno,
 * ApellidoMaterno and Nombres, so setting the parts never updates it and the two can differ. Every
 * field starts at its type default and is filled by assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNominaAcademica
    {
        /// <summary>
        /// Defaults to 0 until set, as do the other int ids.
        /// </summary>
        int regNominaID;
        short periodoID;
        /// <summary>
        /// Both SemestreID and TurnoID are bytes, limited to 0 to 255. An explicit cast of a larger
        /// int wraps around; for example, (byte)256 is 0 in an unchecked context.
        /// </summary>
        byte semestreID;
        /// <summary>
        /// A short; values above 32767 do not fit.
        /// </summary>
        short carreraID;
        byte turnoID;
        /// <summary>
        /// Typed as a string, unlike the other placement ids, which are numeric.
        /// </summary>
        string seccionID;
        int alumnoID;
        string alumnoAdicional;
        /// <summary>
        /// A bool, so it reads false until set. That default is indistinguishable from an explicit
        /// false.
        /// </summary>
        bool visualizarSN;
        /// <summary>
        /// Nullable, so an open-ended range can leave FechaFin null. Nothing here checks that
        /// FechaInicio comes before FechaFin.
        /// </summary>
        DateTime? fechaInicio;
        DateTime? fechaFin;
        short tipoDocumentoID;
        string codigoAlumno;
        string apellidoPaterno;
        string apellidoMaterno;
        string nombres;
        /// <summary>
        /// Stored independently of the three name parts above. The class never combines them.
        /// </summary>
        string nombresCompletosAlumno;
        string codReferencia;
        /// <summary>
        /// As a string it keeps leading zeros such as "007" that a numeric type would drop, and it
        /// is not checked against tipoDocumentoID.
        /// </summary>
        string nroDocumento;
        string sexo;
        /// <summary>
        /// Null until assigned. Check HasValue before using Value.
        /// </summary>
        DateTime? fechaNacimiento;
        /// <summary>
        /// A bool that is false by default, so an unset value reads the same as false.
        /// </summary>
        bool discapacidad;
        /// <summary>
        /// Enrolment fields are stored alongside the student data with no link to alumnoID. A row
        /// whose matricula values were never filled reads 0 and null.
        /// </summary>
        int matriculaID;
        string condicionID;
        string estadoIDMatricula;
        /// <summary>
        /// Leaves the ints, shorts and bytes at 0, the bools at false, the three dates at null and
        /// all strings at null.
        /// </summary>
        public uspGetNominaAcademica()
        {
        }
        public int RegNominaID
        {
            get
            {
                return this.regNominaID;
            }
            set
            {
                this.regNominaID = value;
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
        public byte SemestreID
        {
            get
            {
                return this.semestreID;
            }
            set
            {
                this.semestreID = value;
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
        public byte TurnoID
        {
            get
            {
                return this.turnoID;
            }
            set
            {
                this.turnoID = value;
            }
        }
        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }
            set
            {
                this.seccionID = value;
            }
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
        public string AlumnoAdicional
        {
            get
            {
                return this.alumnoAdicional;
            }
            set
            {
                this.alumnoAdicional = value;
            }
        }
        /// <summary>
        /// Despite the SN suffix, this is a bool, whereas RevisadoSN in the message classes is a
        /// string.
        /// </summary>
        public bool VisualizarSN
        {
            get
            {
                return this.visualizarSN;
            }
            set
            {
                this.visualizarSN = value;
            }
        }
        public DateTime? FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public DateTime? FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }
            set
            {
                this.codigoAlumno = value;
            }
        }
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
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }
            set
            {
                this.nombresCompletosAlumno = value;
            }
        }
        public string CodReferencia
        {
            get
            {
                return this.codReferencia;
            }
            set
            {
                this.codReferencia = value;
            }
        }
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }
        public DateTime? FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }
            set
            {
                this.fechaNacimiento = value;
            }
        }
        public bool Discapacidad
        {
            get
            {
                return this.discapacidad;
            }
            set
            {
                this.discapacidad = value;
            }
        }
        public int MatriculaID
        {
            get
            {
                return this.matriculaID;
            }
            set
            {
                this.matriculaID = value;
            }
        }
        public string CondicionID
        {
            get
            {
                return this.condicionID;
            }
            set
            {
                this.condicionID = value;
            }
        }
        public string EstadoIDMatricula
        {
            get
            {
                return this.estadoIDMatricula;
            }
            set
            {
                this.estadoIDMatricula = value;
            }
        }
    }
}
