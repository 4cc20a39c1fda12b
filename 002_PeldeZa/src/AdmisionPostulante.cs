/*
 * Ties a PostulanteID and CarreraID to one Admision through AdmisionID and the Admision reference,
 * and records its Nota, state and withdrawal data.
 */
using System;

namespace PeldeZa
{
    public class AdmisionPostulante
    {
        public int AdmisionPostulanteID { get; set; }
        public short AdmisionID { get; set; }
        public short CarreraID { get; set; }
        public int PostulanteID { get; set; }
        /// <summary>
        /// Nota is a byte, so it can only hold whole values from 0 to 255.
        /// </summary>
        public byte Nota { get; set; }
        public int MatriculaID { get; set; }
        public string EstadoID { get; set; }
        public byte MotivoRetiroID { get; set; }
        public string Observaciones { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Admision Admision { get; set; }
    }
}
