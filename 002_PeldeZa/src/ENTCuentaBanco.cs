/*
 * Holds one CuentaBanco record as a mutable object. It has plain fields, auto-properties for
 * BancoID, MonedaID and Web, and a NombreYNroCuenta text rebuilt on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCuentaBanco
    {
        private short cuentaCteID;
        private string nroCuenta;
        private string nombreCuenta;
        private string estadoID;
        private string nombreYNroCuenta = string.Empty;

        public ENTCuentaBanco() {}

        public short CuentaCteID
        {
            get { return cuentaCteID; }
            set { cuentaCteID = value; }
        }

        public string NroCuenta
        {
            get { return nroCuenta; }
            set { nroCuenta = value; }
        }

        public string NombreCuenta
        {
            get { return nombreCuenta; }
            set { nombreCuenta = value; }
        }

        public String NombreYNroCuenta
        {
            get 
            { 
                // Rebuilt from NombreCuenta and NroCuenta on every read, so the field's initial
                // empty string and any value set through the setter are replaced. "Corriente" and
                // "123" give "Corriente - 123", and two nulls give " - ".
                nombreYNroCuenta = NombreCuenta + " - " + NroCuenta;
                return nombreYNroCuenta; 
            }
            set { nombreYNroCuenta = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public short BancoID { get; set; }
        public string MonedaID { get; set; }
        public bool Web { get; set; }
    }

    #endregion
}
