/*
 * Runs stored procedures through the Entity Framework context, with one method per procedure, and
 * returns each procedure's rows as an ObjectResult of a typed row class. Every method takes the
 * same path: it wraps each argument in a named ObjectParameter, then reaches the underlying
 * ObjectContext and runs the function import with those parameters. When an argument is null, the
 * parameter is still created with a type but no value, so the procedure receives a typed NULL.
 * Every method also takes an empresaID string. Because each ObjectResult reads from an open data
 * reader, finish enumerating or dispose one result before making another call on the same context,
 * unless the connection allows multiple active result sets.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Forwards six filter arguments to uspGetPlanEstudiosXParametros. Any of them may be null,
        /// which sends NULL for that parameter alone. How a NULL filter narrows or widens the rows
        /// is decided by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<uspGetPlanEstudiosXParametros_Result> uspGetPlanEstudiosXParametros(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            // With a value, the parameter takes its type from the boxed short. Without one,
            // typeof(short) still types it, so the database gets an Int16 NULL rather than an
            // untyped parameter. For example, periodoID = 5 binds PeriodoID = 5, and periodoID =
            // null binds PeriodoID as a null Int16.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            // Strings are tested only against null. An empty string "" is bound as an empty
            // string, not NULL, so a caller that wants the NULL case must pass null.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is what exposes
            // ObjectContext. ExecuteFunction runs the procedure at this call and returns a result
            // that can be enumerated only once; enumerating it a second time throws
            // InvalidOperationException.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanEstudiosXParametros_Result>("uspGetPlanEstudiosXParametros", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Forwards five arguments to uspGetPlanMateriaTurnoSeccion. pensunID, carreraID and
        /// materiaID are short while semestreID is byte, and each fallback's typeof mirrors that,
        /// so a null keeps the same database type a supplied value would have.
        /// </summary>
        public virtual ObjectResult<uspGetPlanMateriaTurnoSeccion_Result> uspGetPlanMateriaTurnoSeccion(Nullable<short> pensunID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> semestreID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanMateriaTurnoSeccion_Result>("uspGetPlanMateriaTurnoSeccion", pensunIDParameter, carreraIDParameter, materiaIDParameter, semestreIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetPlanPagoAlumno for one int matricula value and the empresa string. For
        /// example, (1234, "01") binds MatriculaID = 1234 and EmpresaID = "01", while (null, "01")
        /// binds MatriculaID as a null Int32.
        /// </summary>
        public virtual ObjectResult<uspGetPlanPagoAlumno_Result> uspGetPlanPagoAlumno(Nullable<int> matriculaID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanPagoAlumno_Result>("uspGetPlanPagoAlumno", matriculaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same shape as uspGetPlanPagoAlumno, but it binds alumnoID under the name "AlumnoID" and
        /// calls uspGetPlanPagoAlumnoSinMatricula. Which int is bound, and under which name, is the
        /// only difference in how the call is built.
        /// </summary>
        public virtual ObjectResult<uspGetPlanPagoAlumnoSinMatricula_Result> uspGetPlanPagoAlumnoSinMatricula(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanPagoAlumnoSinMatricula_Result>("uspGetPlanPagoAlumnoSinMatricula", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Forwards a short tipoPagoID and a date range to uspGetPlanPagoPendienteXFecha. The
        /// DateTime values pass through unchanged. Nothing here checks that fechaIni is not after
        /// fechaFin or strips the time of day, so what the bounds mean is up to the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetPlanPagoPendienteXFecha_Result> uspGetPlanPagoPendienteXFecha(Nullable<short> tipoPagoID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var tipoPagoIDParameter = tipoPagoID.HasValue ?
                new ObjectParameter("TipoPagoID", tipoPagoID) :
                new ObjectParameter("TipoPagoID", typeof(short));
    
            // The two dates are handled independently: either end can go as a DateTime NULL while
            // the other carries a date.
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanPagoPendienteXFecha_Result>("uspGetPlanPagoPendienteXFecha", tipoPagoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the other methods, empresaID comes first here, followed by one listaPlanPagosID
        /// string. The list is bound as a single string and is not split, parsed or checked, so it
        /// must already be in whatever form uspGetPlanPagoXIDMultiple reads.
        /// </summary>
        public virtual ObjectResult<uspGetPlanPagoXIDMultiple_Result> uspGetPlanPagoXIDMultiple(string empresaID, string listaPlanPagosID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var listaPlanPagosIDParameter = listaPlanPagosID != null ?
                new ObjectParameter("ListaPlanPagosID", listaPlanPagosID) :
                new ObjectParameter("ListaPlanPagosID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanPagoXIDMultiple_Result>("uspGetPlanPagoXIDMultiple", empresaIDParameter, listaPlanPagosIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetPlantillaPlanPago for a short carreraID and the empresa string. A null
        /// carreraID becomes a typed Int16 NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPlantillaPlanPago_Result> uspGetPlantillaPlanPago(Nullable<short> carreraID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlantillaPlanPago_Result>("uspGetPlantillaPlanPago", carreraIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// plantillaID is an int, so its null fallback uses typeof(int). The typeof in each
        /// fallback has to change together with the argument's declared type to keep null and
        /// non-null calls typed alike.
        /// </summary>
        public virtual ObjectResult<uspGetPlantillaPlanPagoDetalle_Result> uspGetPlantillaPlanPagoDetalle(Nullable<int> plantillaID, string empresaID)
        {
            var plantillaIDParameter = plantillaID.HasValue ?
                new ObjectParameter("PlantillaID", plantillaID) :
                new ObjectParameter("PlantillaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlantillaPlanPagoDetalle_Result>("uspGetPlantillaPlanPagoDetalle", plantillaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Forwards three optional ids of different widths (int, short, int) plus empresaID to
        /// uspGetPolizaAlumno. Any combination may be null, and each null becomes its own typed
        /// NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPolizaAlumno_Result> uspGetPolizaAlumno(Nullable<int> polizaAlumnoID, Nullable<short> polizaID, Nullable<int> alumnoID, string empresaID)
        {
            var polizaAlumnoIDParameter = polizaAlumnoID.HasValue ?
                new ObjectParameter("PolizaAlumnoID", polizaAlumnoID) :
                new ObjectParameter("PolizaAlumnoID", typeof(int));
    
            var polizaIDParameter = polizaID.HasValue ?
                new ObjectParameter("PolizaID", polizaID) :
                new ObjectParameter("PolizaID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPolizaAlumno_Result>("uspGetPolizaAlumno", polizaAlumnoIDParameter, polizaIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetPolizaSeguro for a short polizaID. Passing null sends an Int16 NULL in place
        /// of a specific póliza id.
        /// </summary>
        public virtual ObjectResult<uspGetPolizaSeguro_Result> uspGetPolizaSeguro(Nullable<short> polizaID, string empresaID)
        {
            var polizaIDParameter = polizaID.HasValue ?
                new ObjectParameter("PolizaID", polizaID) :
                new ObjectParameter("PolizaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPolizaSeguro_Result>("uspGetPolizaSeguro", polizaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Here admisionID is an int, while uspGetPostulantesAdmisionAll below declares its
        /// admisionID as a short. Each method's fallback follows its own signature.
        /// </summary>
        public virtual ObjectResult<uspGetPostulanteDocumento_Result> uspGetPostulanteDocumento(Nullable<int> postulanteID, Nullable<short> carreraID, Nullable<int> admisionID, string empresaID)
        {
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPostulanteDocumento_Result>("uspGetPostulanteDocumento", postulanteIDParameter, carreraIDParameter, admisionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Forwards a short admisionID, an int postulanteID and empresaID to
        /// uspGetPostulantesAdmisionAll, with the same null-to-typed-NULL rule for each.
        /// </summary>
        public virtual ObjectResult<uspGetPostulantesAdmisionAll_Result> uspGetPostulantesAdmisionAll(Nullable<short> admisionID, Nullable<int> postulanteID, string empresaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPostulantesAdmisionAll_Result>("uspGetPostulantesAdmisionAll", admisionIDParameter, postulanteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The row type comes from the PeldeZa namespace and does not follow the procedure's name.
        /// The two are set independently: the generic argument picks the class, and the string
        /// "uspGetPostulantesAll" picks the procedure.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetPostulantesAll_Result> uspGetPostulantesAll(Nullable<int> postulanteID, Nullable<short> tipoDocumentoID, string nroDocumento, string empresaID)
        {
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            // nroDocumento is passed exactly as given, with no trimming or case change, so the
            // procedure decides how the document number is matched.
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetPostulantesAll_Result>("uspGetPostulantesAll", postulanteIDParameter, tipoDocumentoIDParameter, nroDocumentoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Builds eleven parameters for uspGetPracticaCampo, mixing int, short, byte, string and
        /// DateTime filters. Each ObjectParameter's name string is what binds its value to the
        /// import's parameter, so adding or renaming a filter means changing that string as well as
        /// the argument.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetPracticaCampo_Result> uspGetPracticaCampo(Nullable<int> practicaCampoID, Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string estadoID, string empresaID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // estadoID is bound as a plain string without normalisation. An empty string and null
            // reach the procedure as different values.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetPracticaCampo_Result>("uspGetPracticaCampo", practicaCampoIDParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, fechaIniParameter, fechaFinParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Fetches detail rows for one practicaCampoID through uspGetPracticaCampoDetalle. A null
        /// id is still sent, as an Int32 NULL, rather than being rejected here.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetPracticaCampoDetalle_Result> uspGetPracticaCampoDetalle(Nullable<int> practicaCampoID, string empresaID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetPracticaCampoDetalle_Result>("uspGetPracticaCampoDetalle", practicaCampoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The row class PeldeZa.uspGetPreguntasXEncuestaAll shares its name with this method. The
        /// generic argument refers to that class, and the string passed to ExecuteFunction names
        /// the procedure.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetPreguntasXEncuestaAll> uspGetPreguntasXEncuestaAll(Nullable<int> preguntaID, Nullable<int> encuestaID, string empresaID)
        {
            var preguntaIDParameter = preguntaID.HasValue ?
                new ObjectParameter("PreguntaID", preguntaID) :
                new ObjectParameter("PreguntaID", typeof(int));
    
            var encuestaIDParameter = encuestaID.HasValue ?
                new ObjectParameter("EncuestaID", encuestaID) :
                new ObjectParameter("EncuestaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetPreguntasXEncuestaAll>("uspGetPreguntasXEncuestaAll", preguntaIDParameter, encuestaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The argument peridoID and the parameter name "PeridoID" are used as written. The string
        /// is what binds the value, so it must stay identical to the import's parameter name even
        /// if the C# argument is renamed.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetProgramacionCurricularDocente> uspGetProgramacionCurricularDocente(Nullable<short> peridoID, Nullable<int> docenteID, string empresaID)
        {
            var peridoIDParameter = peridoID.HasValue ?
                new ObjectParameter("PeridoID", peridoID) :
                new ObjectParameter("PeridoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetProgramacionCurricularDocente>("uspGetProgramacionCurricularDocente", peridoIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Both arguments are strings, so codigoGrupo and empresaID each become either their text
        /// or a string-typed NULL, and "" is sent as text.
        /// </summary>
        public virtual ObjectResult<uspGetRankingXPromocion_Result> uspGetRankingXPromocion(string codigoGrupo, string empresaID)
        {
            var codigoGrupoParameter = codigoGrupo != null ?
                new ObjectParameter("CodigoGrupo", codigoGrupo) :
                new ObjectParameter("CodigoGrupo", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRankingXPromocion_Result>("uspGetRankingXPromocion", codigoGrupoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same six arguments, with the same types and parameter names, as
        /// uspGetPlanEstudiosXParametros, so one set of period and section filters can be passed to
        /// both. Only the procedure and the row type differ.
        /// </summary>
        public virtual ObjectResult<uspGetRankingXSeccion_Result> uspGetRankingXSeccion(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The six parameters are passed in the order they were built. Like every result here,
            // the returned rows are read lazily from the open reader until enumerated or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRankingXSeccion_Result>("uspGetRankingXSeccion", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    }
}
