/*
 * Mutable record that repeats the key, AlumnoID, hours and justification of
 * ENTRegistroAsistenciaDetalle and adds an Accion string. It keeps only UsuarioAltaID as its user
 * field and has no TramiteID or percentage fields. There is no copy constructor, so a detail row
 * is copied into it by assigning each field.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroAsistenciaDetalleLog
    {
        int _RegistroAsistenciaDetalleID;
        int _RegistroAsistenciaID;
        int _AlumnoID;
        string _HorasAsistidas;
        string _DescripcionJustificacion;
        /// <summary>
        /// Accion is free text, and this type defines no set of allowed values for it.
        /// </summary>
        string _Accion;
        /// <summary>
        /// FechaAlta and FechaUltMod read as DateTime.MinValue until they are assigned.
        /// </summary>
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        short _SucursalID;
        string _EmpresaID;

        public ENTRegistroAsistenciaDetalleLog() { }

        public int RegistroAsistenciaDetalleID { get { return _RegistroAsistenciaDetalleID; } set { _RegistroAsistenciaDetalleID = value; } }

        public int RegistroAsistenciaID { get { return _RegistroAsistenciaID; } set { _RegistroAsistenciaID = value; } }

        public int AlumnoID { get { return _AlumnoID; } set { _AlumnoID = value; } }

        public string HorasAsistidas { get { return _HorasAsistidas; } set { _HorasAsistidas = value; } }

        public string DescripcionJustificacion { get { return _DescripcionJustificacion; } set { _DescripcionJustificacion = value; } }

        public string Accion { get { return _Accion; } set { _Accion = value; } }

        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
    }
}
