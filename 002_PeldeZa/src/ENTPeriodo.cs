/*
 * Stores one record's name, year, date range, flags and audit fields as independent get/set
 * properties over private fields, with no checks between them. Values that look derived, such as
 * NombrePeriodoCompuesto, are stored rather than computed, so the code that fills the object must
 * set them itself.
 */
using System;

namespace PeldeZa
{
    public class ENTPeriodo
    {
        private short _PeriodoID;
        private string _NombrePeriodo;
        private short _AnioPeriodo;
        /// <summary>
        /// Nothing requires FechaInicio to come before FechaFin; both start at DateTime.MinValue,
        /// so an untouched instance spans a zero-length range.
        /// </summary>
        private DateTime _FechaInicio;
        private DateTime _FechaFin;
        /// <summary>
        /// XDefecto, ConsiderarAsistencias and Seleccionado all default to false.
        /// </summary>
        private bool _XDefecto;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private string _EstadoID;
        private string _TipoNotaRec;
        /// <summary>
        /// UnidadRecuperacion and TardanzasXFaltas are bytes holding 0 through 255, so a wider
        /// value must be cast before it is assigned.
        /// </summary>
        private byte _UnidadRecuperacion;
        private byte _TardanzasXFaltas;
        private bool _ConsiderarAsistencias;
        private short _Orden;
        private short _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// NombrePeriodoCompuesto is its own field: changing NombrePeriodo or AnioPeriodo does not
        /// update it.
        /// </summary>
        private string _NombrePeriodoCompuesto;
        /// <summary>
        /// auxPosicion defaults to 0 and is not tied to Orden; the two are separate values.
        /// </summary>
        private int _auxPosicion;

        private bool _Seleccionado;

        public ENTPeriodo()
        {
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }

        public short AnioPeriodo
        {
            get { return _AnioPeriodo; }
            set { _AnioPeriodo = value; }
        }

        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        public bool XDefecto
        {
            get { return _XDefecto; }
            set { _XDefecto = value; }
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

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public string TipoNotaRec
        {
            get { return _TipoNotaRec; }
            set { _TipoNotaRec = value; }
        }

        public byte UnidadRecuperacion
        {
            get { return _UnidadRecuperacion; }
            set { _UnidadRecuperacion = value; }
        }

        public byte TardanzasXFaltas
        {
            get { return _TardanzasXFaltas; }
            set { _TardanzasXFaltas = value; }
        }

        public bool ConsiderarAsistencias
        {
            get { return _ConsiderarAsistencias; }
            set { _ConsiderarAsistencias = value; }
        }

        public short Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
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
        
        public string NombrePeriodoCompuesto
        {
            get { return _NombrePeriodoCompuesto; }
            set { _NombrePeriodoCompuesto = value; }
        }
        
        /// <summary>
        /// This property name starts in lower case, unlike the rest, and reflection or name-based
        /// binding is case-sensitive by default, so it must be matched as auxPosicion exactly.
        /// </summary>
        public int auxPosicion
        {
            get { return _auxPosicion; }
            set { _auxPosicion = value; }
        }

        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
    }
}
