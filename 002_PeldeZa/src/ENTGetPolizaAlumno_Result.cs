/*
 * Holds one record of seventeen values: fifteen private fields behind plain get/set properties and
 * two auto-implemented properties, none with checks or derived logic. Two date pairs and two state
 * strings sit side by side with nothing relating them, so callers set and compare each one
 * themselves.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPolizaAlumno_Result
    {
        /// <summary>
        /// PolizaAlumnoID and AlumnoID are Int32 while PolizaID is Int16, so an int holding a
        /// PolizaID needs an explicit cast.
        /// </summary>
        private Int32 _PolizaAlumnoID;
        private Int16 _PolizaID;
        private Int32 _AlumnoID;
        private String _NroCertificado;
        /// <summary>
        /// FechaInicio and FechaFin start null, and so do FechaInicioPoliza and FechaFinPoliza; no
        /// check keeps the first pair inside the second or the end after the start.
        /// </summary>
        private Nullable<System.DateTime> _FechaInicio;
        private Nullable<System.DateTime> _FechaFin;
        private String _Observaciones;
        private String _NombresAlumno;
        private String _AseguradoraID;
        private String _NroPoliza;
        /// <summary>
        /// With a null FechaFinPoliza, FechaFinPoliza &gt;= DateTime.Today returns false, and
        /// reading .Value throws InvalidOperationException.
        /// </summary>
        private Nullable<System.DateTime> _FechaInicioPoliza;
        private Nullable<System.DateTime> _FechaFinPoliza;
        private String _NombreAseguradora;
        /// <summary>
        /// EstadoIDPoliza and EstadoIDPolizaAlumno are separate strings; changing one leaves the
        /// other unchanged.
        /// </summary>
        private String _EstadoIDPoliza;
        private String _EstadoIDPolizaAlumno;
        /// <summary>
        /// Sets nothing: strings and the four dates start null, the ids zero.
        /// </summary>
        public ENTGetPolizaAlumno_Result()
        {
        }
        public Int32 PolizaAlumnoID
        {
            get
            {
                return _PolizaAlumnoID;
            }

            set
            {
                _PolizaAlumnoID = value;
            }
        }
        public Int16 PolizaID
        {
            get
            {
                return _PolizaID;
            }

            set
            {
                _PolizaID = value;
            }
        }
        public Int32 AlumnoID
        {
            get
            {
                return _AlumnoID;
            }

            set
            {
                _AlumnoID = value;
            }
        }
        public String NroCertificado
        {
            get
            {
                return _NroCertificado;
            }

            set
            {
                _NroCertificado = value;
            }
        }
        public Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return _FechaInicio;
            }

            set
            {
                _FechaInicio = value;
            }
        }
        public Nullable<System.DateTime> FechaFin
        {
            get
            {
                return _FechaFin;
            }

            set
            {
                _FechaFin = value;
            }
        }
        public String Observaciones
        {
            get
            {
                return _Observaciones;
            }

            set
            {
                _Observaciones = value;
            }
        }
        public String NombresAlumno
        {
            get
            {
                return _NombresAlumno;
            }

            set
            {
                _NombresAlumno = value;
            }
        }
        public String AseguradoraID
        {
            get
            {
                return _AseguradoraID;
            }

            set
            {
                _AseguradoraID = value;
            }
        }
        public String NroPoliza
        {
            get
            {
                return _NroPoliza;
            }

            set
            {
                _NroPoliza = value;
            }
        }
        public Nullable<System.DateTime> FechaInicioPoliza
        {
            get
            {
                return _FechaInicioPoliza;
            }

            set
            {
                _FechaInicioPoliza = value;
            }
        }
        public Nullable<System.DateTime> FechaFinPoliza
        {
            get
            {
                return _FechaFinPoliza;
            }

            set
            {
                _FechaFinPoliza = value;
            }
        }
        public String NombreAseguradora
        {
            get
            {
                return _NombreAseguradora;
            }

            set
            {
                _NombreAseguradora = value;
            }
        }
        public String EstadoIDPoliza
        {
            get
            {
                return _EstadoIDPoliza;
            }

            set
            {
                _EstadoIDPoliza = value;
            }
        }
        public String EstadoIDPolizaAlumno
        {
            get
            {
                return _EstadoIDPolizaAlumno;
            }

            set
            {
                _EstadoIDPolizaAlumno = value;
            }
        }
        /// <summary>
        /// PeriodoID is a non-nullable short, so it reads 0 until set and cannot record an absent
        /// value.
        /// </summary>
        public short PeriodoID { get; set; }
        /// <summary>
        /// MateriaID is nullable and starts null; a test such as MateriaID == 0 returns false while
        /// it is null.
        /// </summary>
        public short? MateriaID { get; set; }
    }
}
