/*
 * Holds one account record: several small numeric codes, a short account identifier, a name, a
 * status and three further text values. Each private field is exposed by a property of the same
 * name that stores and returns the value as given, without validation. No property reads another,
 * so a caller can fill them in any order after the empty constructor.
 */
using System;

namespace PeldeZa {
    public class ENTGetCuentas_Result{

        /// <summary>
        /// TipoInternaContable, ClaseID and TipoCuentaContableID are bytes, so only values from 0
        /// to 255 can be stored in them.
        /// </summary>
        private byte tipoInternaContable;
        private byte claseID;
        /// <summary>
        /// CuentaID, GrupoID and SucursalID are short, limited to -32768 to 32767.
        /// </summary>
        private short cuentaID;
        private short grupoID;
        private String nombreCuenta;
        private String estadoID;
        private short sucursalID;
        private byte tipoCuentaContableID;
        /// <summary>
        /// Visible is a String, not a bool, so it holds whatever text the caller assigns and is
        /// null until then.
        /// </summary>
        private String visible;
        /// <summary>
        /// CtaSis and CtaCnt are independent strings, and the class keeps no link between them or
        /// to CuentaID.
        /// </summary>
        private String ctaSis;
        private String ctaCnt;
       /// <summary>
       /// Leaves all strings null and all numeric codes 0.
       /// </summary>
       public ENTGetCuentas_Result () {
       }

        public byte TipoInternaContable {
            get {
                return this.tipoInternaContable;
            }
            set {
                this.tipoInternaContable = value;
            }
        }

        public byte ClaseID {
            get {
                return this.claseID;
            }
            set {
                this.claseID = value;
            }
        }

        public short CuentaID {
            get {
                return this.cuentaID;
            }
            set {
                this.cuentaID = value;
            }
        }

        public short GrupoID {
            get {
                return this.grupoID;
            }
            set {
                this.grupoID = value;
            }
        }

        public String NombreCuenta {
            get {
                return this.nombreCuenta;
            }
            set {
                this.nombreCuenta = value;
            }
        }

        public String EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }

        public short SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }

        public byte TipoCuentaContableID {
            get {
                return this.tipoCuentaContableID;
            }
            set {
                this.tipoCuentaContableID = value;
            }
        }

        public String Visible {
            get {
                return this.visible;
            }
            set {
                this.visible = value;
            }
        }

        public String CtaSis {
            get {
                return this.ctaSis;
            }
            set {
                this.ctaSis = value;
            }
        }

        public String CtaCnt {
            get {
                return this.ctaCnt;
            }
            set {
                this.ctaCnt = value;
            }
        }

    }
}
