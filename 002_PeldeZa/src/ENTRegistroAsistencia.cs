/*
 * Mutable record for one session entry, keyed by RegistroAsistenciaID, which
 * ENTRegistroAsistenciaDetalle rows reference for each AlumnoID. It groups the PeriodoID,
 * DocenteID, SemestreID, CarreraID, MateriaID, TurnoID, SeccionID and UnidadID keys with the
 * session date, text fields, type codes, and audit and scope values. All accessors store and
 * return values unchanged, and AplicativoIDEntrada is the one auto-implemented property.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroAsistencia
    {
        int _RegistroAsistenciaID;
        /// <summary>
        /// The key widths differ: SemestreID, TurnoID and UnidadID are bytes holding 0 to 255,
        /// PeriodoID, CarreraID and MateriaID are shorts, and DocenteID is an int, so values from
        /// wider sources must be cast to fit.
        /// </summary>
        short _PeriodoID;
        int _DocenteID;
        byte _SemestreID;
        short _CarreraID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        byte _UnidadID;
        DateTime _FechaSesion;
        /// <summary>
        /// HorasDictadas is stored as text, so any arithmetic with it needs parsing by the caller.
        /// </summary>
        string _HorasDictadas;
        string _Desarrollo;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        string _TipoDesarrolloID;
        string _TipoFechaID;
        /// <summary>
        /// These two timestamps start at DateTime.MinValue, which is the only sign in this type
        /// that no marking or closing time has been set.
        /// </summary>
        DateTime _FechaHoraMarcacionDocente;
        DateTime _FechaHoraCierreSesion;
        string _TipoIngresoID;
        short _SucursalID;
        string _EmpresaID;

        public ENTRegistroAsistencia() { }

        public int RegistroAsistenciaID { get { return _RegistroAsistenciaID; } set { _RegistroAsistenciaID = value; } }

        public short PeriodoID { get { return _PeriodoID; } set { _PeriodoID = value; } }

        public int DocenteID { get { return _DocenteID; } set { _DocenteID = value; } }

        public byte SemestreID { get { return _SemestreID; } set { _SemestreID = value; } }

        public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }

        public short MateriaID { get { return _MateriaID; } set { _MateriaID = value; } }

        public byte TurnoID { get { return _TurnoID; } set { _TurnoID = value; } }

        public string SeccionID { get { return _SeccionID; } set { _SeccionID = value; } }

        public byte UnidadID { get { return _UnidadID; } set { _UnidadID = value; } }

        public DateTime FechaSesion { get { return _FechaSesion; } set { _FechaSesion = value; } }

        public string HorasDictadas { get { return _HorasDictadas; } set { _HorasDictadas = value; } }

        public string Desarrollo { get { return _Desarrollo; } set { _Desarrollo = value; } }

        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }

        public string TipoDesarrolloID { get { return _TipoDesarrolloID; } set { _TipoDesarrolloID = value; } }

        public string TipoFechaID { get { return _TipoFechaID; } set { _TipoFechaID = value; } }

        public DateTime FechaHoraMarcacionDocente { get { return _FechaHoraMarcacionDocente; } set { _FechaHoraMarcacionDocente = value; } }

        public DateTime FechaHoraCierreSesion { get { return _FechaHoraCierreSesion; } set { _FechaHoraCierreSesion = value; } }

        public string TipoIngresoID { get { return _TipoIngresoID; } set { _TipoIngresoID = value; } }

        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }

        /// <summary>
        /// Unlike the other properties, this one has no named backing field; it starts at 0.
        /// </summary>
        public int AplicativoIDEntrada { get; set; }
    }
}
