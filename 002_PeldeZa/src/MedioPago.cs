/*
 * Holds one MedioPago row as plain get/set properties with no logic and no links to other objects.
 * The constructor leaves every field at its default, so strings start null, numbers 0 and Editable
 * false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MedioPago
    {
        #region Atributos

        private Int16 medioPagoId;
        private string descripcion;
        /// <summary>
        /// AfectaBanco, PideNroCheque, PideNroVoucher and PideNroTarjeta are strings while Editable
        /// is a bool, so callers must compare them with whatever string values the data holds
        /// rather than test them as true or false. A null value means the field was never set.
        /// </summary>
        private string afectaBanco;
        private string pideNroCheque;
        private string pideNroVoucher;
        private string estadoId;
        private string pideNroTarjeta;
        private Int16 cuentaId;
        private bool editable;
        private Int16 sucursalId;
        private string empresaId;

        #endregion

        public MedioPago()
        { }
       #region Propiedades
        public Int16 MedioPagoID
        { get { return medioPagoId; } set { medioPagoId = value; } }
        public string Descripcion
        { get { return descripcion; } set { descripcion = value; } }
        public string AfectaBanco
        { get { return afectaBanco; } set { afectaBanco = value; } }
        public string PideNroCheque
        { get { return pideNroCheque; } set { pideNroCheque = value; } }
        public string PideNroVoucher
        { get { return pideNroVoucher; } set { pideNroVoucher = value; } }
        public string EstadoID
        { get { return estadoId; } set { estadoId = value; } }
        public string PideNroTarjeta
        { get { return pideNroTarjeta; } set { pideNroTarjeta = value; } }
        public Int16 CuentaID
        { get { return cuentaId; } set { cuentaId = value; } }
        public bool Editable
        { get { return editable; } set { editable = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }
        #endregion
    }
}
