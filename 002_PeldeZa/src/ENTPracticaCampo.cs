/*
 * Holds one record's values as plain get/set properties over private fields, with no logic of its
 * own. Nothing is computed, checked or linked between properties, so every rule about these values
 * lives in whatever code fills and reads the object. The empty constructor leaves each field at
 * its type default. A new instance therefore reads 0 for numbers, null for strings and for Fecha,
 * TimeSpan.Zero for HoraInicio and HoraFin, and DateTime.MinValue for FechaAlta and FechaUltMod
 * until a caller sets them.
 */
using System;

namespace PeldeZa
{
    public class ENTPracticaCampo
    {
        private int _PracticaCampoID;
        /// <summary>
        /// Fecha is the only nullable date in the class, so it alone can hold "no value"; FechaAlta
        /// and FechaUltMod cannot be null and default to DateTime.MinValue.
        /// </summary>
        private DateTime? _Fecha;
        private short _PeriodoID;
        private short _CarreraID;
        /// <summary>
        /// This and the other byte fields hold 0 to 255 only; a caller converting a larger int with
        /// an unchecked cast wraps around, so 300 becomes 44.
        /// </summary>
        private byte _SemestreID;
        private byte _TurnoID;
        private string _SeccionID;
        private int _ClienteProveedorID;
        private byte _MaquinariaID;
        private byte _TipoActividadID;
        private int _DocenteID;
        private string _LugarPractica;
        /// <summary>
        /// Programmed and real hours are stored separately and never compared here, so
        /// TotalHorasReal may exceed TotalHorasProg without complaint.
        /// </summary>
        private decimal _TotalHorasProg;
        private decimal _TotalHorasReal;
        private byte _NroSecuencia;
        /// <summary>
        /// HoraInicio and HoraFin are independent: nothing makes HoraFin later than HoraInicio, or
        /// ties their difference to TotalHorasReal.
        /// </summary>
        private TimeSpan _HoraInicio;
        private TimeSpan _HoraFin;
        private decimal _MontoXHora;
        /// <summary>
        /// TotalAPagar is stored, not derived. With MontoXHora 25 and TotalHorasReal 4 it still
        /// reads 0 unless a caller assigns 100 itself.
        /// </summary>
        private decimal _TotalAPagar;
        private string _Observacion;
        private string _EstadoID;
        /// <summary>
        /// FechaAlta, FechaUltMod, UsuarioAltaID and UsuarioModID are never filled in by the class.
        /// They stay DateTime.MinValue and 0 until a caller sets them.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPracticaCampo()
        { }

        public int PracticaCampoID
        {
            get { return _PracticaCampoID; }
            set { _PracticaCampoID = value; }
        }
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public int ClienteProveedorID
        {
            get { return _ClienteProveedorID; }
            set { _ClienteProveedorID = value; }
        }
        public byte MaquinariaID
        {
            get { return _MaquinariaID; }
            set { _MaquinariaID = value; }
        }
        public byte TipoActividadID
        {
            get { return _TipoActividadID; }
            set { _TipoActividadID = value; }
        }
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        public string LugarPractica
        {
            get { return _LugarPractica; }
            set { _LugarPractica = value; }
        }
        public decimal TotalHorasProg
        {
            get { return _TotalHorasProg; }
            set { _TotalHorasProg = value; }
        }
        public decimal TotalHorasReal
        {
            get { return _TotalHorasReal; }
            set { _TotalHorasReal = value; }
        }
        public byte NroSecuencia
        {
            get { return _NroSecuencia; }
            set { _NroSecuencia = value; }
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
        public decimal MontoXHora
        {
            get { return _MontoXHora; }
            set { _MontoXHora = value; }
        }
        public decimal TotalAPagar
        {
            get { return _TotalAPagar; }
            set { _TotalAPagar = value; }
        }
        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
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
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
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
