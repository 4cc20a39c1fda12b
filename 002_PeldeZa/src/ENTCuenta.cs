/*
 * Holds one Cuenta record as a mutable object in which most properties read and write a private
 * field unchanged. The exception is CodigoDescriCuenta, whose getter rebuilds a display text from
 * CtaCnt and NombreCuenta on every read and stores it in its backing field before returning it.
 * CantEgresos and CantIngresos are plain counts set by the caller, and nothing here computes them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCuenta
    {
        private short cuentaID;
        private byte tipoInternaContable;
        private byte claseID;
        private short grupoID;
        /// <summary>
        /// CtaCnt and CtaSis are separate strings, and only CtaCnt feeds CodigoDescriCuenta.
        /// </summary>
        private string ctaCnt;
        private string nombreCuenta;
        private byte tipoCuentaContableID;
        private string ctaSis;
        /// <summary>
        /// Visible is a string rather than a bool and is kept exactly as stored.
        /// </summary>
        private string visible;
        private short personaID;
        private string estadoID;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Nothing in the class counts anything, so these stay 0 until assigned.
        /// </summary>
        private int cantEgresos;
        private int cantIngresos;
        private string codigoDescriCuenta;

        public ENTCuenta() {}

        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public byte TipoInternaContable
        {
            get { return tipoInternaContable; }
            set { tipoInternaContable = value; }
        }

        public byte ClaseID
        {
            get { return claseID; }
            set { claseID = value; }
        }

        public short GrupoID
        {
            get { return grupoID; }
            set { grupoID = value; }
        }

        public string CtaCnt
        {
            get { return ctaCnt; }
            set { ctaCnt = value; }
        }

        public string NombreCuenta
        {
            get { return nombreCuenta; }
            set { nombreCuenta = value; }
        }

        public byte TipoCuentaContableID
        {
            get { return tipoCuentaContableID; }
            set { tipoCuentaContableID = value; }
        }
        
        public string CtaSis
        {
            get { return ctaSis; }
            set { ctaSis = value; }
        }

        public string Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public short PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }
        
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        
        public int CantEgresos
        {
            get { return cantEgresos; }
            set { cantEgresos = value; }
        }

        public int CantIngresos
        {
            get { return cantIngresos; }
            set { cantIngresos = value; }
        }

        public String CodigoDescriCuenta
        {
            get 
            { 
                // String concatenation turns a null CtaCnt or NombreCuenta into empty text, so
                // this never throws. With CtaCnt "1011" and NombreCuenta "Caja", the result is
                // "1011 - Caja".
                codigoDescriCuenta = ctaCnt + " - " + nombreCuenta;
                // When CtaCnt is null or empty, the text begins with " - ". Substring(1, Length -
                // 1) then drops only the first character, the space. So "" and "Caja" give "-
                // Caja", and two nulls give "- ".
                if (codigoDescriCuenta.StartsWith(" - "))
                {
                    codigoDescriCuenta = codigoDescriCuenta.Substring(1, codigoDescriCuenta.Length - 1);
                }
                return codigoDescriCuenta; 
            }
            // A value assigned here is overwritten by the next read of the getter, so reads always
            // return the rebuilt text.
            set { codigoDescriCuenta = value; }
        }
    }

    #endregion
}
