/*
 * Stores twelve values behind get/set properties that pass data straight to and from their private
 * fields. Nothing checks that the values fit together; for example, FechaFin is not checked to
 * fall after FechaInicio.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPeriodos
    {
        private Int16 _PeriodoID;
        private String _NombrePeriodo;
        /// <summary>
        /// Int16 holds years up to 32767.
        /// </summary>
        private Int16 _AnioPeriodo;
        private DateTime _FechaInicio;
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue when never set.
        /// </summary>
        private DateTime _FechaFin;
        /// <summary>
        /// Defaults to false like ConsiderarAsistencias, and nothing in this class limits how many
        /// instances have it set to true.
        /// </summary>
        private Boolean _XDefecto;
        private String _EstadoID;
        private String _TipoNotaRec;
        private Byte _UnidadRecuperacion;
        /// <summary>
        /// Byte limits this count to 0 through 255, the same range as UnidadRecuperacion.
        /// </summary>
        private Byte _TardanzasXFaltas;
        private String _DescriEstado;
        private Boolean _ConsiderarAsistencias;

        /// <summary>
        /// The constructor sets nothing, so every string begins null.
        /// </summary>
        public uspGetPeriodos() { }

        public Int16 PeriodoID { get { return _PeriodoID; } set { _PeriodoID = value; } }
        public String NombrePeriodo { get { return _NombrePeriodo; } set { _NombrePeriodo = value; } }
        public Int16 AnioPeriodo { get { return _AnioPeriodo; } set { _AnioPeriodo = value; } }
        public DateTime FechaInicio { get { return _FechaInicio; } set { _FechaInicio = value; } }
        public DateTime FechaFin { get { return _FechaFin; } set { _FechaFin = value; } }
        public Boolean XDefecto { get { return _XDefecto; } set { _XDefecto = value; } }
        public String EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }
        public String TipoNotaRec { get { return _TipoNotaRec; } set { _TipoNotaRec = value; } }
        public Byte UnidadRecuperacion { get { return _UnidadRecuperacion; } set { _UnidadRecuperacion = value; } }
        public Byte TardanzasXFaltas { get { return _TardanzasXFaltas; } set { _TardanzasXFaltas = value; } }
        public String DescriEstado { get { return _DescriEstado; } set { _DescriEstado = value; } }
        public Boolean ConsiderarAsistencias { get { return _ConsiderarAsistencias; } set { _ConsiderarAsistencias = value; } }
    }
}
