/*
 * Describes one kind of educational fee with a description, account, editable flag, state and
 * audit fields. It has no collections, so the empty constructor sets nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class TasaEducativaTipo
    {
        public TasaEducativaTipo()
        {
        }

        [Key]
        public short TasaEducativaTipoID { get; set; }

        public string Descripcion { get; set; }

        public Nullable<short> CuentaID { get; set; }

        /// <summary>
        /// Null differs from false here, and nothing in the class assigns a default.
        /// </summary>
        public Nullable<bool> Editable { get; set; }

        public string EstadoID { get; set; }

        public Nullable<System.DateTime> FechaAlta { get; set; }

        public Nullable<System.DateTime> FechaUltMod { get; set; }

        public Nullable<int> UsuarioAltaID { get; set; }

        public Nullable<int> UsuarioModID { get; set; }

        public string EmpresaID { get; set; }
    }
}
