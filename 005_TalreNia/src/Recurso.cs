/*
 * Holds one Recurso record with no reference properties or constructor. Its fields are nullable
 * ids from PensunID to SeccionID, a Tabla and CampoID pair, a TipoPersonaID and PersonaID pair,
 * file name, extension and size fields, and audit dates.
 */
using System;

namespace TalreNia
{
    public partial class Recurso
    {
        public int RecursoID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string Tabla { get; set; }
        public Nullable<int> CampoID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        /// <summary>
        /// PesoArchivo is a nullable int, so it can stay null and tops out at int.MaxValue,
        /// 2,147,483,647.
        /// </summary>
        public Nullable<int> PesoArchivo { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaBaja { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
    }
}
