/*
 * Holds one flat record that combines fields under Postulante, Admision, Periodo, Carrera,
 * Institucion and Matricula names as settable properties. It has no methods, checks or shared
 * state, so members can be set in any order, and value-type fields left unset read as zero.
 */
using System;

namespace PeldeZa
{
    public class uspGetPostulantesAdmisionAll
    {
        public int AdmisionPostulanteID { get; set; }
        public short AdmisionID { get; set; }
        public int PostulanteID { get; set; }
        /// <summary>
        /// Nota is a byte, so values outside 0 to 255 cannot be stored.
        /// </summary>
        public byte Nota { get; set; }
        public int MatriculaID { get; set; }
        /// <summary>
        /// This status string, EstadoIDAdmision and EstadoIDMatricula are separate fields, and
        /// nothing here keeps them consistent with one another.
        /// </summary>
        public string EstadoIDPostulante { get; set; }
        public byte MotivoRetiroIDPostulante { get; set; }
        public System.DateTime FechaRegistro { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string PaisIDNacionalidad { get; set; }
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string UbigeoIDDireccion { get; set; }
        /// <summary>
        /// Unlike FechaRegistro, this date is nullable, so it can be absent.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public short IdiomaMaternoID { get; set; }
        public string Email { get; set; }
        public byte ModalidadAdmisionID { get; set; }
        public byte ModalidadAdmisionExoneracionID { get; set; }
        public string DescripcionAdmision { get; set; }
        public string EstadoIDAdmision { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoAlternativo { get; set; }
        public string DireccionDomicilio { get; set; }
        public int InstitucionProcedenciaID { get; set; }
        public byte MedioComunicacionID { get; set; }
        public byte HobbieID { get; set; }
        public string NombreInstitucion { get; set; }
        public string TipoGestionID { get; set; }
        public byte MotivoRetiroIDMatricula { get; set; }
        public string EstadoIDMatricula { get; set; }
        /// <summary>
        /// These counters accept any int, and nothing relates one to the other, so code that
        /// compares them must handle any values, including zero.
        /// </summary>
        public int CantDocumentosRecibidos { get; set; }
        public int CantDocumentosARecibir { get; set; }
    }
}
