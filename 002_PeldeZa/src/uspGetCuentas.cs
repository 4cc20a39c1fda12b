/*
 * Holds one account record as a mutable object whose properties each pass a single private field
 * through unchanged. The empty constructor leaves the Byte and Int16 fields at 0 and the five
 * strings (NombreCuenta, EstadoID, Visible, CtaSis and CtaCnt) at null until they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCuentas
    {
        /// <summary>
        /// TipoInternaContable, ClaseID and TipoCuentaContableID are Byte values limited to 0 to
        /// 255, while CuentaID, GrupoID and SucursalID are Int16.
        /// </summary>
        private Byte tipoInternaContable;
        private Byte claseID;
        private Int16 cuentaID;
        private Int16 grupoID;
        private String nombreCuenta;
        private String estadoID;
        private Int16 sucursalID;
        private Byte tipoCuentaContableID;
        /// <summary>
        /// Visible is a String rather than a Boolean, so any text can be stored and no true or
        /// false conversion takes place here.
        /// </summary>
        private String visible;
        private String ctaSis;
        private String ctaCnt;

        public uspGetCuentas()
        {
        }

        public Byte TipoInternaContable
        {
            get { return tipoInternaContable; }
            set { tipoInternaContable = value; }
        }

        public Byte ClaseID
        {
            get { return claseID; }
            set { claseID = value; }
        }

        public Int16 CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public Int16 GrupoID
        {
            get { return grupoID; }
            set { grupoID = value; }
        }

        public String NombreCuenta
        {
            get { return nombreCuenta; }
            set { nombreCuenta = value; }
        }

        public String EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public Byte TipoCuentaContableID
        {
            get { return tipoCuentaContableID; }
            set { tipoCuentaContableID = value; }
        }

        public String Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public String CtaSis
        {
            get { return ctaSis; }
            set { ctaSis = value; }
        }

        public String CtaCnt
        {
            get { return ctaCnt; }
            set { ctaCnt = value; }
        }
    }
}
