/*
 * Mutable holder for one record's values: a parameterless constructor and a backing field per
 * public get/set property, with accessors that pass values through unchanged.
 * System.ComponentModel.DataAnnotations is imported, but no property carries a validation
 * attribute, so a DataAnnotations validator finds nothing to reject here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTTipoModBiblioteca
    {
        /// <summary>
        /// An int key, 0 until assigned.
        /// </summary>
        private int tipoModBibliotecaID;
        private string tipoID;
        private string nombre;
        /// <summary>
        /// Descriptive strings are free text, null on construction, and any value, including empty,
        /// is stored.
        /// </summary>
        private string paisOrigen;
        private string observacion;
        /// <summary>
        /// Non-nullable timestamps that read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// User identifiers are strings in this class, so unset values are null rather than 0, and
        /// any text is accepted.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// A short scope key limited to -32768 through 32767.
        /// </summary>
        private short sucursalID;
        private string empresaID;

        /// <summary>
        /// Leaves every field at its default; callers set values through the properties.
        /// </summary>
        public ENTTipoModBiblioteca()
        {
        }
        public int TipoModBibliotecaID
        {
            get
            {
                return this.tipoModBibliotecaID;
            }
            set
            {
                this.tipoModBibliotecaID = value;
            }
        }
        public string TipoID
        {
            get
            {
                return this.tipoID;
            }
            set
            {
                this.tipoID = value;
            }
        }
        public string Nombre
        {
            get
            {
                return this.nombre;
            }
            set
            {
                this.nombre = value;
            }
        }
        public string PaisOrigen
        {
            get
            {
                return this.paisOrigen;
            }
            set
            {
                this.paisOrigen = value;
            }
        }
        public string Observacion
        {
            get
            {
                return this.observacion;
            }
            set
            {
                this.observacion = value;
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
        public string UsuarioAltaID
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
        public string UsuarioModID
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
