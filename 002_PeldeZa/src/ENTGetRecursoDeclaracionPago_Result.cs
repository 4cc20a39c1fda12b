/*
 * Describes one stored file resource and the context it is attached to: company, period, career,
 * semester, subject, shift, section, a table name with a field key, and a person. It also holds
 * file name, original name, extension, size and dates. Only NombreArchivoConExtension is derived.
 */
using System;

namespace PeldeZa
{
    public class ENTGetRecursoDeclaracionPago_Result
    {
        public ENTGetRecursoDeclaracionPago_Result() { }

        public System.Int32 RecursoID { get; set; }
        public System.String EmpresaID { get; set; }
        public System.Int16 PeriodoID { get; set; }
        public System.Int16 CarreraID { get; set; }
        public System.Byte SemestreID { get; set; }
        public System.Int16 MateriaID { get; set; }
        public System.Byte TurnoID { get; set; }
        public System.String SeccionID { get; set; }
        public System.String Tabla { get; set; }
        public System.Int32 CampoID { get; set; }
        public System.String TipoPersonaID { get; set; }
        public System.Int32 PersonaID { get; set; }
        public System.String NombreArchivo { get; set; }
        public System.String NombreArchivoOriginal { get; set; }
        public System.String ExtensionArchivo { get; set; }
        public System.Int32 PesoArchivo { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaBaja { get; set; }

        /// <summary>
        /// Joins the name and extension with a dot on every read, so "acta" and "pdf" give
        /// "acta.pdf". A null part concatenates as empty, so a null extension gives "acta.". A
        /// value assigned through the setter is lost on the next read.
        /// </summary>
        public string NombreArchivoConExtension
        {
            get
            {
                _NombreArchivoConExtension = this.NombreArchivo + "." + this.ExtensionArchivo;
                return _NombreArchivoConExtension;
            }
            set
            {
                _NombreArchivoConExtension = value;
            }
        }
        /// <summary>
        /// This starting empty string is never returned, because the getter overwrites it first.
        /// </summary>
        private string _NombreArchivoConExtension = String.Empty;
    }
}
