/*
 * Holds one record as settable properties with no logic; RegNominaID is the only non-nullable
 * value type and reads 0 until set.
 */
using System;

namespace TalreNia
{
    public class uspGetNominaXPeriodo_Result
    {
        public int RegNominaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        /// <summary>
        /// MateriaID has no counterpart in uspGetNominaAcademica_Result, which otherwise has the
        /// members around it with the same types.
        /// </summary>
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        public Nullable<bool> VisualizarSN { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
    }
}
