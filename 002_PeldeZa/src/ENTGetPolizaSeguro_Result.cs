/*
 * Holds one record of seven values in private fields, each behind a public property whose getter
 * and setter only read and write that field, with no checks. The two dates are nullable and start
 * null, and every other field keeps its type default until assigned.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPolizaSeguro_Result
    {
        /// <summary>
        /// PolizaID is Int16, the same width as PolizaID in the student record class, so values
        /// copy across without a cast.
        /// </summary>
        private Int16 _PolizaID;
        private String _AseguradoraID;
        private String _NroPoliza;
        /// <summary>
        /// FechaInicio and FechaFin are not ordered by any check; a null in either makes lifted
        /// comparisons return false.
        /// </summary>
        private Nullable<System.DateTime> _FechaInicio;
        private Nullable<System.DateTime> _FechaFin;
        private String _NombreAseguradora;
        /// <summary>
        /// EstadoID is text, null on a new instance.
        /// </summary>
        private String _EstadoID;
        public ENTGetPolizaSeguro_Result()
        {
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
        public String EstadoID
        {
            get
            {
                return _EstadoID;
            }

            set
            {
                _EstadoID = value;
            }
        }
    }
}
