/*
 * Holds one staff member record: identity, contact, document, employment and audit fields, plus
 * nine collections of related records such as schedules, attendance, salary, roles and branches.
 * Scalar properties do no validation, so any string is accepted, including null or empty. Nullable
 * types leave dates, flags and numeric keys unset until they are assigned. The class is partial,
 * so other declarations can extend it.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Personal
    {
        /// <summary>
        /// Creates all nine collections as empty HashSet instances, so a new Personal can be looped
        /// over or filled right away. A HashSet uses each item's Equals, so adding the same object
        /// twice keeps only one copy.
        /// </summary>
        public Personal()
        {
            this.HorarioDisponibilidadColor = new HashSet<HorarioDisponibilidadColor>();
            this.PlanEstudiosDetalle = new HashSet<PlanEstudiosDetalle>();
            this.RegistroAsistencia = new HashSet<RegistroAsistencia>();
            this.Horario = new HashSet<Horario>();
            this.HorarioAdministrativo = new HashSet<HorarioAdministrativo>();
            this.CajaPersona = new HashSet<CajaPersona>();
            this.PersonalSueldo = new HashSet<PersonalSueldo>();
            this.PersonalRol = new HashSet<PersonalRol>();
            this.PersonalSucursal = new HashSet<PersonalSucursal>();
        }
    
        /// <summary>
        /// PersonalID is a non-nullable int, so on a new instance it is 0 until something sets it.
        /// </summary>
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public string TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Sexo { get; set; }
        public string Email { get; set; }
        public Nullable<short> ProfesionID { get; set; }
        public string UltimoTitulo { get; set; }
        public Nullable<byte> AniosExperiencia { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string CuentaID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> IdAnterior { get; set; }
        public string EstadoCivil { get; set; }
        public string Password { get; set; }
        public string PasswordTemporal { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public Nullable<short> AreaID { get; set; }
        public Nullable<bool> ExcluirCotejoConAgenda { get; set; }
        public string Color { get; set; }
        public Nullable<bool> RestablecerPassword { get; set; }
        public Nullable<bool> FotoSN { get; set; }
        public Nullable<bool> ColaboradorExterno { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// These collections are virtual, so a derived class can override how they are read or set.
        /// Any setter can replace the empty set made in the constructor with another ICollection or
        /// with null.
        /// </summary>
        public virtual ICollection<HorarioDisponibilidadColor> HorarioDisponibilidadColor { get; set; }
        public virtual ICollection<PlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }
        public virtual ICollection<RegistroAsistencia> RegistroAsistencia { get; set; }
        public virtual ICollection<Horario> Horario { get; set; }
        public virtual ICollection<HorarioAdministrativo> HorarioAdministrativo { get; set; }
        public virtual ICollection<CajaPersona> CajaPersona { get; set; }
        public virtual ICollection<PersonalSueldo> PersonalSueldo { get; set; }
        public virtual ICollection<PersonalRol> PersonalRol { get; set; }
        public virtual ICollection<PersonalSucursal> PersonalSucursal { get; set; }
    }
}
