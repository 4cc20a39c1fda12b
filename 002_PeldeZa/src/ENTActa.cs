/*
 * Gathers everything needed for one record: four lists of row objects from other types, period and
 * group dates, text fields and counts. Each member is a public property over a private field with
 * no logic, so the object is filled by assignment and read back unchanged. The lists start null
 * and are stored by reference. A caller that adds to a list after assigning it therefore changes
 * what this object exposes.
 */
using System;
using System.Collections.Generic;
namespace PeldeZa
{
    public class ENTActa
    {
        /// <summary>
        /// These first fields are declared private explicitly, and the ones below with no modifier
        /// are private by C# default, so all state can be reached only through the properties.
        /// </summary>
        private List<ENTGetNominaAcademica_Result> _ListaAlumnos;
        private List<ENTGetNotasAlumnosGen_Result> _ListaMaterias;
        private List<ENTDocNomActasAluNotaAsis> _ListaAlumnosNotaAsistencia;
        private List<ENTDocNomActasMateriaDocente> _MateriaDocente;
        /// <summary>
        /// These four dates are plain DateTime, not nullable, so an unset one reads as
        /// DateTime.MinValue. Callers that need to tell unset from set must compare against that
        /// value.
        /// </summary>
        DateTime _FechaInicioPeriodo;
        DateTime _FechaFinPeriodo;
        DateTime _FechaInicioGrupo;
        DateTime _FechaFinGrupo;
        string _NroAutCarrera;
        string _NombreCarrera;
        string _Mencion;
        string _NombrePeriodo;
        string _SemestreModulo;
        string _NombreTurno;
        string _NombreSeccion;
        string _AnioPeriodo;
        /// <summary>
        /// This count is set on its own: nothing in the class keeps it equal to ListaAlumnos.Count,
        /// so both must be assigned from the same source if they are to agree.
        /// </summary>
        int _CantMatriculados;
        /// <summary>
        /// The byte range is 0 to 255. A larger int needs an explicit cast, which wraps without
        /// error in an unchecked context.
        /// </summary>
        byte _CicloID;
        string _DREGRE;
        string _UbigeoDepartamentoInstitucion;
        string _UbigeoProvinciaInstitucion;
        string _UbigeoDistritoInstitucion;
        string _SedePrincipal;
        string _DireccionInstitucion;
        string _CentroPoblado;
        string _NombreInstitucion;
        string _CodigoModular;
        string _TipoGestion;
        string _NivelFormativo;
        string _NumeroResolucionDREA;
        /// <summary>
        /// Stored as a string rather than a DateTime, so no date parsing or format check happens
        /// here, and the text is kept exactly as assigned.
        /// </summary>
        string _FechaAutorizacionDREA;
        string _Filial;
        string _Local;


        /// <summary>
        /// Returns the same list instance that was assigned, or null if none was, so readers should
        /// check for null before enumerating.
        /// </summary>
        public List<ENTGetNominaAcademica_Result> ListaAlumnos { get => _ListaAlumnos; set => _ListaAlumnos = value; }
        public List<ENTGetNotasAlumnosGen_Result> ListaMaterias { get => _ListaMaterias; set => _ListaMaterias = value; }
        public List<ENTDocNomActasAluNotaAsis> ListaAlumnosNotaAsistencia { get => _ListaAlumnosNotaAsistencia; set => _ListaAlumnosNotaAsistencia = value; }
        public List<ENTDocNomActasMateriaDocente> MateriaDocente { get => _MateriaDocente; set => _MateriaDocente = value; }
        public DateTime FechaInicioPeriodo { get => _FechaInicioPeriodo; set => _FechaInicioPeriodo = value; }
        public DateTime FechaFinPeriodo { get => _FechaFinPeriodo; set => _FechaFinPeriodo = value; }
        public DateTime FechaInicioGrupo { get => _FechaInicioGrupo; set => _FechaInicioGrupo = value; }
        public DateTime FechaFinGrupo { get => _FechaFinGrupo; set => _FechaFinGrupo = value; }
        public string NroAutCarrera { get => _NroAutCarrera; set => _NroAutCarrera = value; }
        public string NombreCarrera { get => _NombreCarrera; set => _NombreCarrera = value; }
        public string Mencion { get => _Mencion; set => _Mencion = value; }
        public string NombrePeriodo { get => _NombrePeriodo; set => _NombrePeriodo = value; }
        public string SemestreModulo { get => _SemestreModulo; set => _SemestreModulo = value; }
        public string NombreTurno { get => _NombreTurno; set => _NombreTurno = value; }
        public string NombreSeccion { get => _NombreSeccion; set => _NombreSeccion = value; }
        public string AnioPeriodo { get => _AnioPeriodo; set => _AnioPeriodo = value; }
        public int CantMatriculados { get => _CantMatriculados; set => _CantMatriculados = value; }
        public byte CicloID { get => _CicloID; set => _CicloID = value; }
        public string DREGRE { get => _DREGRE; set => _DREGRE = value; }
        public string UbigeoDepartamentoInstitucion { get => _UbigeoDepartamentoInstitucion; set => _UbigeoDepartamentoInstitucion = value; }
        public string UbigeoProvinciaInstitucion { get => _UbigeoProvinciaInstitucion; set => _UbigeoProvinciaInstitucion = value; }
        public string UbigeoDistritoInstitucion { get => _UbigeoDistritoInstitucion; set => _UbigeoDistritoInstitucion = value; }
        public string SedePrincipal { get => _SedePrincipal; set => _SedePrincipal = value; }
        public string DireccionInstitucion { get => _DireccionInstitucion; set => _DireccionInstitucion = value; }
        public string CentroPoblado { get => _CentroPoblado; set => _CentroPoblado = value; }
        public string NombreInstitucion { get => _NombreInstitucion; set => _NombreInstitucion = value; }
        public string CodigoModular { get => _CodigoModular; set => _CodigoModular = value; }
        public string TipoGestion { get => _TipoGestion; set => _TipoGestion = value; }
        public string NivelFormativo { get => _NivelFormativo; set => _NivelFormativo = value; }
        public string NumeroResolucionDREA { get => _NumeroResolucionDREA; set => _NumeroResolucionDREA = value; }
        public string FechaAutorizacionDREA { get => _FechaAutorizacionDREA; set => _FechaAutorizacionDREA = value; }
        public string Filial { get => _Filial; set => _Filial = value; }
        public string Local { get => _Local; set => _Local = value; }
    }
}
