/*
 * Describes one staff member as plain properties plus nine child collections. The PersonalRol,
 * PersonalSucursal and PersonalSueldo records point back to it through both a PersonalID and a
 * Personal reference. The constructor only fills the collections with empty lists. Nothing here
 * keeps those back-references, IDs or lists consistent with each other, so callers must do that.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace PeldeZa
{
    public class Personal
    {
        /// <summary>
        /// Starting every list empty lets callers add to or enumerate a list right after
        /// construction without null checks. The setters stay public, so a list later assigned null
        /// would need that check again.
        /// </summary>
        public Personal()
        {
            HorarioDisponibilidadColor = new List<HorarioDisponibilidadColor>();
            PlanEstudiosDetalle = new List<PlanEstudiosDetalle>();
            RegistroAsistencia = new List<RegistroAsistencia>();
            Horario = new List<Horario>();
            HorarioAdministrativo = new List<HorarioAdministrativo>();
            PersonalRol = new List<PersonalRol>();
            PersonalSucursal = new List<PersonalSucursal>();
            PersonalSueldo = new List<PersonalSueldo>();
            CajaPersona = new List<CajaPersona>();
        }

        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// Birth, entry and exit dates are nullable, so a missing date is stored as null rather
        /// than as DateTime.MinValue.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public short ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        /// <summary>
        /// This is a byte, so only 0 to 255 years fit, and a wider integer needs an explicit cast
        /// to be assigned.
        /// </summary>
        public byte AniosExperiencia { get; set; }
        public DateTime? FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        public int IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public string Password { get; set; }
        public string PasswordTemporal { get; set; }
        public DateTime? FechaSalida { get; set; }
        public short CargoID { get; set; }
        public short AreaID { get; set; }
        public bool ExcluirCotejoConAgenda { get; set; }
        public string Color { get; set; }
        public bool RestablecerPassword { get; set; }
        public bool FotoSN { get; set; }
        public bool ColaboradorExterno { get; set; }
        /// <summary>
        /// These audit timestamps are not nullable, so a record built here and never assigned reads
        /// DateTime.MinValue for both.
        /// </summary>
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public List<HorarioDisponibilidadColor> HorarioDisponibilidadColor { get; set; }
        public List<PlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }
        public List<RegistroAsistencia> RegistroAsistencia { get; set; }
        public List<Horario> Horario { get; set; }
        public List<HorarioAdministrativo> HorarioAdministrativo { get; set; }
        public List<PersonalRol> PersonalRol { get; set; }
        public List<PersonalSucursal> PersonalSucursal { get; set; }
        public List<PersonalSueldo> PersonalSueldo { get; set; }
        public List<CajaPersona> CajaPersona { get; set; }
    }
}
