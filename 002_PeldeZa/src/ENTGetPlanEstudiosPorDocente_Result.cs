/*
 * Holds one flat record in private fields, each exposed through a plain get/set property, with no
 * validation attributes and no logic. It uses the C# aliases int and short, which are the same
 * types as Int32 and Int16 in ENTGetPlanEstudiosDetalleXID_Result, so most shared properties copy
 * across without casts. It has a single CantidadAlumnos count in place of separate maximum and
 * minimum counts. It adds XDefecto, TipoMateriaID and InformacionFechas, and lacks Seleccionado,
 * InformacionGeneral and FinalizadoSN.
 */
using System;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosPorDocente_Result
    {
        private int planestudiosid;
        private int planestudiosdetalleid;
        /// <summary>
        /// short fields hold -32768 to 32767. An unchecked cast from a larger int wraps, so 40000
        /// becomes -25536.
        /// </summary>
        private short pensunid;
        private short plancurricularid;
        private string tipoplanestdid;
        private short periodoid;
        private string nombreperiodo;
        /// <summary>
        /// XDefecto is a plain bool that defaults to false. No other property reads it.
        /// </summary>
        private Boolean xdefecto;
        private short carreraid;
        private string nombrecarrera;
        private string tipocarreraid;
        private string tipogestionid;
        private string descripciontipogestion;
        /// <summary>
        /// Byte fields hold 0 to 255. An unchecked (byte)300 becomes 44.
        /// </summary>
        private byte semestreid;
        private string seccionid;
        private byte turnoid;
        /// <summary>
        /// These dates are nullable and carry no Required attribute. Unlike the same properties in
        /// ENTGetPlanEstudiosDetalleXID_Result, null passes any validator run over this class.
        /// </summary>
        private Nullable<DateTime> fechainicio;
        private Nullable<DateTime> fechafin;
        private Nullable<DateTime> fechacierregrupo;
        /// <summary>
        /// A single count stored as given, with no check against zero, negative values or any
        /// maximum.
        /// </summary>
        private short cantidadalumnos;
        private short sucursalid;
        private short canthoras;
        private short canttiempo;
        private short cantmodulos;
        private string tipotiempo;
        private string aliasseccion;
        private string tipoplanid;
        private string nombreturno;
        private string descritipoduracion;
        private string titulo;
        /// <summary>
        /// int here but short in ENTGetPlanEstudiosDetalle_Result. Assigning from that class widens
        /// implicitly, while the reverse needs a cast.
        /// </summary>
        private int materiaid;
        private string nombremateria;
        private int docenteid;
        private string nombrescompletosdocente;
        private string nroresolucion;
        private string nombreplancurricular;
        private string usuariocreador;
        private string descritipocarrera;
        private string tipomateriaid;
        /// <summary>
        /// InformacionFechas is stored independently of the three date fields. Setting FechaInicio,
        /// FechaFin or FechaCierreGrupo never updates it, so it stays null until assigned.
        /// </summary>
        private string informacionfechas;

        public int PlanEstudiosID
        {
            get { return planestudiosid; }
            set { planestudiosid = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return planestudiosdetalleid; }
            set { planestudiosdetalleid = value; }
        }

        public short PensunID
        {
            get { return pensunid; }
            set { pensunid = value; }
        }

        public short PlanCurricularID
        {
            get { return plancurricularid; }
            set { plancurricularid = value; }
        }

        public string TipoPlanEstdID
        {
            get { return tipoplanestdid; }
            set { tipoplanestdid = value; }
        }

        public short PeriodoID
        {
            get { return periodoid; }
            set { periodoid = value; }
        }

        public string NombrePeriodo
        {
            get { return nombreperiodo; }
            set { nombreperiodo = value; }
        }

        public Boolean XDefecto
        {
            get { return xdefecto; }
            set { xdefecto = value; }
        }

        public short CarreraID
        {
            get { return carreraid; }
            set { carreraid = value; }
        }

        public string NombreCarrera
        {
            get { return nombrecarrera; }
            set { nombrecarrera = value; }
        }

        public string TipoCarreraID
        {
            get { return tipocarreraid; }
            set { tipocarreraid = value; }
        }

        public string TipoGestionID
        {
            get { return tipogestionid; }
            set { tipogestionid = value; }
        }

        public string DescripcionTipoGestion
        {
            get { return descripciontipogestion; }
            set { descripciontipogestion = value; }
        }

        public byte SemestreID
        {
            get { return semestreid; }
            set { semestreid = value; }
        }

        public string SeccionID
        {
            get { return seccionid; }
            set { seccionid = value; }
        }

        public byte TurnoID
        {
            get { return turnoid; }
            set { turnoid = value; }
        }

        /// <summary>
        /// No Required attribute here. A null start date survives validation, and callers that read
        /// .Value must check HasValue first or get InvalidOperationException.
        /// </summary>
        public Nullable<DateTime> FechaInicio
        {
            get { return fechainicio; }
            set { fechainicio = value; }
        }

        public Nullable<DateTime> FechaFin
        {
            get { return fechafin; }
            set { fechafin = value; }
        }

        public Nullable<DateTime> FechaCierreGrupo
        {
            get { return fechacierregrupo; }
            set { fechacierregrupo = value; }
        }

        /// <summary>
        /// The setter stores the value unchanged. Any limit on the count has to be applied by
        /// whoever assigns it.
        /// </summary>
        public short CantidadAlumnos
        {
            get { return cantidadalumnos; }
            set { cantidadalumnos = value; }
        }

        public short SucursalID
        {
            get { return sucursalid; }
            set { sucursalid = value; }
        }

        public short CantHoras
        {
            get { return canthoras; }
            set { canthoras = value; }
        }

        public short CantTiempo
        {
            get { return canttiempo; }
            set { canttiempo = value; }
        }

        public short CantModulos
        {
            get { return cantmodulos; }
            set { cantmodulos = value; }
        }

        public string TipoTiempo
        {
            get { return tipotiempo; }
            set { tipotiempo = value; }
        }

        public string AliasSeccion
        {
            get { return aliasseccion; }
            set { aliasseccion = value; }
        }

        public string TipoPlanID
        {
            get { return tipoplanid; }
            set { tipoplanid = value; }
        }

        public string NombreTurno
        {
            get { return nombreturno; }
            set { nombreturno = value; }
        }

        public string DescriTipoDuracion
        {
            get { return descritipoduracion; }
            set { descritipoduracion = value; }
        }

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public int MateriaID
        {
            get { return materiaid; }
            set { materiaid = value; }
        }

        public string NombreMateria
        {
            get { return nombremateria; }
            set { nombremateria = value; }
        }

        public int DocenteID
        {
            get { return docenteid; }
            set { docenteid = value; }
        }

        public string NombresCompletosDocente
        {
            get { return nombrescompletosdocente; }
            set { nombrescompletosdocente = value; }
        }

        public string NroResolucion
        {
            get { return nroresolucion; }
            set { nroresolucion = value; }
        }

        public string NombrePlanCurricular
        {
            get { return nombreplancurricular; }
            set { nombreplancurricular = value; }
        }

        public string UsuarioCreador
        {
            get { return usuariocreador; }
            set { usuariocreador = value; }
        }

        public string DescriTipoCarrera
        {
            get { return descritipocarrera; }
            set { descritipocarrera = value; }
        }

        /// <summary>
        /// TipoMateriaID is a plain string and is null until set. Nothing here relates it to
        /// MateriaID or NombreMateria.
        /// </summary>
        public string TipoMateriaID
        {
            get { return tipomateriaid; }
            set { tipomateriaid = value; }
        }

        public string InformacionFechas
        {
            get { return informacionfechas; }
            set { informacionfechas = value; }
        }

    }

}
