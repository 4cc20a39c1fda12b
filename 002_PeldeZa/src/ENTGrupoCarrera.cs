/*
 * Career group entity holding IDs, creation date and a linked ENTCarrera object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGrupoCarrera
    {
        public short GrupoCarreraID { get; set; }

        /// <summary>
        /// Data-annotation validators reject null, empty or whitespace-only CodigoGrupo, reporting
        /// this message, since empty strings are not allowed by default.
        /// </summary>
        [Required(ErrorMessage ="Debe digitar un nombre identificador de grupo")]
        public string CodigoGrupo { get; set; }
        public short CarreraID { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        /// <summary>
        /// This object and CarreraID are separate properties, so setting one does not update the
        /// other.
        /// </summary>
        public ENTCarrera Carrera { get; set; }
    }
}
