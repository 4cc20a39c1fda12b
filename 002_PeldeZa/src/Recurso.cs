/*
 * Holds the metadata of one stored file, keyed by company and academic fields, a Tabla name with
 * CampoID, and a person type with PersonaID; it has no logic and links to no other object.
 */
using System;

namespace PeldeZa
{
    public class Recurso
    {
        public Recurso()
        {
        }

        public int RecursoID { get; set; }
        public String EmpresaID { get; set; }
        public Int16 PensunID { get; set; }
        public int PlanEstudiosID { get; set; }
        public Int16 PeriodoID { get; set; }
        public Int16 CarreraID { get; set; }
        public Byte SemestreID { get; set; }
        public Int16 MateriaID { get; set; }
        public Byte TurnoID { get; set; }
        public String SeccionID { get; set; }
        public String Tabla { get; set; }
        public int CampoID { get; set; }
        public String TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public String NombreArchivo { get; set; }
        public String NombreArchivoOriginal { get; set; }
        public String ExtensionArchivo { get; set; }
        /// <summary>
        /// As an int, the largest size it can store is 2,147,483,647.
        /// </summary>
        public int PesoArchivo { get; set; }
        public DateTime FechaAlta { get; set; }
        /// <summary>
        /// This field cannot be null, so a record with no FechaBaja set reads DateTime.MinValue.
        /// </summary>
        public DateTime FechaBaja { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }

    }
}
