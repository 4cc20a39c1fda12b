/*
 * Holds one record joining CarreraID with a PensunID and its counts, credit total, duration type
 * and start date, each as a private field behind a pass-through property. No member checks ranges
 * or ties fields together, so CantidadSemestres and CantidadCuotas, for example, can be set to any
 * byte regardless of each other. An instance built with the parameterless constructor has null
 * strings, zero numbers and DateTime.MinValue in FechaInicio.
 */
using System;

using System.Data.SqlClient;

namespace PeldeZa
{
  public  class ENTGetCarrerasPensun_Result
    {
        /// <summary>
        /// carreraID and pensunID are shorts in -32768 to 32767 and read 0 until set.
        /// </summary>
        private short carreraID;
        private string nombreCarrera;
        private string codigoCarrera;
        private string tipoGestionID;
        private short pensunID;
        /// <summary>
        /// Both counts are bytes from 0 to 255; an int needs an explicit cast, and (byte)256 in an
        /// unchecked context stores 0.
        /// </summary>
        private byte cantidadSemestres;
        private byte cantidadCuotas;
        /// <summary>
        /// Decimal keeps base-10 fractions exact, e.g. three additions of 0.1m give exactly 0.3m;
        /// the setter does not round.
        /// </summary>
        private decimal totalCreditos;
        /// <summary>
        /// tipoDuracionID and descriTipoDuracion are set independently; the class never derives the
        /// text from the id.
        /// </summary>
        private string tipoDuracionID;
        /// <summary>
        /// Non-nullable, so an unset start reads DateTime.MinValue.
        /// </summary>
        private DateTime fechaInicio;
        private string nombreAbreviado;
        private string descriTipoDuracion;
        /// <summary>
        /// A string id, so it compares as text and defaults to null.
        /// </summary>
        private string tipoCarreraID;

        public ENTGetCarrerasPensun_Result()
        {
        }

        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }

            set
            {
                this.carreraID = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }

            set
            {
                this.nombreCarrera = value;
            }
        }

        public string CodigoCarrera
        {
            get
            {
                return this.codigoCarrera;
            }

            set
            {
                this.codigoCarrera = value;
            }
        }

        public string TipoGestionID
        {
            get
            {
                return this.tipoGestionID;
            }

            set
            {
                this.tipoGestionID = value;
            }
        }

        public short PensunID
        {
            get
            {
                return this.pensunID;
            }

            set
            {
                this.pensunID = value;
            }
        }

        public byte CantidadSemestres
        {
            get
            {
                return this.cantidadSemestres;
            }

            set
            {
                this.cantidadSemestres = value;
            }
        }

        public byte CantidadCuotas
        {
            get
            {
                return this.cantidadCuotas;
            }

            set
            {
                this.cantidadCuotas = value;
            }
        }

        public decimal TotalCreditos
        {
            get
            {
                return this.totalCreditos;
            }

            set
            {
                this.totalCreditos = value;
            }
        }

        public string TipoDuracionID
        {
            get
            {
                return this.tipoDuracionID;
            }

            set
            {
                this.tipoDuracionID = value;
            }
        }

        public DateTime FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }

            set
            {
                this.fechaInicio = value;
            }
        }

        public string NombreAbreviado
        {
            get
            {
                return this.nombreAbreviado;
            }

            set
            {
                this.nombreAbreviado = value;
            }
        }

        public string DescriTipoDuracion
        {
            get
            {
                return this.descriTipoDuracion;
            }

            set
            {
                this.descriTipoDuracion = value;
            }
        }

        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }

            set
            {
                this.tipoCarreraID = value;
            }
        }
    }
}
