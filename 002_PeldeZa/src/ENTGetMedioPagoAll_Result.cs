using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetMedioPagoAll_Result
    {
        // VALOR COMPARACION = "S"

        // propiedad Booleana para convertir "N" y "S" a true y false

        public short MedioPagoID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Holds the raw code; BoolAfectaBanco reads this, so a value other than exactly "S"
        /// (lowercase, padded, null) reads as false.
        /// </summary>
        public string AfectaBanco { get; set; }
        public string PideNroCheque { get; set; }
        public string PideNroVoucher { get; set; }
        public string PideNroTarjeta { get; set; }
        public short CuentaID { get; set; }
        public string EmpresaID { get; set; }
        public string CtaCnt { get; set; }
        
        public string NombreCuenta { get; set; }
        public bool Editable { get; set; }
        /// <summary>
        /// Only "A" maps to "Activo" in DescriEstado; every other value, including null, reads as
        /// "Anulado".
        /// </summary>
        public string EstadoID { get; set; }




        // ----------------------------------------------------------
        // miembros privados para porder utilizar esta propiedad
        private bool FMBoolAfectaBanco { get; set; }

        // ----------------------------------------------------------
        public bool BoolAfectaBanco {
            // funcion get para que por defecto lea los campos

            get {
                // cuando la base de datos me envia un se transforme
                // f = falso
                if (AfectaBanco == "S") {
                    // The getter overwrites the backing field on every read, so a value assigned
                    // through the setter is lost on the next get.
                    this.FMBoolAfectaBanco = true;
                }
                else {
                    // Anything but "S" counts as false, so "N", null and empty all give false.
                    this.FMBoolAfectaBanco = false;
                }
                // hago un return boolean de la funcion principal
                return this.FMBoolAfectaBanco;
            }

            // funcion para actualizar al datos y envie los un parametro de
            // true o false 

            set { this.FMBoolAfectaBanco = value; }
        }
        // ----------------------------------------------------------


        // ----------------------------------------------------------
        // miembros privados para porder utilizar esta propiedad
        private bool FMBoolPideNroCheque { get; set; }

        // ----------------------------------------------------------
        public bool BoolPideNroCheque {
            // funcion get para que por defecto lea los campos

            get {
                // cuando la base de datos me envia un se transforme
                // f = falso
                if (PideNroCheque == "S") {
                    // Same rule as BoolAfectaBanco: only an exact "S" in PideNroCheque yields
                    // true.
                    this.FMBoolPideNroCheque = true;
                }
                else {
                    this.FMBoolPideNroCheque = false;
                }
                // hago un return boolean de la funcion principal
                return this.FMBoolPideNroCheque;
            }

            // funcion para actualizar al datos y envie los un parametro de
            // true o false 

            set { this.FMBoolPideNroCheque = value; }
        }
        // ----------------------------------------------------------


        // ----------------------------------------------------------
        // miembros privados para porder utilizar esta propiedad
        private bool FMBoolPideNroVoucher { get; set; }

        // ----------------------------------------------------------
        public bool BoolPideNroVoucher {
            // funcion get para que por defecto lea los campos

            get {
                // cuando la base de datos me envia un se transforme
                // f = falso
                if (PideNroVoucher == "S") {
                    // Only an exact "S" in PideNroVoucher yields true; setting the bool does not
                    // change the string.
                    this.FMBoolPideNroVoucher = true;
                }
                else {
                    this.FMBoolPideNroVoucher = false;
                }
                // hago un return boolean de la funcion principal
                return this.FMBoolPideNroVoucher;
            }

            // funcion para actualizar al datos y envie los un parametro de
            // true o false 

            set { this.FMBoolPideNroVoucher = value; }
        }
        // ----------------------------------------------------------


        // ----------------------------------------------------------
        // miembros privados para porder utilizar esta propiedad
        private bool FMBoolPideNroTarjeta { get; set; }

        // ----------------------------------------------------------
        public bool BoolPideNroTarjeta {
            // funcion get para que por defecto lea los campos

            get {
                // cuando la base de datos me envia un se transforme
                // f = falso
                if (PideNroTarjeta == "S") {
                    // Only an exact "S" in PideNroTarjeta yields true; to persist a change, write
                    // PideNroTarjeta itself.
                    this.FMBoolPideNroTarjeta = true;
                }
                else {
                    this.FMBoolPideNroTarjeta = false;
                }
                // hago un return boolean de la funcion principal
                return this.FMBoolPideNroTarjeta;
            }

            // funcion para actualizar al datos y envie los un parametro de
            // true o false 

            set { this.FMBoolPideNroTarjeta = value; }
        }
        // ----------------------------------------------------------






        // ----------------------------------------------------------
        // miembros privados para porder utilizar esta propiedad
        private string FMDescriEstado { get; set; }

        // ----------------------------------------------------------
        public string DescriEstado {
            // Derived from EstadoID each time it is read, e.g. EstadoID "A" gives "Activo", "X"
            // gives "Anulado".
            get {
                if (EstadoID == "A") {
                    FMDescriEstado = "Activo";
                }
                else {
                    FMDescriEstado = "Anulado";
                }
                return FMDescriEstado;
            }
            // The assigned text is replaced on the next read, since the getter always recomputes
            // from EstadoID.
            set {
                FMDescriEstado = value;
            }
        }
        // ----------------------------------------------------------
        // ----------------------------------------------------------
    }
}
