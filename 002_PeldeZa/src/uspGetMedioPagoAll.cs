/*
 * Holds one record of twelve values in a mutable object that has no logic of its own. It has a
 * public parameterless constructor and a public get/set property over each private field, with no
 * validation or conversion between them. Callers create it empty and then assign properties in any
 * order. Each getter returns the last value set, or the type's default if nothing was set.
 * AfectaBanco and the three Pide properties are strings, while Editable is a bool, so code reading
 * them must treat each one by its declared type.
 */
namespace PeldeZa
{
    public class uspGetMedioPagoAll
    {
        /// <summary>
        /// A short, so it only holds values from -32768 to 32767. It stays 0 until set, so a 0 read
        /// back cannot be told apart from a value that was never assigned.
        /// </summary>
        short medioPagoID;
        string descripcion;
        /// <summary>
        /// Typed string rather than bool, and nothing checks its content. It is null until
        /// assigned, as are the three Pide fields that follow.
        /// </summary>
        string afectaBanco;
        string pideNroCheque;
        string pideNroVoucher;
        string pideNroTarjeta;
        /// <summary>
        /// This is also a short. Assigning an int to it needs an explicit cast: in an unchecked
        /// context (short)40000 wraps to -25536 instead of failing.
        /// </summary>
        short cuentaID;
        string empresaID;
        string ctaCnt;
        string nombreCuenta;
        /// <summary>
        /// This is the only bool in the class. It reads false until set, whatever the other
        /// flag-like string fields hold.
        /// </summary>
        bool editable;
        string estadoID;
        /// <summary>
        /// Leaves every field at its default: the shorts are 0, Editable is false and all the
        /// strings are null.
        /// </summary>
        public uspGetMedioPagoAll()
        {
        }
        public short MedioPagoID
        {
            get
            {
                return this.medioPagoID;
            }
            set
            {
                this.medioPagoID = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
        public string AfectaBanco
        {
            get
            {
                return this.afectaBanco;
            }
            set
            {
                this.afectaBanco = value;
            }
        }
        public string PideNroCheque
        {
            get
            {
                return this.pideNroCheque;
            }
            set
            {
                this.pideNroCheque = value;
            }
        }
        public string PideNroVoucher
        {
            get
            {
                return this.pideNroVoucher;
            }
            set
            {
                this.pideNroVoucher = value;
            }
        }
        public string PideNroTarjeta
        {
            get
            {
                return this.pideNroTarjeta;
            }
            set
            {
                this.pideNroTarjeta = value;
            }
        }
        public short CuentaID
        {
            get
            {
                return this.cuentaID;
            }
            set
            {
                this.cuentaID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
        /// <summary>
        /// CtaCnt and NombreCuenta are stored independently of CuentaID. Changing one does not
        /// update the others, so callers must keep them consistent themselves.
        /// </summary>
        public string CtaCnt
        {
            get
            {
                return this.ctaCnt;
            }
            set
            {
                this.ctaCnt = value;
            }
        }
        public string NombreCuenta
        {
            get
            {
                return this.nombreCuenta;
            }
            set
            {
                this.nombreCuenta = value;
            }
        }
        public bool Editable
        {
            get
            {
                return this.editable;
            }
            set
            {
                this.editable = value;
            }
        }
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

    }
}
