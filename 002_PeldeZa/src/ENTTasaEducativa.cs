/*
 * Carries one record's values as a plain mutable object: a parameterless constructor and a private
 * backing field per public get/set property, with no logic in the accessors. Three properties
 * carry Required attributes with Spanish messages, and these are evaluated only when a caller runs
 * DataAnnotations validation over the instance. The amount is a decimal, and identifiers are short
 * or string, so unset numeric keys read 0 and unset string keys read null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTTasaEducativa
    {
        private short tasaEducativaID;
        private short tipoTasaID;
        private string nombreTasa;
        /// <summary>
        /// Decimal keeps base-10 amounts exact, so 0.10 plus 0.20 equals 0.30 here, unlike with
        /// double; it defaults to 0.
        /// </summary>
        private decimal costoTasa;
        /// <summary>
        /// Account and currency keys are plain strings with no format check; null, empty or any
        /// text is stored.
        /// </summary>
        private string cuentaID;
        private string monedaID;
        private string estadoTasaID;
        /// <summary>
        /// Both flags default to false and are independent of each other and of CostoTasa.
        /// </summary>
        private bool montoEditable;
        private bool web;
        /// <summary>
        /// Non-nullable timestamps that read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaID;
        private int usuarioModID;
        /// <summary>
        /// A short scope key from -32768 to 32767, 0 when unset.
        /// </summary>
        private short sucursalID;
        private string empresaID;

        /// <summary>
        /// Starts every field at its default value.
        /// </summary>
        public ENTTasaEducativa()
        {
        }
        public short TasaEducativaID
        {
            get
            {
                return this.tasaEducativaID;
            }
            set
            {
                this.tasaEducativaID = value;
            }
        }
        [Required(ErrorMessage = "Debe seleccionar el tipo")]
        public short TipoTasaID
        {
            get
            {
                return this.tipoTasaID;
            }
            set
            {
                this.tipoTasaID = value;
            }
        }
        /// <summary>
        /// Required with AllowEmptyStrings left false rejects null, empty and whitespace-only
        /// names.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el nombre")]
        public string NombreTasa
        {
            get
            {
                return this.nombreTasa;
            }
            set
            {
                this.nombreTasa = value;
            }
        }
        [Required(ErrorMessage = "Debe digitar el precio")]
        public decimal CostoTasa
        {
            get
            {
                return this.costoTasa;
            }
            set
            {
                this.costoTasa = value;
            }
        }
        public string CuentaID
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
        public string MonedaID
        {
            get
            {
                return this.monedaID;
            }
            set
            {
                this.monedaID = value;
            }
        }
        public string EstadoTasaID
        {
            get
            {
                return this.estadoTasaID;
            }
            set
            {
                this.estadoTasaID = value;
            }
        }
        public bool MontoEditable
        {
            get
            {
                return this.montoEditable;
            }
            set
            {
                this.montoEditable = value;
            }
        }
        public bool Web
        {
            get
            {
                return this.web;
            }
            set
            {
                this.web = value;
            }
        }
        public DateTime FechaAlta
        {
            get
            {
                return this.fechaAlta;
            }
            set
            {
                this.fechaAlta = value;
            }
        }
        public DateTime FechaUltMod
        {
            get
            {
                return this.fechaUltMod;
            }
            set
            {
                this.fechaUltMod = value;
            }
        }
        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }
            set
            {
                this.usuarioAltaID = value;
            }
        }
        public int UsuarioModID
        {
            get
            {
                return this.usuarioModID;
            }
            set
            {
                this.usuarioModID = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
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
    }
}
