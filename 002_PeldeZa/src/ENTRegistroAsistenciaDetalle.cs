/*
 * Mutable record for one AlumnoID within a session, tied to ENTRegistroAsistencia through
 * RegistroAsistenciaID. It holds hours, a justification text, a TramiteID, audit stamps, scope
 * values and two percentage fields. Every accessor just stores and returns its field.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroAsistenciaDetalle
    {
        int _RegistroAsistenciaDetalleID;
        int _RegistroAsistenciaID;
        int _AlumnoID;
        /// <summary>
        /// HorasAsistidas is a string, so comparing it with the session's HorasDictadas requires
        /// parsing both.
        /// </summary>
        string _HorasAsistidas;
        string _DescripcionJustificacion;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        /// <summary>
        /// TramiteID is a plain int that reads 0 when it has never been assigned.
        /// </summary>
        int _TramiteID;
        short _SucursalID;
        string _EmpresaID;
        string _PorcentajeAsistencia;
        string _PorcentajeInasistencia;

        public ENTRegistroAsistenciaDetalle() { }

        public int RegistroAsistenciaDetalleID { get { return _RegistroAsistenciaDetalleID; } set { _RegistroAsistenciaDetalleID = value; } }

        public int RegistroAsistenciaID { get { return _RegistroAsistenciaID; } set { _RegistroAsistenciaID = value; } }

        public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }

        public string HorasAsistidas { get { return _HorasAsistidas; } set { _HorasAsistidas = value; } }

        public string DescripcionJustificacion { get { return _DescripcionJustificacion; } set { _DescripcionJustificacion = value; } }

        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }

        public int TramiteID { get { return _TramiteID; } set { _TramiteID = value; } }

        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }

        /// <summary>
        /// Both percentages are strings that are not computed from the hours here, and nothing ties
        /// one to the other, so each is assigned on its own.
        /// </summary>
        public string PorcentajeAsistencia { get { return _PorcentajeAsistencia; } set { _PorcentajeAsistencia = value; } }

        public string PorcentajeInasistencia { get { return _PorcentajeInasistencia; } set { _PorcentajeInasistencia = value; } }
    }
}
