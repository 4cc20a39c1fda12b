/*
 * Holds one student entry of an academic roster, with period, program, shift and section keys, the
 * student's personal data and enrollment state. The only logic is DescriTipoDocumento, which turns
 * the numeric TipoDocumentoID into a readable label each time it is read.
 */
using System;

namespace PeldeZa
{
    public class ENTGetNominaAcademica_Result
    {
        /// <summary>
        /// The backing field starts as an empty string, so an unmapped code reads as empty until
        /// something is assigned.
        /// </summary>
        private string FMDescriTipoDocumento = string.Empty;

        public int RegNominaID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }

        public bool VisualizarSN { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }


        public short TipoDocumentoID { get; set; }

        /// <summary>
        /// The getter recomputes the label from TipoDocumentoID on every read for codes 0, 1, 4, 6
        /// and 7, and stores it in the backing field. For example, TipoDocumentoID 6 gives RUC.
        /// Code 3 matches no branch and returns whatever the field already held.
        /// </summary>
        public string DescriTipoDocumento {
            get { 
                if (TipoDocumentoID == 0)
                {
                    FMDescriTipoDocumento = "NO DEFINIDO";
                }
                else if (TipoDocumentoID == 1)
                {
                    FMDescriTipoDocumento = "DOCUMENTO NACIONAL DE IDENTIDAD";
                }
                else if (TipoDocumentoID == 4)
                {
                    FMDescriTipoDocumento = "CUI.DOCUMENTO DE IDENTIDAD";
                }
                else if (TipoDocumentoID == 6)
                {
                    FMDescriTipoDocumento = "RUC";
                }
                else if (TipoDocumentoID == 7)
                {
                    FMDescriTipoDocumento = "PASAPORTE";
                }
                return FMDescriTipoDocumento;
            }
            // A value set here only survives reads while TipoDocumentoID is an unmapped code. For
            // the five mapped codes, the next get overwrites it.
            set { FMDescriTipoDocumento = value; }
        }
        
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string CodReferencia { get; set; }
        public string NroDocumento { get; set; }
        public string Sexo { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public bool Discapacidad { get; set; }

        public int MatriculaID { get; set; }

        public string CondicionID { get; set; }
        public string EstadoIDMatricula { get; set; }
    }
}
