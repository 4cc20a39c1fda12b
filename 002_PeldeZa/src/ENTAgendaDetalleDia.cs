/*
 * Holds one dated session record: the key it shares with ENTAgendaDetalle, plan, period and other
 * identifiers, an optional date, start and end times, and free-text fields. Every member is a
 * private field with a property that only returns or stores it, so the class enforces no relation
 * between fields. The empty constructor leaves numbers at zero, TimeSpan values at TimeSpan.Zero,
 * strings null and Fecha null.
 */
using System;

namespace PeldeZa
{
    public class ENTAgendaDetalleDia
    {
        int _AgendaDetalleDiaID;
        /// <summary>
        /// Links to ENTAgendaDetalle only through this number, just as ENTAgendaDetalle links to
        /// ENTAgenda through AgendaID.
        /// </summary>
        int _AgendaDetalleID;
        int _PlanEstudiosDetalleID;
        short _PeriodoID;
        /// <summary>
        /// SemanaID, SesionID and DiaID are bytes (0 to 255), while PeriodoID, AulaID and MateriaID
        /// are shorts (-32768 to 32767). Values coming from wider ints must fit each type before
        /// assignment.
        /// </summary>
        byte _SemanaID;
        byte _SesionID;
        short _AulaID;
        int _DocenteID;
        short _MateriaID;
        int _TemaID;
        /// <summary>
        /// Nullable, so a session without a date stays null, unlike FechaAlta and FechaUltMod,
        /// which default to DateTime.MinValue.
        /// </summary>
        Nullable <DateTime> _Fecha;
        /// <summary>
        /// Times of day are stored as TimeSpan with no range check. Nothing stops HoraFin from
        /// being earlier than HoraInicio or going past 24 hours, so a duration computed as HoraFin
        /// minus HoraInicio can be negative: 08:00 minus 10:00 gives -02:00.
        /// </summary>
        TimeSpan _HoraInicio;
        TimeSpan _HoraFin;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        /// <summary>
        /// ConfirmadoSN is plain text. Any string or null is accepted, and its meaning is left to
        /// callers.
        /// </summary>
        string _ConfirmadoSN;
        string _Referencia;
        string _Observaciones;
        short _HorarioAcaID;
        short _GrupoFechaID;
        byte _DiaID;
        /// <summary>
        /// PlanEstudiosID is stored alongside PlanEstudiosDetalleID without any check that the two
        /// belong together.
        /// </summary>
        short _PlanEstudiosID;
        short _SucursalID;
        string _EmpresaID;
        public ENTAgendaDetalleDia()
        {

        }

        public int AgendaDetalleDiaID
        {
            get { return _AgendaDetalleDiaID; }
            set { _AgendaDetalleDiaID = value; }
        }

        public int AgendaDetalleID
        {
            get { return _AgendaDetalleID; }
            set { _AgendaDetalleID = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }

        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }

        public short AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }

        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public int TemaID
        {
            get { return _TemaID; }
            set { _TemaID = value; }
        }

        public Nullable<DateTime> Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public TimeSpan HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }

        public TimeSpan HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

   
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public string ConfirmadoSN
        {
            get { return _ConfirmadoSN; }
            set { _ConfirmadoSN = value; }
        }

        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public short HorarioAcaID
        {
            get { return _HorarioAcaID; }
            set { _HorarioAcaID = value; }
        }

        public short GrupoFechaID
        {
            get { return _GrupoFechaID; }
            set { _GrupoFechaID = value; }
        }

        public byte DiaID
        {
            get { return _DiaID; }
            set { _DiaID = value; }
        }

        public short PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
