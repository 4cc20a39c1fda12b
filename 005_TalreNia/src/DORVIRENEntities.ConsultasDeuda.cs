/*
 * Wraps named stored procedures of the database model as typed methods on the DbContext, so
 * callers can invoke them with ordinary C# arguments and read typed rows back. Each method turns
 * its arguments into ObjectParameter objects: a value when one is supplied, or a parameter that
 * carries only a CLR type when the argument is null. It then hands them to the underlying
 * ObjectContext, which runs the function import of the same name and materializes the rows. No
 * state is kept between calls, so the methods can be called in any order on one context.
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
        /// Virtual so that a subclass or a mocking framework can replace the database call. The
        /// string list argument is forwarded unchanged. Any splitting or parsing of it happens in
        /// the procedure, not here.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosMateriasPendientes_Result> uspGetAlumnosMateriasPendientes(string periodoIDLista, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<int> alumnoID, string estadoMatricula, string empresaID)
        {
            // Only null yields the typed empty parameter. An empty string is non-null and is
            // therefore passed as a real value.
            ObjectParameter periodoIDListaParameter = periodoIDLista != null ?
                new ObjectParameter("PeriodoIDLista", periodoIDLista) :
                new ObjectParameter("PeriodoIDLista", typeof(string));

            // A null nullable creates a parameter with no value but with type Int16, so Entity
            // Framework can still declare the parameter's type and send a database NULL.
            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // Semestre is typed as byte here. The typed-null branch must use the same CLR type as
            // the function import declares for this parameter.
            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            ObjectParameter materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            // The string is sent exactly as given. No trimming or case change happens on the C#
            // side.
            ObjectParameter estadoMatriculaParameter = estadoMatricula != null ?
                new ObjectParameter("EstadoMatricula", estadoMatricula) :
                new ObjectParameter("EstadoMatricula", typeof(string));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // DbContext exposes its ObjectContext only through the explicit IObjectContextAdapter
            // interface, hence the cast. The ObjectResult can be enumerated only once, so callers
            // that need the rows twice must copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosMateriasPendientes_Result>("uspGetAlumnosMateriasPendientes", periodoIDListaParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, alumnoIDParameter, estadoMatriculaParameter, empresaIDParameter);
        }

        /// <summary>
        /// Example: uspGetAlumnosMatriculados(5, null) builds PeriodoID with value 5 of type Int16
        /// and EmpresaID with type String and no value.
        /// </summary>
        public virtual ObjectResult<uspGetAlumnosMatriculados_Result> uspGetAlumnosMatriculados(Nullable<short> periodoID, string empresaID)
        {
            // The parameter names in quotes must match the function import's parameter names in
            // the model. Renaming one here without changing the model breaks the call at run time,
            // not at compile time.
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The generic argument must be the result type that the model maps to this function
            // import. Materializing the rows into a different type fails when the call runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAlumnosMatriculados_Result>("uspGetAlumnosMatriculados", periodoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The element type comes from the PeldeZa namespace rather than the default one. Its
        /// properties must still line up with the columns that the procedure returns.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetBoletaEgreso_Result> uspGetBoletaEgreso(string tipoDocumento, string serieDoc, string numeroDoc, string tipoEgresoID, string conCreID, Nullable<int> personaID, string empresaID)
        {
            // The four string document keys are each checked for null on their own. Supplying some
            // keys and leaving others null is allowed here; what the procedure does with the NULLs
            // is decided in the database.
            ObjectParameter tipoDocumentoParameter = tipoDocumento != null ?
                new ObjectParameter("TipoDocumento", tipoDocumento) :
                new ObjectParameter("TipoDocumento", typeof(string));

            ObjectParameter serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));

            ObjectParameter numeroDocParameter = numeroDoc != null ?
                new ObjectParameter("NumeroDoc", numeroDoc) :
                new ObjectParameter("NumeroDoc", typeof(string));

            ObjectParameter tipoEgresoIDParameter = tipoEgresoID != null ?
                new ObjectParameter("TipoEgresoID", tipoEgresoID) :
                new ObjectParameter("TipoEgresoID", typeof(string));

            ObjectParameter conCreIDParameter = conCreID != null ?
                new ObjectParameter("ConCreID", conCreID) :
                new ObjectParameter("ConCreID", typeof(string));

            // personaID is the only non-string argument of this method. Its typed null uses Int32,
            // matching Nullable<int>.
            ObjectParameter personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Seven parameters are passed in the same sequence as the method's arguments. Only the
            // procedure name and element type differ from its income counterpart below.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetBoletaEgreso_Result>("uspGetBoletaEgreso", tipoDocumentoParameter, serieDocParameter, numeroDocParameter, tipoEgresoIDParameter, conCreIDParameter, personaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Follows the same pattern as the egress method above, but with five parameters and no
        /// person filter. The result type is again taken from PeldeZa.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetBoletaIngreso> uspGetBoletaIngreso(string tipoDocumento, string serieDoc, string numeroDoc, string tipoIngresoID, string empresaID)
        {
            ObjectParameter tipoDocumentoParameter = tipoDocumento != null ?
                new ObjectParameter("TipoDocumento", tipoDocumento) :
                new ObjectParameter("TipoDocumento", typeof(string));

            ObjectParameter serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));

            ObjectParameter numeroDocParameter = numeroDoc != null ?
                new ObjectParameter("NumeroDoc", numeroDoc) :
                new ObjectParameter("NumeroDoc", typeof(string));

            // A null type identifier becomes a typed String parameter with no value.
            ObjectParameter tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter("TipoIngresoID", tipoIngresoID) :
                new ObjectParameter("TipoIngresoID", typeof(string));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The procedure name here must stay in step with the model's function import name,
            // because it is looked up by this string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetBoletaIngreso>("uspGetBoletaIngreso", tipoDocumentoParameter, serieDocParameter, numeroDocParameter, tipoIngresoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// A lookup by a single matriculaID. A null matriculaID still runs the procedure, with a
        /// database NULL for that parameter.
        /// </summary>
        public virtual ObjectResult<uspGetBoletaMatricula_Result> uspGetBoletaMatricula(Nullable<int> matriculaID, string empresaID)
        {
            ObjectParameter matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Two parameters go to the procedure; the rows come back as
            // uspGetBoletaMatricula_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetBoletaMatricula_Result>("uspGetBoletaMatricula", matriculaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// cuentaID is a short, so values outside -32768 to 32767 cannot be passed at all. The type
        /// limits the range before the database is reached.
        /// </summary>
        public virtual ObjectResult<uspGetCantidadIngresosEgresosXCuenta_Result> uspGetCantidadIngresosEgresosXCuenta(Nullable<short> cuentaID, string empresaID)
        {
            ObjectParameter cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("CuentaID", cuentaID) :
                new ObjectParameter("CuentaID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Returns the procedure's rows as uspGetCantidadIngresosEgresosXCuenta_Result. No
            // aggregation happens in C#.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCantidadIngresosEgresosXCuenta_Result>("uspGetCantidadIngresosEgresosXCuenta", cuentaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Combines an optional period, currency, filter string and cutoff date. Each null becomes
        /// a typed database NULL, so several of them can be left unset in the same call.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasAcademicas_Result> uspGetDeudasAcademicas(Nullable<short> periodoID, string monedaID, string porVencerVencidas, Nullable<System.DateTime> fechaVencimiento, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));

            ObjectParameter porVencerVencidasParameter = porVencerVencidas != null ?
                new ObjectParameter("PorVencerVencidas", porVencerVencidas) :
                new ObjectParameter("PorVencerVencidas", typeof(string));

            // For a null date, typeof(System.DateTime) lets Entity Framework declare the parameter
            // as a date type even though no value is sent.
            ObjectParameter fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("FechaVencimiento", fechaVencimiento) :
                new ObjectParameter("FechaVencimiento", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The argument order in the call mirrors the method signature: period, currency,
            // filter, date, then EmpresaID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasAcademicas_Result>("uspGetDeudasAcademicas", periodoIDParameter, monedaIDParameter, porVencerVencidasParameter, fechaVencimientoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes a list of student identifiers as one string rather than a collection. The caller
        /// must format it the way the procedure expects, because no conversion happens here.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasAlumnos_Result> uspGetDeudasAlumnos(string listaAlumnosID, string porVencerVencidas, Nullable<System.DateTime> fechaVencimiento, string empresaID)
        {
            // Passing null here sends a database NULL, which is distinct from passing an empty
            // list string.
            ObjectParameter listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("ListaAlumnosID", listaAlumnosID) :
                new ObjectParameter("ListaAlumnosID", typeof(string));

            ObjectParameter porVencerVencidasParameter = porVencerVencidas != null ?
                new ObjectParameter("PorVencerVencidas", porVencerVencidas) :
                new ObjectParameter("PorVencerVencidas", typeof(string));

            ObjectParameter fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("FechaVencimiento", fechaVencimiento) :
                new ObjectParameter("FechaVencimiento", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Four parameters are sent. The result rows are typed as uspGetDeudasAlumnos_Result,
            // separate from the academic-debt result type.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasAlumnos_Result>("uspGetDeudasAlumnos", listaAlumnosIDParameter, porVencerVencidasParameter, fechaVencimientoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Extends the student-debt lookup with academic filters. Note the mix of integer widths:
        /// SemestreID is short here, while other methods in this class take it as byte.
        /// </summary>
        public virtual ObjectResult<uspGetDeudasAlumnosPorParametrosAcademicos_Result> uspGetDeudasAlumnosPorParametrosAcademicos(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, string listaAlumnosID, string porVencerVencidas, Nullable<System.DateTime> fechaVencimiento, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            // The typed null uses Int16 because semestreID is Nullable<short> in this method.
            // Changing the signature requires changing this typeof as well.
            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // turnoID is a byte, so only 0 to 255 can be supplied.
            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            ObjectParameter seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            ObjectParameter listaAlumnosIDParameter = listaAlumnosID != null ?
                new ObjectParameter("ListaAlumnosID", listaAlumnosID) :
                new ObjectParameter("ListaAlumnosID", typeof(string));

            ObjectParameter porVencerVencidasParameter = porVencerVencidas != null ?
                new ObjectParameter("PorVencerVencidas", porVencerVencidas) :
                new ObjectParameter("PorVencerVencidas", typeof(string));

            ObjectParameter fechaVencimientoParameter = fechaVencimiento.HasValue ?
                new ObjectParameter("FechaVencimiento", fechaVencimiento) :
                new ObjectParameter("FechaVencimiento", typeof(System.DateTime));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Nine parameters are passed, the most of any call in this class apart from the grades
            // method below. Keep the names and types aligned with the model when adding or
            // removing one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDeudasAlumnosPorParametrosAcademicos_Result>("uspGetDeudasAlumnosPorParametrosAcademicos", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, listaAlumnosIDParameter, porVencerVencidasParameter, fechaVencimientoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes one optional student identifier and a list of career identifiers passed as a
        /// single string.
        /// </summary>
        public virtual ObjectResult<uspGetDocumentosAlumnoPendientes_Result> uspGetDocumentosAlumnoPendientes(Nullable<int> alumnoID, string listaCarreraID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter listaCarreraIDParameter = listaCarreraID != null ?
                new ObjectParameter("ListaCarreraID", listaCarreraID) :
                new ObjectParameter("ListaCarreraID", typeof(string));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Runs the procedure with three parameters and returns the rows as
            // uspGetDocumentosAlumnoPendientes_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDocumentosAlumnoPendientes_Result>("uspGetDocumentosAlumnoPendientes", alumnoIDParameter, listaCarreraIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The only method in this class with no EmpresaID parameter. It filters by personaID
        /// alone.
        /// </summary>
        public virtual ObjectResult<uspGetEncuestasXLlenar_Result> uspGetEncuestasXLlenar(Nullable<int> personaID)
        {
            ObjectParameter personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));

            // With personaID null, the procedure receives a NULL Int32 parameter rather than being
            // skipped.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEncuestasXLlenar_Result>("uspGetEncuestasXLlenar", personaIDParameter);
        }

        /// <summary>
        /// Same two-parameter shape as the father and tutor methods below. Only the procedure name
        /// and PeldeZa result type differ.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetInformacionMadreAlumno> uspGetInformacionMadreAlumno(Nullable<int> alumnoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetInformacionMadreAlumno>("uspGetInformacionMadreAlumno", alumnoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Identical in structure to the mother lookup above, with its own procedure name and
        /// result type.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetInformacionPadreAlumno> uspGetInformacionPadreAlumno(Nullable<int> alumnoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetInformacionPadreAlumno>("uspGetInformacionPadreAlumno", alumnoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The result type is named ENTGetInformacionTutorAlumno_Result, not after the procedure.
        /// The mapping is set by the generic argument, not by the name.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetInformacionTutorAlumno_Result> uspGetInformacionTutorAlumno(Nullable<int> alumnoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Returns the procedure's rows as PeldeZa.ENTGetInformacionTutorAlumno_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetInformacionTutorAlumno_Result>("uspGetInformacionTutorAlumno", alumnoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Both identifiers are optional shorts. Null for either sends a typed NULL, for example
        /// uspGetNominaXPeriodo(3, null, "X") sends CarreraID as a NULL Int16.
        /// </summary>
        public virtual ObjectResult<uspGetNominaXPeriodo_Result> uspGetNominaXPeriodo(Nullable<short> periodoID, Nullable<short> carreraID, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNominaXPeriodo_Result>("uspGetNominaXPeriodo", periodoIDParameter, carreraIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The widest filter set in this class, with nine parameters. semestreID, turnoID and
        /// unidadID are bytes, periodoID, carreraID and materiaID are shorts, and alumnoID is an
        /// int.
        /// </summary>
        public virtual ObjectResult<uspGetNotasAlumnosXCompetencias_Result> uspGetNotasAlumnosXCompetencias(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<byte> unidadID, string empresaID)
        {
            ObjectParameter periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            ObjectParameter semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            ObjectParameter carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            ObjectParameter materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            ObjectParameter turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            ObjectParameter seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            // unidadID uses a byte typed null, matching its Nullable<byte> argument.
            ObjectParameter unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Every filter is forwarded even when null. How NULL filters narrow or widen the rows
            // is decided in the procedure, not in this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNotasAlumnosXCompetencias_Result>("uspGetNotasAlumnosXCompetencias", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, unidadIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// A per-student lookup with the same two-parameter shape as the information methods above.
        /// </summary>
        public virtual ObjectResult<uspGetPagosAlumno_Result> uspGetPagosAlumno(Nullable<int> alumnoID, string empresaID)
        {
            ObjectParameter alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagosAlumno_Result>("uspGetPagosAlumno", alumnoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes a ProveedorClienteID instead of an AlumnoID. Callers must pass that identifier,
        /// even though the result type's name refers to a student.
        /// </summary>
        public virtual ObjectResult<uspGetPagosAlumnoTopUltimos_Result> uspGetPagosAlumnoTopUltimos(Nullable<int> proveedorClienteID, string empresaID)
        {
            ObjectParameter proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            ObjectParameter empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Any limit on how many rows come back is applied inside the procedure; this method
            // adds no Take or ordering of its own.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagosAlumnoTopUltimos_Result>("uspGetPagosAlumnoTopUltimos", proveedorClienteIDParameter, empresaIDParameter);
        }
    }
}
