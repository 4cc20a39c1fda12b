/*
 * Groups in one object five lists of result rows, four dates, an enrolment count, a byte id and
 * many text fields about a career, a period and an institution. Each value is a private field
 * behind a get/set property that stores and returns it unchanged, with no checks, parsing or
 * derived values. Callers fill the object property by property after the empty constructor and
 * read it back. Nothing ties the lists, the count and the header texts together, so keeping them
 * consistent is up to whoever fills it.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTNomina
    {
        #region atributos

        /// <summary>
        /// Backing field of ListaAlumnos, not of a property named after it. It stays null until
        /// set, so readers must check before iterating.
        /// </summary>
        private List<ENTGetNominaAcademica_Result> nominaAcademica;
        /// <summary>
        /// Like nominaAcademica, these lists start null and hold whatever reference the setter
        /// received; no list is created or copied here.
        /// </summary>
        private List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> listaMaterias;
        private List<ENTGetMatriculaDetalleXIDMultiple_Result> listaMateriaAlumno;
        private List<ENTDocNomActasAluNotaAsis> listaAlumnosNotaAsistencia;
        private List<ENTDocNomActasMateriaDocente> materiaDocente;
        /// <summary>
        /// The four dates are non-nullable DateTime values. An unset one reads as
        /// DateTime.MinValue, and nothing checks that a start comes before its end.
        /// </summary>
        private DateTime fechaInicioPeriodo;
        private DateTime fechaFinPeriodo;
        private DateTime fechaInicioGrupo;
        private DateTime fechaFinGrupo;

        /// <summary>
        /// The text fields below default to null and accept any string, including an empty one.
        /// None is trimmed or checked for format.
        /// </summary>
        private string institucionMinisterial;
        private string nroAutCarrera;
        private string nombreCarrera;
        private string mencion;
        private string nombrePeriodo;
        private string semestreModulo;
        private string nombreTurno;
        private string nombreSeccion;
        private string anioPeriodo;
        /// <summary>
        /// Stored on its own and never computed from ListaAlumnos.Count, so the two can disagree
        /// unless the caller sets both from the same data.
        /// </summary>
        private int cantMatriculados;
        /// <summary>
        /// A byte, so only 0 to 255 fit. In the default unchecked context a caller casting a wider
        /// int wraps it; for example (byte)300 gives 44.
        /// </summary>
        private byte cicloID;
        /// <summary>
        /// Held as text, like FechaAutorizacionDREA below, unlike the four DateTime fields above.
        /// No date parsing or format check happens here.
        /// </summary>
        private string fechaRevalidacionDREA;
        private string numeroRevalidacionDREA;
        private string dreGRE;
        private string ubigeoDepartamentoInstitucion;
        private string ubigeoProvinciaInstitucion;
        private string ubigeoDistritoInstitucion;
        private string sedePrincipal;
        private string direccionInstitucion;
        private string centroPoblado;
        private string nombreInstitucion;
        private string codigoModular;
        private string tipoGestion;
        private string nivelFormativo;
        private string numeroResolucionDREA;
        private string fechaAutorizacionDREA;
        private string filial;
        private string local;

        #endregion

        /// <summary>
        /// Leaves every field at its language default: null lists and strings, DateTime.MinValue
        /// dates, and zero for the count and the byte.
        /// </summary>
        public ENTNomina() { }

        #region Propiedades

        /// <summary>
        /// Exposes nominaAcademica under a different name. The setter keeps the given reference, so
        /// later changes made to that list through the caller's variable show up here too.
        /// </summary>
        public List<ENTGetNominaAcademica_Result> ListaAlumnos
        {
            get { return nominaAcademica; }
            set { nominaAcademica = value; }
        }

        public List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> ListaMaterias
        {
            get { return listaMaterias; }
            set { listaMaterias = value; }
        }

        public List<ENTGetMatriculaDetalleXIDMultiple_Result> ListaMateriaAlumno
        {
            get { return listaMateriaAlumno; }
            set { listaMateriaAlumno = value; }
        }

        public List<ENTDocNomActasAluNotaAsis> ListaAlumnosNotaAsistencia
        {
            get { return listaAlumnosNotaAsistencia; }
            set { listaAlumnosNotaAsistencia = value; }
        }

        public List<ENTDocNomActasMateriaDocente> MateriaDocente
        {
            get { return materiaDocente; }
            set { materiaDocente = value; }
        }

        /// <summary>
        /// Plain pass-through: assigning a DateTime stores it exactly as given, Kind and time part
        /// included, with no conversion to a date-only value.
        /// </summary>
        public DateTime FechaInicioPeriodo
        {
            get { return fechaInicioPeriodo; }
            set { fechaInicioPeriodo = value; }
        }

        public DateTime FechaFinPeriodo
        {
            get { return fechaFinPeriodo; }
            set { fechaFinPeriodo = value; }
        }

        public DateTime FechaInicioGrupo
        {
            get { return fechaInicioGrupo; }
            set { fechaInicioGrupo = value; }
        }

        public DateTime FechaFinGrupo
        {
            get { return fechaFinGrupo; }
            set { fechaFinGrupo = value; }
        }

        public string InstitucionMinisterial
        {
            get { return institucionMinisterial; }
            set { institucionMinisterial = value; }
        }

        public string NroAutCarrera
        {
            get { return nroAutCarrera; }
            set { nroAutCarrera = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public string Mencion
        {
            get { return mencion; }
            set { mencion = value; }
        }

        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public string SemestreModulo
        {
            get { return semestreModulo; }
            set { semestreModulo = value; }
        }

        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }

        public string NombreSeccion
        {
            get { return nombreSeccion; }
            set { nombreSeccion = value; }
        }

        public string AnioPeriodo
        {
            get { return anioPeriodo; }
            set { anioPeriodo = value; }
        }

        /// <summary>
        /// Pass-through of cantMatriculados. Assigning it never updates ListaAlumnos, and filling
        /// ListaAlumnos never updates this.
        /// </summary>
        public int CantMatriculados
        {
            get { return cantMatriculados; }
            set { cantMatriculados = value; }
        }

        /// <summary>
        /// Pass-through of the byte cicloID; see the range note on the field.
        /// </summary>
        public byte CicloID
        {
            get { return cicloID; }
            set { cicloID = value; }
        }

        public string FechaRevalidacionDREA
        {
            get { return fechaRevalidacionDREA; }
            set { fechaRevalidacionDREA = value; }
        }

        public string NumeroRevalidacionDREA
        {
            get { return numeroRevalidacionDREA; }
            set { numeroRevalidacionDREA = value; }
        }

        /// <summary>
        /// The property is spelled DREGRE over the field dreGRE. Reflection-based code, such as
        /// serializers that use property names, sees DREGRE.
        /// </summary>
        public string DREGRE
        {
            get { return dreGRE; }
            set { dreGRE = value; }
        }

        public string UbigeoDepartamentoInstitucion
        {
            get { return ubigeoDepartamentoInstitucion; }
            set { ubigeoDepartamentoInstitucion = value; }
        }

        public string UbigeoProvinciaInstitucion
        {
            get { return ubigeoProvinciaInstitucion; }
            set { ubigeoProvinciaInstitucion = value; }
        }

        public string UbigeoDistritoInstitucion
        {
            get { return ubigeoDistritoInstitucion; }
            set { ubigeoDistritoInstitucion = value; }
        }

        public string SedePrincipal
        {
            get { return sedePrincipal; }
            set { sedePrincipal = value; }
        }

        public string DireccionInstitucion
        {
            get { return direccionInstitucion; }
            set { direccionInstitucion = value; }
        }

        public string CentroPoblado
        {
            get { return centroPoblado; }
            set { centroPoblado = value; }
        }

        public string NombreInstitucion
        {
            get { return nombreInstitucion; }
            set { nombreInstitucion = value; }
        }

        public string CodigoModular
        {
            get { return codigoModular; }
            set { codigoModular = value; }
        }

        public string TipoGestion
        {
            get { return tipoGestion; }
            set { tipoGestion = value; }
        }

        public string NivelFormativo
        {
            get { return nivelFormativo; }
            set { nivelFormativo = value; }
        }

        public string NumeroResolucionDREA
        {
            get { return numeroResolucionDREA; }
            set { numeroResolucionDREA = value; }
        }

        public string FechaAutorizacionDREA
        {
            get { return fechaAutorizacionDREA; }
            set { fechaAutorizacionDREA = value; }
        }

        public string Filial
        {
            get { return filial; }
            set { filial = value; }
        }

        public string Local
        {
            get { return local; }
            set { local = value; }
        }

        #endregion


    }
}
