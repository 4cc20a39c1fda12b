/*
 * Holds one detail record with an AgendaID, a SemanaID, a date range, a CantHoras count, audit
 * fields and a reference to an Agenda, each as a plain get/set property. Every field except
 * agendaDetalleID is nullable or a string, so a new instance reads null everywhere except
 * AgendaDetalleID, which reads 0. The numeric AgendaID and the Agenda reference are stored
 * independently.
 */
using System;
namespace TalreNia
{
    public  class AgendaDetalle
    {
        private int agendaDetalleID;
        private Nullable<int> agendaID;
        private Nullable<byte> semanaID;
        /// <summary>
        /// Start and end are independent nullable values with no ordering check. FechaFin earlier
        /// than FechaInicio, or only one of them set, is stored as given. A caller computing a span
        /// must test HasValue on both first, for example (FechaFin.Value - FechaInicio.Value).Days.
        /// </summary>
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
        /// <summary>
        /// A nullable byte, so a set value lies between 0 and 255. Casting a larger int wraps or
        /// throws depending on the checked context.
        /// </summary>
        private Nullable<byte> cantHoras;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        private Nullable<short> sucursalID;
        private string empresaID;

        public AgendaDetalle()
        {
        }

        public int AgendaDetalleID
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

        public Nullable<int> AgendaID
        {
            get
            {
                return agendaID;
            }

            set
            {
                agendaID = value;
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

        public Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return fechaInicio;
            }

            set
            {
                fechaInicio = value;
            }
        }

        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return fechaFin;
            }

            set
            {
                fechaFin = value;
            }
        }

        public Nullable<byte> CantHoras
        {
            get
            {
                return cantHoras;
            }

            set
            {
                cantHoras = value;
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

        private Agenda agenda;

        /// <summary>
        /// Setting this reference leaves AgendaID unchanged and does not add this object to
        /// Agenda.AgendaDetalle, so callers must keep both sides in step.
        /// </summary>
        public virtual Agenda Agenda
        {
            get
            {
                return agenda;
            }

            set
            {
                agenda = value;
            }
        }
    }
}
