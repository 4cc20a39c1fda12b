/*
 * Carries one row of cash-delivery report values as a plain mutable object, with six private
 * fields behind get/set properties and no logic. The empty constructor leaves the strings null,
 * both amounts at zero and FechaAlta at DateTime.MinValue.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;

namespace PeldeZa
{
    public class RepEntregasDeCaja
    {
        //============ INICIO: Propiedades ============
        string _Tipo;
        string _Descripcion;
        decimal _Monto;
        /// <summary>
        /// TotalGeneral is stored per row and is not summed here from Monto, so each row holds
        /// whatever total the caller assigns.
        /// </summary>
        decimal _TotalGeneral;
        DateTime _FechaAlta;
        /// <summary>
        /// DescriTipoIE is a separate string from Tipo, and setting one never updates the other.
        /// </summary>
        string _DescriTipoIE;
        //============ FINAL: Propiedades ============
        //============ INICIO: Constructor ============
        public RepEntregasDeCaja()
        {
        }
        //============ FINAL: Constructor ============

        //============ INICIO: Encapsulado ============
        public string Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public decimal Monto
        {
            get { return _Monto; }
            set { _Monto = value; }
        }
        public decimal TotalGeneral
        {
            get { return _TotalGeneral; }
            set { _TotalGeneral = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public string DescriTipoIE
        {
            get { return _DescriTipoIE; }
            set { _DescriTipoIE = value; }
        }
        //============ FINAL: Encapsulado ============
    }
}
