/*
 * Holds one record as public get/set properties with no logic. Only HorarioAcademicoID is a
 * non-nullable value type. Every other member is Nullable or a string, so callers must expect null
 * on any of them. Because the class is partial, other partial declarations in the same assembly
 * can add members to it.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetHorarioAcademico_Result
    {
        public int HorarioAcademicoID { get; set; }
        /// <summary>
        /// Short members hold -32768 to 32767. Assigning an int such as 40000 needs a cast, and in
        /// an unchecked context that cast stores -25536.
        /// </summary>
        public Nullable<short> PensunID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        /// <summary>
        /// Byte members such as SemestreID, TurnoID, SemanaID and DiaID hold only 0 to 255.
        /// </summary>
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public string NombreDia { get; set; }
        public Nullable<byte> SemanaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<byte> DiaID { get; set; }
        /// <summary>
        /// HoraInicio and HoraFin are independent nullable TimeSpan values. Nothing here checks
        /// that HoraFin follows HoraInicio.
        /// </summary>
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string DireccionAulaAux { get; set; }
        /// <summary>
        /// ConfirmadoSN is a plain string, so no set of allowed values is enforced here.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public Nullable<System.DateTime> FechaHoraConfirmacion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string NombreCompletoDocente { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string DireccionAula { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoAulaID { get; set; }
        public string ColorAula { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string AliasSeccion { get; set; }
        public string TituloCiclo { get; set; }
    }
}
