using System;

namespace PeldeZa
{
    /// <summary>
    /// Flat result row for a cashier-to-staff assignment. It joins cash register, branch and staff
    /// name fields.
    /// </summary>
    public class ENTGetCajaPersonaAll_Result
    {
        private string nombresCompletosPersona = string.Empty;

        public int PersonaID { get; set; }
        public short CajaID { get; set; }
        public short SucursalID { get; set; }
        public string EstadoIDCajaPersona { get; set; }
        public string NombreCaja { get; set; }
        public string TipoCajaID { get; set; }
        public string EstadoCaja { get; set; }
        public string NroAutImpresora { get; set; }
        public string ModeloImpresora { get; set; }
        public string MensajeImpresora { get; set; }
        public bool Acumulativa { get; set; }
        public bool Principal { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string NombreSucursal { get; set; }
        /// <summary>
        /// The getter always rebuilds the name from the three name parts, so any value set through
        /// the setter is overwritten on the next read.
        /// </summary>
        public string NombresCompletosPersona
        {
            get
            {
                // A null maternal surname is taken as empty; Trim() throws NullReferenceException if
                // another name part is null. The parts are joined with empty strings, so no
                // separator is inserted.
                nombresCompletosPersona = ApellidoPaterno.Trim() + "" + (ApellidoMaterno ?? string.Empty).Trim() + "" + NombresPersonal.Trim();
                return nombresCompletosPersona;
            }
            set { nombresCompletosPersona = value; }
        }
    }
}
