namespace TalreNia
{
    public class uspGetMSGxUsuario_Result
    {
        public int MensajeID { get; set; }
        public int? PersonaIDOrigen { get; set; }
        public string CodigoPersonaOrigen { get; set; }
        public string NombrePersonaOrigen { get; set; }
        public string TipoMensajeID { get; set; }
        public string Asunto { get; set; }
        public string CuerpoMensaje { get; set; }
        public System.DateTime? Fecha { get; set; }
        public System.DateTime? FechaCaducidad { get; set; }
        public string Documento { get; set; }
        public string EstadoID { get; set; }
        public string RevisadoSN { get; set; }
        public string TipoDestinatario { get; set; }
    }
    public class uspGetMaquinasAll_Result
    {
        public short MaquinaID { get; set; }
        public string NombreMaquina { get; set; }
        public short? MarcaID { get; set; }
        public short? ModeloID { get; set; }
        public string DescriMarca { get; set; }
        public string DescriModelo { get; set; }
    }
    public class uspGetMateriaSeccionPlanEstudiosSinDocente_Result
    {
        public int PlanEstudiosID { get; set; }
        public short? PeriodoID { get; set; }
        public short? CarreraID { get; set; }
        public byte? SemestreID { get; set; }
        public string SeccionID { get; set; }
        public byte? TurnoID { get; set; }
        public short? MateriaID { get; set; }
        public int? DocenteID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string NombreTurno { get; set; }
        public string NombreMateria { get; set; }
        public string AliasSeccion { get; set; }
        public string Titulo { get; set; }
        public int CantidadAlumnos { get; set; }
    }
    public class uspGetMateriaTema_Result
    {
        public int TemaID { get; set; }
        public short? MateriaID { get; set; }
        public string TipoTemaID { get; set; }
        public string DescriTipoTema { get; set; }
        public string NombreTema { get; set; }
        public short? PlanCurricularID { get; set; }
        public string NombrePlanCurricular { get; set; }
    }
    public class uspGetMaterialXID_Result
    {
        public int MaterialID { get; set; }
        public string CodigoMaterial { get; set; }
        public string TituloMaterial { get; set; }
        public int? AutorID { get; set; }
        public string NombreAutor { get; set; }
        public string TipoMaterialID { get; set; }
        public string DescriTipoMaterial { get; set; }
        public short? EditorialID { get; set; }
        public string NombreEditorial { get; set; }
        public string GeneroID { get; set; }
        public string DescriGenero { get; set; }
        public short? CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string PaisOrigenID { get; set; }
        public string NombrePais { get; set; }
        public short? UbicacionID { get; set; }
        public string NombreUbicacion { get; set; }
        public short? CantidadPaginas { get; set; }
        public short? AnioEdicion { get; set; }
        public string Tags { get; set; }
        public string Observaciones { get; set; }
        public string UrlMaterial { get; set; }
        public int? MaterialAutorID { get; set; }
        public byte CantidadActual { get; set; }
        public byte CantidadActualVirtual { get; set; }
    }
    public class uspGetMateriasAll_Result
    {
        public short MateriaID { get; set; }
        public string CodigoMateria { get; set; }
        public string NombreMateria { get; set; }
        public decimal? Creditos { get; set; }
        public string NombreAbreviado { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string ResumenObjetivo { get; set; }
        public string ObjetivoCapacidad { get; set; }
        public string TipoMateriaID { get; set; }
        public short? CarreraID { get; set; }
        public string ColorMateria { get; set; }
        public int? CantidadTemas { get; set; }
    }
    public class uspGetMateriasConAusenciaPorAlumnoFecha_Result
    {
        public int RegistroAsistenciaDetalleID { get; set; }
        public System.DateTime? FechaSesion { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string HorasAsistidas { get; set; }
    }
    public class uspGetMateriasDocente_Result
    {
        public int PlanEstudiosID { get; set; }
        public short? CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public byte? SemestreID { get; set; }
        public string SeccionID { get; set; }
        public byte? TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public short? MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string DescriTipoDuracion { get; set; }
    }
    public class uspGetMateriasMatriculadasAlumnoXIDMultiple_Result
    {
        public int MatriculaID { get; set; }
        public int? AlumnoID { get; set; }
        public short? PeriodoID { get; set; }
        public short? CarreraID { get; set; }
        public byte? SemestreID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public short? MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public byte? TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public int? DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public string AliasSeccion { get; set; }
    }
}
