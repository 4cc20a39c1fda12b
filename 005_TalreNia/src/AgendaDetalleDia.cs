/*
 * Stores one dated entry whose links are held only as nullable numeric IDs (AgendaDetalleID,
 * PlanEstudiosDetalleID, AulaID, DocenteID, MateriaID, TemaID and others), along with a date,
 * start and end times of day, several free strings and audit fields. Unlike Agenda and
 * AgendaDetalle, it has no object references or collections, so resolving any of these IDs is left
 * to callers. Properties only store and return values, with no range, order or consistency check.
 */
using System;
namespace TalreNia
{
    public  class AgendaDetalleDia
    {
        /// <summary>
        /// This is the only non-nullable field, so it reads 0 until set. Every other member is null
        /// in a new instance.
        /// </summary>
        private int agendaDetalleDiaID;

        /// <summary>
        /// A nullable int that, when set, has the same type as AgendaDetalle.AgendaDetalleID. No
        /// reference to that object is kept.
        /// </summary>
        private Nullable<int> agendaDetalleID;
        private Nullable<int> planEstudiosDetalleID;
        /// <summary>
        /// PeriodoID and SemanaID are stored here alongside AgendaDetalleID. Nothing checks that
        /// they agree with the values on the AgendaDetalle or Agenda that this ID points to.
        /// </summary>
        private Nullable<short> periodoID;
        private Nullable<byte> semanaID;
        private Nullable<byte> sesionID;
        /// <summary>
        /// A short here, while AgendaDetalleDiaLog.AulaID is a string. Copying it into a log entry
        /// therefore needs a conversion such as ToString(), which turns 12 into "12".
        /// </summary>
        private Nullable<short> aulaID;
        private Nullable<int> docenteID;
        private Nullable<short> materiaID;
        private Nullable<int> temaID;
        /// <summary>
        /// The date and times are split. Fecha holds the day, and HoraInicio and HoraFin are
        /// TimeSpan offsets. A full start moment is Fecha.Value.Date + HoraInicio.Value, so
        /// midnight of the stored day plus TimeSpan(8, 30, 0) gives 08:30 on that day.
        /// </summary>
        private Nullable<System.DateTime> fecha;
        /// <summary>
        /// Nothing checks that HoraFin is later than HoraInicio, and the setters also accept a
        /// TimeSpan that is negative or longer than 24 hours. The length is HoraFin.Value -
        /// HoraInicio.Value, so 10:00 minus 08:30 gives 01:30. Both values need a HasValue check
        /// first.
        /// </summary>
        private Nullable<System.TimeSpan> horaInicio;
        private Nullable<System.TimeSpan> horaFin;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// A plain string with no restriction on length or content. Whatever is assigned is
        /// returned unchanged, including null or an empty string.
        /// </summary>
        private string confirmadoSN;
        private string referencia;
        private string observaciones;
        private Nullable<short> horarioAcaID;
        private Nullable<short> grupoFechaID;
        /// <summary>
        /// A nullable byte, so any value from 0 to 255 is accepted. It is not computed from Fecha,
        /// and the two are stored independently.
        /// </summary>
        private Nullable<byte> diaID;
        private Nullable<short> planEstudiosID;
        private Nullable<short> sucursalID;
        private string empresaID;

        /// <summary>
        /// Empty constructor, so all fields keep their language defaults.
        /// </summary>
        public AgendaDetalleDia()
        {
        }

        public int AgendaDetalleDiaID
        {
            get
            {
                return agendaDetalleDiaID;
            }

            set
            {
                agendaDetalleDiaID = value;
            }
        }

        public Nullable<int> AgendaDetalleID
        {
            get
            {
                return agendaDetalleID;
            }

            set
            {
                agendaDetalleID = value;
            }
        }

        public Nullable<int> PlanEstudiosDetalleID
        {
            get
            {
                return planEstudiosDetalleID;
            }

            set
            {
                planEstudiosDetalleID = value;
            }
        }

        public Nullable<short> PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }

        public Nullable<byte> SemanaID
        {
            get
            {
                return semanaID;
            }

            set
            {
                semanaID = value;
            }
        }

        public Nullable<byte> SesionID
        {
            get
            {
                return sesionID;
            }

            set
            {
                sesionID = value;
            }
        }

        public Nullable<short> AulaID
        {
            get
            {
                return aulaID;
            }

            set
            {
                aulaID = value;
            }
        }

        public Nullable<int> DocenteID
        {
            get
            {
                return docenteID;
            }

            set
            {
                docenteID = value;
            }
        }

        public Nullable<short> MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }

        public Nullable<int> TemaID
        {
            get
            {
                return temaID;
            }

            set
            {
                temaID = value;
            }
        }

        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return fecha;
            }

            set
            {
                fecha = value;
            }
        }

        public Nullable<System.TimeSpan> HoraInicio
        {
            get
            {
                return horaInicio;
            }

            set
            {
                horaInicio = value;
            }
        }

        public Nullable<System.TimeSpan> HoraFin
        {
            get
            {
                return horaFin;
            }

            set
            {
                horaFin = value;
            }
        }

        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }

        public Nullable<System.DateTime> FechaUltMod
        {
            get
            {
                return fechaUltMod;
            }

            set
            {
                fechaUltMod = value;
            }
        }

        public string UsuarioAltaID
        {
            get
            {
                return usuarioAltaID;
            }

            set
            {
                usuarioAltaID = value;
            }
        }

        public string UsuarioModID
        {
            get
            {
                return usuarioModID;
            }

            set
            {
                usuarioModID = value;
            }
        }

        public string ConfirmadoSN
        {
            get
            {
                return confirmadoSN;
            }

            set
            {
                confirmadoSN = value;
            }
        }

        public string Referencia
        {
            get
            {
                return referencia;
            }

            set
            {
                referencia = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return observaciones;
            }

            set
            {
                observaciones = value;
            }
        }

        public Nullable<short> HorarioAcaID
        {
            get
            {
                return horarioAcaID;
            }

            set
            {
                horarioAcaID = value;
            }
        }

        public Nullable<short> GrupoFechaID
        {
            get
            {
                return grupoFechaID;
            }

            set
            {
                grupoFechaID = value;
            }
        }

        public Nullable<byte> DiaID
        {
            get
            {
                return diaID;
            }

            set
            {
                diaID = value;
            }
        }

        public Nullable<short> PlanEstudiosID
        {
            get
            {
                return planEstudiosID;
            }

            set
            {
                planEstudiosID = value;
            }
        }

        public Nullable<short> SucursalID
        {
            get
            {
                return sucursalID;
            }

            set
            {
                sucursalID = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return empresaID;
            }

            set
            {
                empresaID = value;
            }
        }
    }
}
