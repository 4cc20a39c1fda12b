/*
 * Holds one record as settable properties and no logic. RegNominaID and TipoDocumentoID are the
 * only non-nullable value types and read 0 when unset; every other numeric, date and bool member
 * is Nullable and starts as null.
 */
using System;

namespace TalreNia
{
    public class uspGetNominaAcademica_Result
    {
        public int RegNominaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, so their values lie between 0 and 255.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states: true, false, and null when no value was set.
        /// </summary>
        public Nullable<bool> VisualizarSN { get; set; }
        public short TipoDocumentoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public Nullable<bool> Discapacidad { get; set; }
        public Nullable<int> MatriculaID { get; set; }
        public string CondicionID { get; set; }
        public string EstadoIDMatricula { get; set; }
    }
}
