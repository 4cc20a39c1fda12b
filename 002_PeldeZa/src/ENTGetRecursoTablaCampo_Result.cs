/*
 * Same file-resource shape as ENTGetRecursoDeclaracionPago_Result, but without EmpresaID. It adds
 * a last-modified date, the key of the user who added the record, and a string
 * RecursoTablaCampoID. DateTime members left unset read as DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class ENTGetRecursoTablaCampo_Result
    {
        public ENTGetRecursoTablaCampo_Result() { }

        public System.Int32 RecursoID { get; set; }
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
        public System.DateTime FechaUltMod { get; set; }
        public System.Int32 UsuarioAltaID { get; set; }

        public string NombreArchivoConExtension
        {
            get
            {
                // Rebuilt on every read, so "foto" with "jpg" gives "foto.jpg". A value assigned
                // through the setter does not survive the next read.
                _NombreArchivoConExtension = this.NombreArchivo + "." + this.ExtensionArchivo;
                return _NombreArchivoConExtension;
            }
            set
            {
                _NombreArchivoConExtension = value;
            }
        }
        private string _NombreArchivoConExtension = String.Empty;
        /// <summary>
        /// This key is a string here, unlike the Int32 RecursoID and CampoID.
        /// </summary>
        public string RecursoTablaCampoID { get; set; }
    }
}
