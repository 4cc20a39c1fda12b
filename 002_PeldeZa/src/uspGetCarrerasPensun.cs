/*
 * Holds one program's curriculum data as a plain object whose properties read and write private
 * fields directly. No property computes from another. For example, TotalCreditos is not derived
 * from CantidadSemestres, so callers must set each value themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCarrerasPensun
    {
        private short _carreraID;
        private string _nombreCarrera;
        private string _codigoCarrera;
        private string _tipoGestionID;
        private short _pensunID;
        /// <summary>
        /// CantidadSemestres and CantidadCuotas are bytes, so each is limited to 0 to 255 and
        /// defaults to 0.
        /// </summary>
        private byte _cantidadSemestres;
        private byte _cantidadCuotas;
        /// <summary>
        /// Decimal keeps credit totals exact, including fractional values.
        /// </summary>
        private decimal _totalCreditos;
        private string _tipoDuracionID;
        /// <summary>
        /// A non-nullable date, so an unset start date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _fechaInicio;
        private string _nombreAbreviado;
        /// <summary>
        /// A free-text description stored alongside TipoDuracionID. The class does not keep the two
        /// in step.
        /// </summary>
        private string _descriTipoDuracion;

        public short CarreraID { get => _carreraID; set => _carreraID = value; }

        public string NombreCarrera { get => _nombreCarrera; set => _nombreCarrera = value; }

        public string CodigoCarrera { get => _codigoCarrera; set => _codigoCarrera = value; }

        public string TipoGestionID { get => _tipoGestionID; set => _tipoGestionID = value; }

        public short PensunID { get => _pensunID; set => _pensunID = value; }

        public byte CantidadSemestres { get => _cantidadSemestres; set => _cantidadSemestres = value; }

        public byte CantidadCuotas { get => _cantidadCuotas; set => _cantidadCuotas = value; }

        public decimal TotalCreditos { get => _totalCreditos; set => _totalCreditos = value; }

        public string TipoDuracionID { get => _tipoDuracionID; set => _tipoDuracionID = value; }

        public DateTime FechaInicio { get => _fechaInicio; set => _fechaInicio = value; }

        public string NombreAbreviado { get => _nombreAbreviado; set => _nombreAbreviado = value; }

        public string DescriTipoDuracion { get => _descriTipoDuracion; set => _descriTipoDuracion = value; }
    }
}
