/*
 * Carries one row about a student's graduation and degree status, mostly as stored fields behind
 * get/set properties. Dates are non-nullable DateTime, so an absent date stays at
 * DateTime.MinValue. The three String-suffixed date properties turn that year-1 value into an
 * empty string and any other date into short date text. Edad and TrabajaSN are derived in their
 * getters from FechaNacimiento and CantidadEmpleos, overwriting whatever their setters stored, so
 * those source fields must be filled before the derived ones are read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetEgresadosTituladosConfirmados_Result
    {
        public ENTGetEgresadosTituladosConfirmados_Result()
        {
        }

        private String vTipo;

        public String Tipo
        {
            get { return this.vTipo; }
            set { this.vTipo = value; }
        }

        /// <summary>
        /// AlumnoID is Int32 while CarreraID below is Int16, so carrying identifiers between them
        /// can overflow past 32767.
        /// </summary>
        private Int32 vAlumnoID;

        public Int32 AlumnoID
        {
            get { return this.vAlumnoID; }
            set { this.vAlumnoID = value; }
        }


        private String vApellidoPaterno;

        public String ApellidoPaterno
        {
            get { return this.vApellidoPaterno; }
            set { this.vApellidoPaterno = value; }
        }

        private String vApellidoMaterno;

        public String ApellidoMaterno
        {
            get { return this.vApellidoMaterno; }
            set { this.vApellidoMaterno = value; }
        }

        private String vNombres;

        public String Nombres
        {
            get { return this.vNombres; }
            set { this.vNombres = value; }
        }


        private String vEstadoCivil;

        public String EstadoCivil
        {
            get { return this.vEstadoCivil; }
            set { this.vEstadoCivil = value; }
        }

        private String vSexo;

        public String Sexo
        {
            get { return this.vSexo; }
            set { this.vSexo = value; }
        }

        /// <summary>
        /// Declared Int32 here, while the other result types in this document use Int16 for
        /// TipoDocumentoID, so copying between them needs an explicit narrowing cast.
        /// </summary>
        private Int32 vTipoDocumentoID;

        public Int32 TipoDocumentoID
        {
            get { return this.vTipoDocumentoID; }
            set { this.vTipoDocumentoID = value; }
        }

        private String vNroDocumento;

        public String NroDocumento
        {
            get { return this.vNroDocumento; }
            set { this.vNroDocumento = value; }
        }

        /// <summary>
        /// FechaNacimiento is the only input to Edad; left unset it stays DateTime.MinValue, and
        /// Edad is then computed from year 1.
        /// </summary>
        private DateTime vFechaNacimiento;

        public DateTime FechaNacimiento
        {
            get { return this.vFechaNacimiento; }
            set { this.vFechaNacimiento = value; }
        }

        private String vTelefonoFijo;

        public String TelefonoFijo
        {
            get { return this.vTelefonoFijo; }
            set { this.vTelefonoFijo = value; }
        }

        private String vTelefonoMovil;

        public String TelefonoMovil
        {
            get { return this.vTelefonoMovil; }
            set { this.vTelefonoMovil = value; }
        }

        private String vEmail;

        public String Email
        {
            get { return this.vEmail; }
            set { this.vEmail = value; }

        }

        private String vEmailInstitucional;

        public String EmailInstitucional
        {
            get { return this.vEmailInstitucional; }
            set { this.vEmailInstitucional = value; }
        }

        private String vObservacionesSalud;

        public String ObservacionesSalud
        {
            get { return this.vObservacionesSalud; }
            set { this.vObservacionesSalud = value; }
        }

        private Int32 vPaisIDNacionalidad;

        public Int32 PaisIDNacionalidad
        {
            get { return this.vPaisIDNacionalidad; }
            set { this.vPaisIDNacionalidad = value; }
        }

        private String vCodigoAlumno;

        public String CodigoAlumno
        {
            get { return this.vCodigoAlumno; }
            set { this.vCodigoAlumno = value; }
        }

        private Int32 vAlumnoCarreraID;

        public Int32 AlumnoCarreraID
        {
            get { return this.vAlumnoCarreraID; }
            set { this.vAlumnoCarreraID = value; }
        }

        private Int32 vPlanCurricularID;

        public Int32 PlanCurricularID
        {
            get { return this.vPlanCurricularID; }
            set { this.vPlanCurricularID = value; }
        }

        private Int16 vCarreraID;

        public Int16 CarreraID
        {
            get { return this.vCarreraID; }
            set { this.vCarreraID = value; }
        }

        private Int32 vPeriodoIDIngreso;

        public Int32 PeriodoIDIngreso
        {
            get { return this.vPeriodoIDIngreso; }
            set { this.vPeriodoIDIngreso = value; }
        }

        private Int32 vPeriodoIDEgreso;

        public Int32 PeriodoIDEgreso
        {
            get { return this.vPeriodoIDEgreso; }
            set { this.vPeriodoIDEgreso = value; }
        }

        private DateTime vFechaInicio;

        public DateTime FechaInicio
        {
            get { return this.vFechaInicio; }
            set { this.vFechaInicio = value; }
        }

        /// <summary>
        /// FechaEgreso feeds FechaEgresoString; a row with no graduation date keeps year 1 here,
        /// which that property shows as an empty string.
        /// </summary>
        private DateTime vFechaEgreso;

        public DateTime FechaEgreso
        {
            get { return this.vFechaEgreso; }
            set { this.vFechaEgreso = value; }
        }


        private String vNroTituloInstitucion;

        public String NroTituloInstitucion
        {
            get { return this.vNroTituloInstitucion; }
            set { this.vNroTituloInstitucion = value; }
        }

        private String vNroConstanciaEgreso;

        public String NroConstanciaEgreso
        {
            get { return this.vNroConstanciaEgreso; }
            set { this.vNroConstanciaEgreso = value; }
        }


        /// <summary>
        /// NroTotalCreditos and NroTotalModulos are stored counts; nothing in this class sums or
        /// checks them.
        /// </summary>
        private Int32 vNroTotalCreditos;

        public Int32 NroTotalCreditos
        {
            get { return this.vNroTotalCreditos; }
            set { this.vNroTotalCreditos = value; }
        }

        private Int32 vNroTotalModulos;

        public Int32 NroTotalModulos
        {
            get { return this.vNroTotalModulos; }
            set { this.vNroTotalModulos = value; }
        }

        private String vCodigoGrupo;

        public String CodigoGrupo
        {
            get { return this.vCodigoGrupo; }
            set { this.vCodigoGrupo = value; }
        }

        private String vCodigoBachiller;

        public String CodigoBachiller
        {
            get { return this.vCodigoBachiller; }
            set { this.vCodigoBachiller = value; }
        }

        /// <summary>
        /// FechaTitulacion and FechaBachiller follow the same year-1 convention as FechaEgreso and
        /// drive their matching String properties.
        /// </summary>
        private DateTime vFechaTitulacion;

        public DateTime FechaTitulacion
        {
            get { return this.vFechaTitulacion; }
            set { this.vFechaTitulacion = value; }
        }

        private DateTime vFechaBachiller;

        public DateTime FechaBachiller
        {
            get { return this.vFechaBachiller; }
            set { this.vFechaBachiller = value; }
        }


        private String vNombreProyecto;

        public String NombreProyecto
        {
            get { return this.vNombreProyecto; }
            set { this.vNombreProyecto = value; }
        }

        private String vComentario;

        public String Comentario
        {
            get { return this.vComentario; }
            set { this.vComentario = value; }
        }

        /// <summary>
        /// Concluido, TituladoSiNo and BachillerSiNo are free strings; this class does not restrict
        /// their values or link them to the matching dates.
        /// </summary>
        private String vConcluido;

        public String Concluido
        {
            get { return this.vConcluido; }
            set { this.vConcluido = value; }
        }

        private String vTituladoSiNo;

        public String TituladoSiNo
        {
            get { return this.vTituladoSiNo; }
            set { this.vTituladoSiNo = value; }
        }

        private String vBachillerSiNo;

        public String BachillerSiNo
        {
            get { return this.vBachillerSiNo; }
            set { this.vBachillerSiNo = value; }
        }

        /// <summary>
        /// Stored independently, not composed from ApellidoPaterno, ApellidoMaterno and Nombres, so
        /// changing those does not update it.
        /// </summary>
        private String vNombresCompletosAlumno;

        public String NombresCompletosAlumno
        {
            get { return this.vNombresCompletosAlumno; }
            set { this.vNombresCompletosAlumno = value; }
        }

        /// <summary>
        /// InMemoriamSN is a Boolean, unlike the string flags above and TrabajaSN, which holds one
        /// of two Constantes strings.
        /// </summary>
        private Boolean vInMemoriamSN;

        public Boolean InMemoriamSN
        {
            get { return this.vInMemoriamSN; }
            set { this.vInMemoriamSN = value; }
        }


        /// <summary>
        /// The backing field only caches the last computed text; a value passed to the setter is
        /// replaced on the next get.
        /// </summary>
        private String vFechaEgresoString;

        public String FechaEgresoString
        {
            // An unset FechaEgreso has Year 1 and gives String.Empty. A real date is rendered by
            // ToShortDateString in the current culture, e.g. 15 March 2020 as 15/03/2020 under a
            // day-first culture or 3/15/2020 under en-US. Only the year is tested, so any date in
            // year 1 reads as empty.
            get { this.vFechaEgresoString = this.FechaEgreso.Year == 1 ? String.Empty : this.FechaEgreso.ToShortDateString(); return this.vFechaEgresoString; }
            set { this.vFechaEgresoString = value; }
        }

        private String vFechaTitulacionString;

        public String FechaTitulacionString
        {
            // Same rule applied to FechaTitulacion: year 1 gives an empty string, any other date
            // its culture-dependent short form, and the setter's value is discarded on read.
            get { this.vFechaTitulacionString = this.FechaTitulacion.Year == 1 ? String.Empty : this.FechaTitulacion.ToShortDateString(); return this.vFechaTitulacionString; }
            set { this.vFechaTitulacionString = value; }
        }

        private String vFechaBachillerString;

        public String FechaBachillerString
        {
            // Same rule applied to FechaBachiller, recomputed on every get.
            get { this.vFechaBachillerString = this.FechaBachiller.Year == 1 ? String.Empty : this.FechaBachiller.ToShortDateString(); return this.vFechaBachillerString; }
            set { this.vFechaBachillerString = value; }
        }


        private int vEdad;

        public int Edad
        {
            get
            {
                // Convert.ToDateTime on a value already typed DateTime returns it unchanged, so
                // the helper receives FechaNacimiento as is. The result is recomputed on every
                // read and replaces whatever the setter stored.
                this.vEdad = CNFuncionesEntidad.mpCalcularEdad(Convert.ToDateTime(this.FechaNacimiento));
                return this.vEdad;
            }
            set
            {
                // A value assigned here lasts only until the next get, which recomputes it from
                // FechaNacimiento.
                this.vEdad = value;
            }

        }

        private String vUbigeoID;

        public String UbigeoID
        {
            get { return this.vUbigeoID; }
            set { this.vUbigeoID = value; }
        }

        private String vDireccion;

        public String Direccion
        {
            get { return this.vDireccion; }
            set { this.vDireccion = value; }
        }

        private String vNombreCarrera;

        public String NombreCarrera
        {
            get { return this.vNombreCarrera; }
            set { this.vNombreCarrera = value; }
        }

        /// <summary>
        /// AnioEgreso is stored separately from FechaEgreso and not derived from it, so the two can
        /// disagree if filled from different sources.
        /// </summary>
        private Int16 vAnioEgreso;

        public Int16 AnioEgreso
        {
            get { return this.vAnioEgreso; }
            set { this.vAnioEgreso = value; }
        }

        private String vNombrePeriodo;

        public String NombrePeriodo
        {
            get { return this.vNombrePeriodo; }
            set { this.vNombrePeriodo = value; }
        }

        private String vDescriTipoDocumento;

        public String DescriTipoDocumento
        {
            get { return this.vDescriTipoDocumento; }
            set { this.vDescriTipoDocumento = value; }
        }

        private String vPerfil;

        public String Perfil
        {
            get { return this.vPerfil; }
            set { this.vPerfil = value; }
        }

        /// <summary>
        /// DescriUbigeoDireccion is a stored string, not built from UbigeoID and Direccion.
        /// </summary>
        private String vDescriUbigeoDireccion;

        public String DescriUbigeoDireccion
        {
            get { return this.vDescriUbigeoDireccion; }
            set { this.vDescriUbigeoDireccion = value; }
        }

        /// <summary>
        /// CantidadEmpleos is the only input to TrabajaSN.
        /// </summary>
        private Int32 vCantidadEmpleos;

        public Int32 CantidadEmpleos
        {
            get { return this.vCantidadEmpleos; }
            set { this.vCantidadEmpleos = value; }
        }

        private String vTrabajaSN;

        public String TrabajaSN
        {
            // Any positive count yields Constantes.CadenaSI, and zero or a negative count yields
            // Constantes.CadenaNO; e.g. CantidadEmpleos 2 gives CadenaSI and 0 gives CadenaNO. As
            // with Edad, a value set through the setter is replaced on the next read.
            get { this.vTrabajaSN = this.CantidadEmpleos > 0 ? Constantes.CadenaSI : Constantes.CadenaNO; return this.vTrabajaSN; }
            set { this.vTrabajaSN = value; }
        }
    }
}
