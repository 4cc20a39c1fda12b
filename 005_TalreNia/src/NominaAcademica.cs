/*
 * Holds one NominaAcademica row keyed by RegNominaID, linking PeriodoID, CarreraID, MateriaID,
 * AlumnoID and related values by ID alone, with no navigation references and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class NominaAcademica
    {
        public int RegNominaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are nullable bytes, limited to 0 to 255.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        /// <summary>
        /// VisualizarSN is a nullable bool, so besides true or false it can also be null.
        /// </summary>
        public Nullable<bool> VisualizarSN { get; set; }
        public string CondicionID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
