/*
 * Runs stored-procedure function imports through this DbContext and returns their rows as typed
 * results. Every method follows the same path: each argument becomes a named ObjectParameter, with
 * a typed parameter that carries no value when the argument is null. The parameters then go to the
 * wrapped ObjectContext's ExecuteFunction under the import's name. The methods share no state
 * beyond the context and its connection, and none depends on another having been called first.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TalreNia
{
    using System;
    
    public partial class DORVIRENEntities : DbContext
    {

        /// <summary>
        /// listaPeriodosID is sent as one string rather than a collection, so any splitting of
        /// several period ids happens inside uspGetAlumnoHistoricoPorPeriodos, and the caller must
        /// build the string in the form that procedure expects. The rows are mapped to a result
        /// type from the PeldeZa namespace.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetAlumnoHistoricoPorPeriodos_Result> uspGetAlumnoHistoricoPorPeriodos(string listaPeriodosID, string empresaID)
        {
            // For a string argument the null test chooses between a parameter holding the value
            // and one built from typeof(string). The second form still declares the name and type,
            // so the procedure receives a null string instead of the parameter being left out. For
            // example, listaPeriodosID = null gives ListaPeriodosID typed as string with no value.
            var listaPeriodosIDParameter = listaPeriodosID != null ?
                new ObjectParameter("ListaPeriodosID", listaPeriodosID) :
                new ObjectParameter("ListaPeriodosID", typeof(string));

            // EmpresaID is built this same way in every method of this class except the two
            // uspGetDeudasVencidas methods at the end, which take no EmpresaID.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // The cast to IObjectContextAdapter reaches the ObjectContext that DbContext wraps,
        // because ExecuteFunction is defined there. The first argument must equal the function
        // import name in the model, and each ObjectParameter name must equal a parameter declared
        // by that import; a mismatch shows up only at run time. An ObjectResult can be enumerated
        // only once, so a caller that needs the rows twice should copy them to a list first.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetAlumnoHistoricoPorPeriodos_Result>("uspGetAlumnoHistoricoPorPeriodos", listaPeriodosIDParameter, empresaIDParameter);
        }
    

        /// <summary>
        /// Takes ten filters, all of them nullable or strings. An argument left null still reaches
        /// uspGetAlumnoIncidencia as a typed null, so what an absent filter means is decided in the
        /// procedure, not here.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetAlumnoIncidencia_Result> uspGetAlumnoIncidencia(Nullable<int> alumnoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            // For Nullable<T> arguments the test is HasValue, and the fallback typeof(int) must
            // match the CLR type of the import's parameter; changing alumnoID's type means
            // changing both branches. Example: alumnoID = 42 gives AlumnoID = 42, while alumnoID =
            // null gives AlumnoID typed as int with no value.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            // The two date bounds are sent separately and either may be null; nothing here checks
            // that fechaInicio comes before fechaFin.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            // The id filters from here to materiaID use short, but turnoID is a byte and so falls
            // back to typeof(byte); each typeof has to stay in step with its parameter's type.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            // SeccionID is a string, so it is tested with != null rather than HasValue; an empty
            // string is not null and is sent as a value.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // All ten parameters are passed, including those without a value, so the procedure always
        // receives its full parameter list.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetAlumnoIncidencia_Result>("uspGetAlumnoIncidencia", alumnoIDParameter, fechaInicioParameter, fechaFinParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    

        /// <summary>
        /// The rows map to uspGetAlumnoNuevoSN_Result, a type referenced without the PeldeZa prefix
        /// used by the methods above.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnoNuevoSN_Result> uspGetAlumnoNuevoSN(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // A null alumnoID still sends AlumnoID as a typed null instead of failing here.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnoNuevoSN_Result>("uspGetAlumnoNuevoSN", alumnoIDParameter, empresaIDParameter);
        }
    

        /// <summary>
        /// periodoID is a short in this method; when it is null, PeriodoID goes out typed as short
        /// with no value.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosAll_Result> uspGetAlumnosAll(Nullable<short> periodoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // The import name string must match uspGetAlumnosAll exactly, because it is not checked at
        // compile time.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosAll_Result>("uspGetAlumnosAll", periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The import name keeps the lowercase "terminados" exactly as the method does; the string
        /// passed to ExecuteFunction must keep that spelling to find the import.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosGruposterminados_Result> uspGetAlumnosGruposterminados(Nullable<short> carreraID, Nullable<int> alumnoID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosGruposterminados_Result>("uspGetAlumnosGruposterminados", carreraIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Only EmpresaID is sent, so the rows returned depend entirely on
        /// uspGetAlumnosMatriculadosXPeriodosAbiertos and that one value.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosMatriculadosXPeriodosAbiertos_Result> uspGetAlumnosMatriculadosXPeriodosAbiertos(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            // When empresaID is null, the procedure is still called, with a null EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosMatriculadosXPeriodosAbiertos_Result>("uspGetAlumnosMatriculadosXPeriodosAbiertos", empresaIDParameter);
        }
    
        /// <summary>
        /// Four lookup arguments may each be null independently; which combination
        /// uspGetAlumnosPorID actually uses is decided in the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosPorID_Result> uspGetAlumnosPorID(Nullable<int> alumnoID, Nullable<short> tipoDocumentoID, string nroDocumento, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            // nroDocumento is a string, so it is tested against null; leading or trailing spaces
            // are not trimmed and are sent as given.
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // The parameters are listed in the same order as the method's arguments: AlumnoID,
        // TipoDocumentoID, NroDocumento, EmpresaID.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosPorID_Result>("uspGetAlumnosPorID", alumnoIDParameter, tipoDocumentoIDParameter, nroDocumentoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// criterio is passed through unchanged, with no trimming or escaping here; any matching
        /// rules belong to uspGetAlumnosXCriterio.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosXCriterio_Result> uspGetAlumnosXCriterio(string criterio, string empresaID)
        {
            var criterioParameter = criterio != null ?
                new ObjectParameter("Criterio", criterio) :
                new ObjectParameter("Criterio", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



            // An empty criterio is a value, not null, so it reaches the procedure as an empty
            // string rather than as a null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosXCriterio_Result>("uspGetAlumnosXCriterio", criterioParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike uspGetAlumnoHistoricoPorPeriodos, this method takes empresaID before the list
        /// string. Because both are strings, swapping them in a positional call compiles without
        /// error and sends each value under the wrong parameter name.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosXIDMultiple_Result> uspGetAlumnosXIDMultiple(string empresaID, string listaAlumnosID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            var listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("ListaAlumnosID", listaAlumnosID) :
                new ObjectParameter("ListaAlumnosID", typeof(string));



        // The list string goes out as a single ListaAlumnosID value, so the caller must format it
        // as uspGetAlumnosXIDMultiple expects.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosXIDMultiple_Result>("uspGetAlumnosXIDMultiple", empresaIDParameter, listaAlumnosIDParameter);
        }
    
        /// <summary>
        /// aulaID and sucursalID are both short and may each be null, giving a typed null for that
        /// parameter.
        /// </summary>
        public virtual ObjectResult<uspGetAula_Result> uspGetAula(Nullable<short> aulaID, Nullable<short> sucursalID, string empresaID)
        {
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // Three parameters are passed in the order AulaID, SucursalID, EmpresaID.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAula_Result>("uspGetAula", aulaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The mix of int for alumnoID and short for carreraID must match the import, and each
        /// typeof fallback follows the same types.
        /// </summary>
        public virtual ObjectResult<uspGetCantidadDocumentosAlumno_Result> uspGetCantidadDocumentosAlumno(Nullable<int> alumnoID, Nullable<short> carreraID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // The rows map to uspGetCantidadDocumentosAlumno_Result, so whatever counts the procedure
        // returns arrive inside that result type.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCantidadDocumentosAlumno_Result>("uspGetCantidadDocumentosAlumno", alumnoIDParameter, carreraIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns ObjectResult&lt;Nullable&lt;int&gt;&gt;, so each row is a single scalar that may
        /// itself be null. A caller reading one value must handle both an empty result and a null
        /// first element.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetCantidadPeriodosXDefecto(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            // ExecuteFunction<Nullable<int>> maps each returned row's single column to an int?,
            // not to an entity.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetCantidadPeriodosXDefecto", empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same two arguments as uspGetCarreraDetalleUnidad below but calls a different
        /// import and returns a different result type.
        /// </summary>
        public virtual ObjectResult<uspGetCarrera_Result> uspGetCarrera(Nullable<short> carreraID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCarrera_Result>("uspGetCarrera", carreraIDParameter, empresaIDParameter);
        }
    
    
        /// <summary>
        /// Only the import name and result type differ from uspGetCarrera; the parameter building
        /// is identical.
        /// </summary>
        public virtual ObjectResult<uspGetCarreraDetalleUnidad_Result> uspGetCarreraDetalleUnidad(Nullable<short> carreraID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCarreraDetalleUnidad_Result>("uspGetCarreraDetalleUnidad", carreraIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// tituladoSN is a string, not a bool, so its value is passed as given and a null gives a
        /// typed null string.
        /// </summary>
        public virtual ObjectResult<uspGetCarrerasAlumno_Result> uspGetCarrerasAlumno(Nullable<int> alumnoID, Nullable<short> carreraID, string tituladoSN, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // Any string, including an empty one, counts as present here; only null falls back to
            // the typeof(string) form.
            var tituladoSNParameter = tituladoSN != null ?
                new ObjectParameter("TituladoSN", tituladoSN) :
                new ObjectParameter("TituladoSN", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // Four parameters are passed in the order AlumnoID, CarreraID, TituladoSN, EmpresaID.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCarrerasAlumno_Result>("uspGetCarrerasAlumno", alumnoIDParameter, carreraIDParameter, tituladoSNParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// periodoID comes first here, followed by alumnoID, while several methods above put
        /// alumnoID first; positional callers must follow this signature.
        /// </summary>
        public virtual ObjectResult<uspGetCarrerasMatriculadasAlumno_Result> uspGetCarrerasMatriculadasAlumno(Nullable<short> periodoID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCarrerasMatriculadasAlumno_Result>("uspGetCarrerasMatriculadasAlumno", periodoIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Like uspGetAlumnosMatriculadosXPeriodosAbiertos, the only input is EmpresaID.
        /// </summary>
        public virtual ObjectResult<uspGetCarrerasPensun_Result> uspGetCarrerasPensun(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCarrerasPensun_Result>("uspGetCarrerasPensun", empresaIDParameter);
        }
    
        /// <summary>
        /// Returns ObjectResult&lt;string&gt;, one string per row; the year argument anio is a
        /// short and goes out as a typed null when it is absent.
        /// </summary>
        public virtual ObjectResult<string> uspGetCorrelativoCodReferencialAlumno(Nullable<short> anio, string empresaID)
        {
            var anioParameter = anio.HasValue ?
                new ObjectParameter("Anio", anio) :
                new ObjectParameter("Anio", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



            // Because the result is enumerable only once, a caller that wants the first string
            // should take it directly, for example with FirstOrDefault, which yields null when no
            // row comes back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("uspGetCorrelativoCodReferencialAlumno", anioParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes seven arguments. cantNotasCargadas is a short like the id filters, and it gets the
        /// same typed null when absent.
        /// </summary>
        public virtual ObjectResult<uspGetCriterioNotasFechaCarga_Result> uspGetCriterioNotasFechaCarga(Nullable<short> periodoID, Nullable<int> docenteID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, Nullable<short> cantNotasCargadas, Nullable<short> unidadID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            // As with every nullable argument, the typeof(short) fallback must match the import's
            // declared type for CantNotasCargadas.
            var cantNotasCargadasParameter = cantNotasCargadas.HasValue ?
                new ObjectParameter("CantNotasCargadas", cantNotasCargadas) :
                new ObjectParameter("CantNotasCargadas", typeof(short));

            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        // All seven parameters are passed, including those without a value.
        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCriterioNotasFechaCarga_Result>("uspGetCriterioNotasFechaCarga", periodoIDParameter, docenteIDParameter, fechaIniParameter, fechaFinParameter, cantNotasCargadasParameter, unidadIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The result type in PeldeZa has the same name as this method and the import; only the
        /// generic argument decides how rows are mapped.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCriterioNotaXIDMultiple> uspGetCriterioNotaXIDMultiple(string empresaID, string listaCriteriosID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            var listaCriteriosIDParameter = listaCriteriosID != null ?
                new ObjectParameter("ListaCriteriosID", listaCriteriosID) :
                new ObjectParameter("ListaCriteriosID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCriterioNotaXIDMultiple>("uspGetCriterioNotaXIDMultiple", empresaIDParameter, listaCriteriosIDParameter);
        }
    
        /// <summary>
        /// Same shape as uspGetCriterioNotaXIDMultiple: empresaID first, then a single list string
        /// sent unchanged as ListaRegistroNotasID.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetCriterioNotaXRegistroNotasIDMultiple> uspGetCriterioNotaXRegistroNotasIDMultiple(string empresaID, string listaRegistroNotasID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            var listaRegistroNotasIDParameter = listaRegistroNotasID != null ?
                new ObjectParameter("ListaRegistroNotasID", listaRegistroNotasID) :
                new ObjectParameter("ListaRegistroNotasID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetCriterioNotaXRegistroNotasIDMultiple>("uspGetCriterioNotaXRegistroNotasIDMultiple", empresaIDParameter, listaRegistroNotasIDParameter);
        }
    
        /// <summary>
        /// Here periodoID is a string, unlike the short used for PeriodoID elsewhere, so the
        /// fallback is typeof(string) and a numeric period must be converted to text by the caller.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasAcademicasCalendario_Result> uspGetDeudasAcademicasCalendario(string periodoID, string empresaID)
        {
            // A null periodoID gives PeriodoID typed as string with no value, not typed as short.
            var periodoIDParameter = periodoID != null ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));



        return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasAcademicasCalendario_Result>("uspGetDeudasAcademicasCalendario", periodoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// One of only two methods in this class that send no EmpresaID; the single CodigoAlumno
        /// string is the whole input.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasVencidasAlumnoPorCodigo_Result> uspGetDeudasVencidasAlumnoPorCodigo(string codigoAlumno)
        {
            var codigoAlumnoParameter = codigoAlumno != null ?
                new ObjectParameter("CodigoAlumno", codigoAlumno) :
                new ObjectParameter("CodigoAlumno", typeof(string));


            // When codigoAlumno is null, the procedure still runs, with a null CodigoAlumno.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasVencidasAlumnoPorCodigo_Result>("uspGetDeudasVencidasAlumnoPorCodigo", codigoAlumnoParameter);
        }
    
        /// <summary>
        /// Takes only alumnoID, by int id instead of the string code used by
        /// uspGetDeudasVencidasAlumnoPorCodigo.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasVencidasAlumnoPorID_Result> uspGetDeudasVencidasAlumnoPorID(Nullable<int> alumnoID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));


            // The rows map to uspGetDeudasVencidasAlumnoPorID_Result, a different result type from
            // the by-code method above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasVencidasAlumnoPorID_Result>("uspGetDeudasVencidasAlumnoPorID", alumnoIDParameter);
        }
    }
}
