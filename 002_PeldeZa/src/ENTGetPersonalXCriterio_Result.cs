/*
 * Holds one staff member found by a search. Compared with ENTGetPersonalPorID_Result it has no
 * joined names, password or photo flag, but it adds IdAnterior, ExcluirCotejoConAgenda and
 * EmpresaID.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// One staff member found by GetPersonalXCriterio.
    /// </summary>
    public class ENTGetPersonalXCriterio_Result
    {
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// ProfesionID, AniosExperiencia, AreaID and SucursalID are nullable here. Copying them
        /// into the non-nullable fields of ENTGetPersonalPorID_Result needs an explicit choice for
        /// null, such as GetValueOrDefault(), which gives 0.
        /// </summary>
        public short? ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public byte? AniosExperiencia { get; set; }
        public DateTime? FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// IdAnterior is an int? with no counterpart in the other staff type.
        /// </summary>
        public int? IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public DateTime? FechaSalida { get; set; }
        public short? AreaID { get; set; }
        public bool? ExcluirCotejoConAgenda { get; set; }
        public string Color { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
