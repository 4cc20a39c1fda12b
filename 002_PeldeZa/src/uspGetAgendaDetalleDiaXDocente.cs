/*
 * Carries one session record as plain get/set properties over private fields, with no computation,
 * validation or shared state. Three Int32 identifiers (AgendaDetalleDiaID, AgendaDetalleID,
 * PlanEstudiosDetalleID) sit alongside date and time values (Fecha, HoraInicio, HoraFin,
 * FechaAlta, FechaUltMod) and several string fields. No property depends on another, so callers
 * can assign them in any order.
 */
using System;

namespace PeldeZa
{
    public class uspGetAgendaDetalleDiaXDocente
    {

        /// <summary>
        /// Constructing with no arguments leaves Int32, Int16 and Byte fields at 0 and TimeSpan
        /// fields at TimeSpan.Zero. Fecha and the strings start at null, and FechaAlta and
        /// FechaUltMod start at DateTime.MinValue.
        /// </summary>
        public uspGetAgendaDetalleDiaXDocente()
        {
        }

        /// <summary>
        /// AgendaDetalleDiaID and AgendaDetalleID are both Int32, matching their types in
        /// uspGetAgendaInformacion, so values copy across without casts.
        /// </summary>
        private System.Int32 agendaDetalleDiaID ;
        public System.Int32 AgendaDetalleDiaID
        {
            get
            {
                return this.agendaDetalleDiaID;
            }
            set
            {
                this.agendaDetalleDiaID = value;
            }
        }


        private System.Int32 agendaDetalleID ;
        public System.Int32 AgendaDetalleID
        {
            get
            {
                return this.agendaDetalleID;
            }
            set
            {
                this.agendaDetalleID = value;
            }
        }


        private System.Int32 planEstudiosDetalleID ;
        public System.Int32 PlanEstudiosDetalleID
        {
            get
            {
                return this.planEstudiosDetalleID;
            }
            set
            {
                this.planEstudiosDetalleID = value;
            }
        }


        private System.Int16 periodoID ;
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


        /// <summary>
        /// SemanaID and SesionID are Byte and capped at 255. A wider value needs an explicit cast,
        /// which wraps or throws depending on the checked context.
        /// </summary>
        private System.Byte semanaID ;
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


        private System.Byte sesionID ;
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
        /// AulaID is Int16, the same width as AulaIDProgramada in uspGetAgendaDetalleDiaLog, so one
        /// can be assigned to the other directly.
        /// </summary>
        private System.Int16 aulaID ;
        public System.Int16 AulaID
        {
            get
            {
                return this.aulaID;
            }
            set
            {
                this.aulaID = value;
            }
        }


        private System.Int32 docenteID ;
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


        private System.Int16 materiaID ;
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


        private System.Int32 temaID ;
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


        /// <summary>
        /// Fecha is nullable, so a record without a date holds null. The TimeSpan hours below are
        /// not nullable and read as TimeSpan.Zero when unset.
        /// </summary>
        private System.Nullable<System.DateTime> fecha ;
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }


        /// <summary>
        /// HoraInicio and HoraFin are stored independently, and neither setter compares them. The
        /// span HoraFin minus HoraInicio, for example 10:30 minus 09:00 giving 01:30, comes out
        /// negative if the two are swapped.
        /// </summary>
        private System.TimeSpan horaInicio ;
        public System.TimeSpan HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }


        private System.TimeSpan horaFin ;
        public System.TimeSpan HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }


        /// <summary>
        /// FechaAlta and FechaUltMod are non-nullable DateTime, so an object never filled keeps
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime fechaAlta ;
        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }


        private System.DateTime fechaUltMod ;
        public System.DateTime FechaUltMod
        {
            get
            {
                return this.fechaUltMod;
            }
            set
            {
                this.fechaUltMod = value;
            }
        }


        /// <summary>
        /// UsuarioAltaID and UsuarioModID are strings, unlike the numeric DocenteID, so they can be
        /// null or empty and nothing checks them.
        /// </summary>
        private System.String usuarioAltaID ;
        public System.String UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }
            set
            {
                this.usuarioAltaID = value;
            }
        }


        private System.String usuarioModID ;
        public System.String UsuarioModID
        {
            get
            {
                return this.usuarioModID;
            }
            set
            {
                this.usuarioModID = value;
            }
        }


        /// <summary>
        /// ConfirmadoSN is a plain string, and no property limits it to particular values.
        /// </summary>
        private System.String confirmadoSN ;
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


        private System.String referencia ;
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


        private System.String observaciones ;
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
        /// HorarioAcaID and GrupoFechaID are Int16, while DiaID is Byte and accepts only 0 through
        /// 255.
        /// </summary>
        private System.Int16 horarioAcaID ;
        public System.Int16 HorarioAcaID
        {
            get
            {
                return this.horarioAcaID;
            }
            set
            {
                this.horarioAcaID = value;
            }
        }


        private System.Int16 grupoFechaID ;
        public System.Int16 GrupoFechaID
        {
            get
            {
                return this.grupoFechaID;
            }
            set
            {
                this.grupoFechaID = value;
            }
        }


        private System.Byte diaID ;
        public System.Byte DiaID
        {
            get
            {
                return this.diaID;
            }
            set
            {
                this.diaID = value;
            }
        }


        /// <summary>
        /// PlanEstudiosID is Int16 here but int in uspGetAgendaInformacion. Copying from that class
        /// needs an explicit short cast, which overflows for values above 32767.
        /// </summary>
        private System.Int16 planEstudiosID ;
        public System.Int16 PlanEstudiosID
        {
            get
            {
                return this.planEstudiosID;
            }
            set
            {
                this.planEstudiosID = value;
            }
        }


        /// <summary>
        /// EmpresaID is a string and SucursalID is Int16; they are independent fields with no link
        /// enforced between them.
        /// </summary>
        private System.String empresaID ;
        public System.String EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }


        private System.Int16 sucursalID ;
        public System.Int16 SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }

    }
}
