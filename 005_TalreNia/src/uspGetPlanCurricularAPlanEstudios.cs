namespace TalreNia {
    using System;
    
    
    public class uspGetPlanCurricularAll_Result {
        
        private short planCurricularID;
        
        private string nombrePlanCurricular;
        
        private string abreviatura;
        
        private System.Nullable<System.DateTime> fechaHabilitacion;
        
        private string estadoID;
        
        private Nullable<bool> planCurricularXDefecto;
        
        public short PlanCurricularID {
            get {
                return this.planCurricularID;
            }
            set {
                this.planCurricularID = value;
            }
        }
        
        public string NombrePlanCurricular {
            get {
                return this.nombrePlanCurricular;
            }
            set {
                this.nombrePlanCurricular = value;
            }
        }
        
        public string Abreviatura {
            get {
                return this.abreviatura;
            }
            set {
                this.abreviatura = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaHabilitacion {
            get {
                return this.fechaHabilitacion;
            }
            set {
                this.fechaHabilitacion = value;
            }
        }
        
        public string EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }
        
        public Nullable<bool> PlanCurricularXDefecto {
            get {
                return this.planCurricularXDefecto;
            }
            set {
                this.planCurricularXDefecto = value;
            }
        }
    }
    
    public class uspGetPlanEstudiosAbiertosXDocente_Result {
        
        private int planEstudiosID;
        
        private Nullable<short> periodoID;
        
        private Nullable<short> carreraID;
        
        private Nullable<byte> semestreID;
        
        private Nullable<byte> turnoID;
        
        private string seccionID;
        
        private Nullable<short> sucursalID;
        
        private Nullable<short> pensunID;
        
        private int planEstudiosDetalleID;
        
        private Nullable<int> docenteID;
        
        private Nullable<short> materiaID;
        
        private Nullable<short> aulaID;
        
        private Nullable<short> horasSesion;
        
        private Nullable<short> minutosSesion;
        
        private Nullable<short> horasSemestre;
        
        private Nullable<short> horasSemana;
        
        private Nullable<System.DateTime> fechaIniSubsa;
        
        private Nullable<System.DateTime> fechaFinSubsa;
        
        private Nullable<decimal> creditosMateria;
        
        private Nullable<System.DateTime> fechaCierreGrupoDetalle;
        
        private string nombreCarrera;
        
        private string nombreMateria;
        
        private string colorMateria;
        
        private string tipoMateriaID;
        
        private string nombreCapacidadTerminal;
        
        private string nombreTurno;
        
        private Nullable<decimal> creditos;
        
        private string urlReunion;
        
        private string tituloModulo;
        
        private string aliasSeccion;
        
        private Nullable<System.DateTime> fechaInicio;
        
        private Nullable<System.DateTime> fechaFin;
        
        private Nullable<System.DateTime> fechaCierreGrupo;
        
        private string nombrePeriodo;
        
        private Nullable<short> anioPeriodo;
        
        private string nombreDocente;
        
        public int PlanEstudiosID {
            get {
                return this.planEstudiosID;
            }
            set {
                this.planEstudiosID = value;
            }
        }
        
        public Nullable<short> PeriodoID {
            get {
                return this.periodoID;
            }
            set {
                this.periodoID = value;
            }
        }
        
        public Nullable<short> CarreraID {
            get {
                return this.carreraID;
            }
            set {
                this.carreraID = value;
            }
        }
        
        public Nullable<byte> SemestreID {
            get {
                return this.semestreID;
            }
            set {
                this.semestreID = value;
            }
        }
        
        public Nullable<byte> TurnoID {
            get {
                return this.turnoID;
            }
            set {
                this.turnoID = value;
            }
        }
        
        public string SeccionID {
            get {
                return this.seccionID;
            }
            set {
                this.seccionID = value;
            }
        }
        
        public Nullable<short> SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }
        
        public Nullable<short> PensunID {
            get {
                return this.pensunID;
            }
            set {
                this.pensunID = value;
            }
        }
        
        public int PlanEstudiosDetalleID {
            get {
                return this.planEstudiosDetalleID;
            }
            set {
                this.planEstudiosDetalleID = value;
            }
        }
        
        public Nullable<int> DocenteID {
            get {
                return this.docenteID;
            }
            set {
                this.docenteID = value;
            }
        }
        
        public Nullable<short> MateriaID {
            get {
                return this.materiaID;
            }
            set {
                this.materiaID = value;
            }
        }
        
        public Nullable<short> AulaID {
            get {
                return this.aulaID;
            }
            set {
                this.aulaID = value;
            }
        }
        
        public Nullable<short> HorasSesion {
            get {
                return this.horasSesion;
            }
            set {
                this.horasSesion = value;
            }
        }
        
        public Nullable<short> MinutosSesion {
            get {
                return this.minutosSesion;
            }
            set {
                this.minutosSesion = value;
            }
        }
        
        public Nullable<short> HorasSemestre {
            get {
                return this.horasSemestre;
            }
            set {
                this.horasSemestre = value;
            }
        }
        
        public Nullable<short> HorasSemana {
            get {
                return this.horasSemana;
            }
            set {
                this.horasSemana = value;
            }
        }
        
        public Nullable<System.DateTime> FechaIniSubsa {
            get {
                return this.fechaIniSubsa;
            }
            set {
                this.fechaIniSubsa = value;
            }
        }
        
        public Nullable<System.DateTime> FechaFinSubsa {
            get {
                return this.fechaFinSubsa;
            }
            set {
                this.fechaFinSubsa = value;
            }
        }
        
        public Nullable<decimal> CreditosMateria {
            get {
                return this.creditosMateria;
            }
            set {
                this.creditosMateria = value;
            }
        }
        
        public Nullable<System.DateTime> FechaCierreGrupoDetalle {
            get {
                return this.fechaCierreGrupoDetalle;
            }
            set {
                this.fechaCierreGrupoDetalle = value;
            }
        }
        
        public string NombreCarrera {
            get {
                return this.nombreCarrera;
            }
            set {
                this.nombreCarrera = value;
            }
        }
        
        public string NombreMateria {
            get {
                return this.nombreMateria;
            }
            set {
                this.nombreMateria = value;
            }
        }
        
        public string ColorMateria {
            get {
                return this.colorMateria;
            }
            set {
                this.colorMateria = value;
            }
        }
        
        public string TipoMateriaID {
            get {
                return this.tipoMateriaID;
            }
            set {
                this.tipoMateriaID = value;
            }
        }
        
        public string NombreCapacidadTerminal {
            get {
                return this.nombreCapacidadTerminal;
            }
            set {
                this.nombreCapacidadTerminal = value;
            }
        }
        
        public string NombreTurno {
            get {
                return this.nombreTurno;
            }
            set {
                this.nombreTurno = value;
            }
        }
        
        public Nullable<decimal> Creditos {
            get {
                return this.creditos;
            }
            set {
                this.creditos = value;
            }
        }
        
        public string UrlReunion {
            get {
                return this.urlReunion;
            }
            set {
                this.urlReunion = value;
            }
        }
        
        public string TituloModulo {
            get {
                return this.tituloModulo;
            }
            set {
                this.tituloModulo = value;
            }
        }
        
        public string AliasSeccion {
            get {
                return this.aliasSeccion;
            }
            set {
                this.aliasSeccion = value;
            }
        }
        
        public Nullable<System.DateTime> FechaInicio {
            get {
                return this.fechaInicio;
            }
            set {
                this.fechaInicio = value;
            }
        }
        
        public Nullable<System.DateTime> FechaFin {
            get {
                return this.fechaFin;
            }
            set {
                this.fechaFin = value;
            }
        }
        
        public Nullable<System.DateTime> FechaCierreGrupo {
            get {
                return this.fechaCierreGrupo;
            }
            set {
                this.fechaCierreGrupo = value;
            }
        }
        
        public string NombrePeriodo {
            get {
                return this.nombrePeriodo;
            }
            set {
                this.nombrePeriodo = value;
            }
        }
        
        public Nullable<short> AnioPeriodo {
            get {
                return this.anioPeriodo;
            }
            set {
                this.anioPeriodo = value;
            }
        }
        
        public string NombreDocente {
            get {
                return this.nombreDocente;
            }
            set {
                this.nombreDocente = value;
            }
        }
    }
    
    public class uspGetPlanEstudiosDatosAdicionales_Result {
        
        private int planEstudiosID;
        
        private Nullable<short> periodoID;
        
        private Nullable<short> carreraID;
        
        private Nullable<byte> semestreID;
        
        private Nullable<byte> turnoID;
        
        private string seccionID;
        
        private string aliasSeccion;
        
        private Nullable<System.DateTime> fechaInicio;
        
        private Nullable<System.DateTime> fechaFin;
        
        private Nullable<byte> cicloID;
        
        private string titulo;
        
        private string descripcionCiclo;
        
        private string tipoPlanID;
        
        private string descriTipoPlanCarrera;
        
        public int PlanEstudiosID {
            get {
                return this.planEstudiosID;
            }
            set {
                this.planEstudiosID = value;
            }
        }
        
        public Nullable<short> PeriodoID {
            get {
                return this.periodoID;
            }
            set {
                this.periodoID = value;
            }
        }
        
        public Nullable<short> CarreraID {
            get {
                return this.carreraID;
            }
            set {
                this.carreraID = value;
            }
        }
        
        public Nullable<byte> SemestreID {
            get {
                return this.semestreID;
            }
            set {
                this.semestreID = value;
            }
        }
        
        public Nullable<byte> TurnoID {
            get {
                return this.turnoID;
            }
            set {
                this.turnoID = value;
            }
        }
        
        public string SeccionID {
            get {
                return this.seccionID;
            }
            set {
                this.seccionID = value;
            }
        }
        
        public string AliasSeccion {
            get {
                return this.aliasSeccion;
            }
            set {
                this.aliasSeccion = value;
            }
        }
        
        public Nullable<System.DateTime> FechaInicio {
            get {
                return this.fechaInicio;
            }
            set {
                this.fechaInicio = value;
            }
        }
        
        public Nullable<System.DateTime> FechaFin {
            get {
                return this.fechaFin;
            }
            set {
                this.fechaFin = value;
            }
        }
        
        public Nullable<byte> CicloID {
            get {
                return this.cicloID;
            }
            set {
                this.cicloID = value;
            }
        }
        
        public string Titulo {
            get {
                return this.titulo;
            }
            set {
                this.titulo = value;
            }
        }
        
        public string DescripcionCiclo {
            get {
                return this.descripcionCiclo;
            }
            set {
                this.descripcionCiclo = value;
            }
        }
        
        public string TipoPlanID {
            get {
                return this.tipoPlanID;
            }
            set {
                this.tipoPlanID = value;
            }
        }
        
        public string DescriTipoPlanCarrera {
            get {
                return this.descriTipoPlanCarrera;
            }
            set {
                this.descriTipoPlanCarrera = value;
            }
        }
    }
    
    public class uspGetPlanEstudiosDetalleXCamposTodos_Result {
        
        private Nullable<short> periodoID;
        
        private Nullable<short> carreraID;
        
        private Nullable<byte> semestreID;
        
        private Nullable<byte> turnoID;
        
        private string seccionID;
        
        private Nullable<short> sucursalID;
        
        private Nullable<short> pensunID;
        
        private int planEstudiosDetalleID;
        
        private Nullable<int> docenteID;
        
        private string nombresDocente;
        
        private Nullable<short> materiaID;
        
        private Nullable<short> aulaID;
        
        private Nullable<short> horasSesion;
        
        private Nullable<short> minutosSesion;
        
        private Nullable<short> horasSemestre;
        
        private Nullable<short> horasSemana;
        
        private Nullable<System.DateTime> fechaIniSubsa;
        
        private Nullable<System.DateTime> fechaFinSubsa;
        
        private Nullable<decimal> creditosMateria;
        
        private Nullable<System.DateTime> fechaCierreGrupoDetalle;
        
        private string nombreCarrera;
        
        private string nombreMateria;
        
        private string tipoMateriaID;
        
        private string nombreCapacidadTerminal;
        
        private string nombreTurno;
        
        private Nullable<decimal> creditos;
        
        private string tituloModulo;
        
        private string aliasSeccion;
        
        private Nullable<System.DateTime> fechaInicio;
        
        private Nullable<System.DateTime> fechaFin;
        
        private Nullable<System.DateTime> fechaCierreGrupo;
        
        private string nombrePeriodo;
        
        private Nullable<short> anioPeriodo;
        
        public Nullable<short> PeriodoID {
            get {
                return this.periodoID;
            }
            set {
                this.periodoID = value;
            }
        }
        
        public Nullable<short> CarreraID {
            get {
                return this.carreraID;
            }
            set {
                this.carreraID = value;
            }
        }
        
        public Nullable<byte> SemestreID {
            get {
                return this.semestreID;
            }
            set {
                this.semestreID = value;
            }
        }
        
        public Nullable<byte> TurnoID {
            get {
                return this.turnoID;
            }
            set {
                this.turnoID = value;
            }
        }
        
        public string SeccionID {
            get {
                return this.seccionID;
            }
            set {
                this.seccionID = value;
            }
        }
        
        public Nullable<short> SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }
        
        public Nullable<short> PensunID {
            get {
                return this.pensunID;
            }
            set {
                this.pensunID = value;
            }
        }
        
        public int PlanEstudiosDetalleID {
            get {
                return this.planEstudiosDetalleID;
            }
            set {
                this.planEstudiosDetalleID = value;
            }
        }
        
        public Nullable<int> DocenteID {
            get {
                return this.docenteID;
            }
            set {
                this.docenteID = value;
            }
        }
        
        public string NombresDocente {
            get {
                return this.nombresDocente;
            }
            set {
                this.nombresDocente = value;
            }
        }
        
        public Nullable<short> MateriaID {
            get {
                return this.materiaID;
            }
            set {
                this.materiaID = value;
            }
        }
        
        public Nullable<short> AulaID {
            get {
                return this.aulaID;
            }
            set {
                this.aulaID = value;
            }
        }
        
        public Nullable<short> HorasSesion {
            get {
                return this.horasSesion;
            }
            set {
                this.horasSesion = value;
            }
        }
        
        public Nullable<short> MinutosSesion {
            get {
                return this.minutosSesion;
            }
            set {
                this.minutosSesion = value;
            }
        }
        
        public Nullable<short> HorasSemestre {
            get {
                return this.horasSemestre;
            }
            set {
                this.horasSemestre = value;
            }
        }
        
        public Nullable<short> HorasSemana {
            get {
                return this.horasSemana;
            }
            set {
                this.horasSemana = value;
            }
        }
        
        public Nullable<System.DateTime> FechaIniSubsa {
            get {
                return this.fechaIniSubsa;
            }
            set {
                this.fechaIniSubsa = value;
            }
        }
        
        public Nullable<System.DateTime> FechaFinSubsa {
            get {
                return this.fechaFinSubsa;
            }
            set {
                this.fechaFinSubsa = value;
            }
        }
        
        public Nullable<decimal> CreditosMateria {
            get {
                return this.creditosMateria;
            }
            set {
                this.creditosMateria = value;
            }
        }
        
        public Nullable<System.DateTime> FechaCierreGrupoDetalle {
            get {
                return this.fechaCierreGrupoDetalle;
            }
            set {
                this.fechaCierreGrupoDetalle = value;
            }
        }
        
        public string NombreCarrera {
            get {
                return this.nombreCarrera;
            }
            set {
                this.nombreCarrera = value;
            }
        }
        
        public string NombreMateria {
            get {
                return this.nombreMateria;
            }
            set {
                this.nombreMateria = value;
            }
        }
        
        public string TipoMateriaID {
            get {
                return this.tipoMateriaID;
            }
            set {
                this.tipoMateriaID = value;
            }
        }
        
        public string NombreCapacidadTerminal {
            get {
                return this.nombreCapacidadTerminal;
            }
            set {
                this.nombreCapacidadTerminal = value;
            }
        }
        
        public string NombreTurno {
            get {
                return this.nombreTurno;
            }
            set {
                this.nombreTurno = value;
            }
        }
        
        public Nullable<decimal> Creditos {
            get {
                return this.creditos;
            }
            set {
                this.creditos = value;
            }
        }
        
        public string TituloModulo {
            get {
                return this.tituloModulo;
            }
            set {
                this.tituloModulo = value;
            }
        }
        
        public string AliasSeccion {
            get {
                return this.aliasSeccion;
            }
            set {
                this.aliasSeccion = value;
            }
        }
        
        public Nullable<System.DateTime> FechaInicio {
            get {
                return this.fechaInicio;
            }
            set {
                this.fechaInicio = value;
            }
        }
        
        public Nullable<System.DateTime> FechaFin {
            get {
                return this.fechaFin;
            }
            set {
                this.fechaFin = value;
            }
        }
        
        public Nullable<System.DateTime> FechaCierreGrupo {
            get {
                return this.fechaCierreGrupo;
            }
            set {
                this.fechaCierreGrupo = value;
            }
        }
        
        public string NombrePeriodo {
            get {
                return this.nombrePeriodo;
            }
            set {
                this.nombrePeriodo = value;
            }
        }
        
        public Nullable<short> AnioPeriodo {
            get {
                return this.anioPeriodo;
            }
            set {
                this.anioPeriodo = value;
            }
        }
    }
}
