/*
 * Holds one record of scheduling details as plain settable properties with no logic of its own.
 * Each public property reads and writes a private backing field of the same name in lower camel
 * case. Nothing is computed, checked or shared between instances, so callers fill the object field
 * by field in any order and read it back unchanged. The numeric IDs use several widths (Byte,
 * Int16, Int32), so values coming from wider types need explicit casts before assignment.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// The class keeps no rule across its fields. For example, nothing ties AulaIDProgramada, an
    /// Int16, to AulaIDConfirmada, a string, so each is stored on its own.
    /// </summary>
    public class uspGetAgendaDetalleDiaLog
    {

        /// <summary>
        /// The empty constructor sets nothing. Numeric IDs start at 0, strings and FechaProgramada
        /// start at null, and FechaConfirmada starts at DateTime.MinValue.
        /// </summary>
        public uspGetAgendaDetalleDiaLog()
        {
        }

        /// <summary>
        /// Int16 limits PeriodoID to -32768 through 32767, and the setter stores whatever it
        /// receives without a range check.
        /// </summary>
        private System.Int16 periodoID;
        public System.Int16 PeriodoID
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

        private System.Int16 carreraID;
        public System.Int16 CarreraID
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
        /// SemestreID is a Byte, so only 0 through 255 fit. Assigning an int such as 300 requires a
        /// cast, which wraps to 44 in an unchecked context or throws OverflowException in a checked
        /// one.
        /// </summary>
        private System.Byte semestreID;
        public System.Byte SemestreID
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

        private System.Int16 materiaID;
        public System.Int16 MateriaID
        {
            get
            {
                return this.materiaID;
            }
            set
            {
                this.materiaID = value;
            }
        }

        private string nombreMateria;
        public string NombreMateria
        {
            get
            {
                return this.nombreMateria;
            }
            set
            {
                this.nombreMateria = value;
            }
        }

        private System.Byte turnoID;
        public System.Byte TurnoID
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

        private string nombreTurno;
        public string NombreTurno
        {
            get
            {
                return this.nombreTurno;
            }
            set
            {
                this.nombreTurno = value;
            }
        }

        /// <summary>
        /// SeccionID is a string rather than a number, unlike most IDs here, so an unset value is
        /// null rather than 0.
        /// </summary>
        private string seccionID;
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

        private string aliasSeccion;
        public string AliasSeccion
        {
            get
            {
                return this.aliasSeccion;
            }
            set
            {
                this.aliasSeccion = value;
            }
        }

        /// <summary>
        /// SemanaID and SesionID are separate Byte values, and the class neither combines nor
        /// orders them.
        /// </summary>
        private System.Byte semanaID;
        public System.Byte SemanaID
        {
            get
            {
                return this.semanaID;
            }
            set
            {
                this.semanaID = value;
            }
        }

        private System.Byte sesionID;
        public System.Byte SesionID
        {
            get
            {
                return this.sesionID;
            }
            set
            {
                this.sesionID = value;
            }
        }

        /// <summary>
        /// TemaID is Int32, as are DocenteID and PersonaIDModificacion, so it can hold values
        /// beyond the Int16 range used for MateriaID and CarreraID.
        /// </summary>
        private System.Int32 temaID;
        public System.Int32 TemaID
        {
            get
            {
                return this.temaID;
            }
            set
            {
                this.temaID = value;
            }
        }

        private string nombreTema;
        public string NombreTema
        {
            get
            {
                return this.nombreTema;
            }
            set
            {
                this.nombreTema = value;
            }
        } 

        /// <summary>
        /// FechaProgramada is nullable, so an absent value is null; test HasValue before reading
        /// Value, which throws when it is null.
        /// </summary>
        private System.Nullable<System.DateTime> fechaProgramada;
        public System.Nullable<System.DateTime> FechaProgramada
        {
            get
            {
                return this.fechaProgramada;
            }
            set
            {
                this.fechaProgramada = value;
            }
        }

        private System.Int16 aulaIDProgramada;
        public System.Int16 AulaIDProgramada
        {
            get
            {
                return this.aulaIDProgramada;
            }
            set
            {
                this.aulaIDProgramada = value;
            }
        }

        /// <summary>
        /// AulaIDConfirmada is a string while AulaIDProgramada is an Int16. Comparing the two means
        /// converting one of them, for example parsing the string, which fails on non-numeric text.
        /// </summary>
        private string aulaIDConfirmada;
        public string AulaIDConfirmada
        {
            get
            {
                return this.aulaIDConfirmada;
            }
            set
            {
                this.aulaIDConfirmada = value;
            }
        }

        private System.Int32 docenteID;
        public System.Int32 DocenteID
        {
            get
            {
                return this.docenteID;
            }
            set
            {
                this.docenteID = value;
            }
        }

        /// <summary>
        /// FechaConfirmada is not nullable, so it cannot hold null and keeps DateTime.MinValue
        /// until set. Readers cannot tell an unset field from one explicitly set to that value.
        /// </summary>
        private System.DateTime fechaConfirmada;
        public System.DateTime FechaConfirmada
        {
            get
            {
                return this.fechaConfirmada;
            }
            set
            {
                this.fechaConfirmada = value;
            }
        }

        private System.Int32 personaIDModificacion;
        public System.Int32 PersonaIDModificacion
        {
            get
            {
                return this.personaIDModificacion;
            }
            set
            {
                this.personaIDModificacion = value;
            }
        }
 
        /// <summary>
        /// SinConfirmar and ConfirmadoSN are separate strings, and setting one does not update the
        /// other.
        /// </summary>
        private System.String sinConfirmar;
        public System.String SinConfirmar
        {
            get
            {
                return this.sinConfirmar;
            }
            set
            {
                this.sinConfirmar = value;
            }
        }

        private System.String confirmadoSN;
        public System.String ConfirmadoSN
        {
            get
            {
                return this.confirmadoSN;
            }
            set
            {
                this.confirmadoSN = value;
            }
        }

        /// <summary>
        /// Referencia and Observaciones are free strings stored as given, including null or empty.
        /// </summary>
        private System.String referencia;
        public System.String Referencia
        {
            get
            {
                return this.referencia;
            }
            set
            {
                this.referencia = value;
            }
        }

        private System.String observaciones;
        public System.String Observaciones
        {
            get
            {
                return this.observaciones;
            }
            set
            {
                this.observaciones = value;
            }
        }

        /// <summary>
        /// PersonaAsignada and PersonaConfirmante are strings, separate from the numeric
        /// PersonaIDModificacion, and none of the three is derived from another.
        /// </summary>
        private string personaAsignada;
        public string PersonaAsignada
        {
            get
            {
                return this.personaAsignada;
            }
            set
            {
                this.personaAsignada = value;
            }
        }

        private string personaConfirmante;
        public string PersonaConfirmante
        {
            get
            {
                return this.personaConfirmante;
            }
            set
            {
                this.personaConfirmante = value;
            }
        }
    }
}
