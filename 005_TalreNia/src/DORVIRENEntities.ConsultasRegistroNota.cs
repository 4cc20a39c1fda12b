/*
 * Exposes a group of database stored procedures as typed methods on the DORVIRENEntities context,
 * one method per procedure. Each method turns every argument into a named ObjectParameter. The
 * parameter carries the value when one is given, and otherwise carries only the declared type so
 * the procedure receives a database null. The parameters are then handed to
 * ObjectContext.ExecuteFunction under the procedure's name, and the rows come back as an
 * ObjectResult of the matching result type. The methods share no state beyond the context itself
 * and need no particular call order.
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
        /// Runs uspGetRegistroNotas with nine filters, each optional. It is virtual, so a subclass
        /// can override it and return canned rows without a database. Here SemestreID is typed
        /// short, while most other methods in this class type it as byte. Callers must pass the
        /// type this signature declares.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotas_Result> uspGetRegistroNotas(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<short> docenteID, Nullable<byte> unidadID, string empresaID)
        {
            // A value that is present, including 0, is sent as that value. For example, periodoID
            // = 3 gives PeriodoID = 3, and periodoID = 0 gives PeriodoID = 0. A null builds a
            // parameter that holds only the short type and no value, so the procedure sees NULL
            // rather than a missing argument. The same rule is repeated for every nullable
            // argument below.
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
    
            // Strings are reference types, so the test is a null check rather than HasValue. An
            // empty string is not null and is sent as an empty string. Only a null reference
            // becomes a typed NULL parameter.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(short));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, hence the cast. The procedure name and the
            // parameter names must match the function import in the model. The returned
            // ObjectResult reads its rows as it is enumerated and can be enumerated only once, so
            // callers that need the rows twice should copy them into a list first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotas_Result>("uspGetRegistroNotas", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, docenteIDParameter, unidadIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same filter set as uspGetRegistroNotas, except that a student filter (AlumnoID, int)
        /// takes the place of DocenteID. SemestreID is typed byte here, not short, so a semester
        /// number above 255 cannot be passed through this method.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotasAll_Result> uspGetRegistroNotasAll(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, Nullable<byte> unidadID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            // AlumnoID is an int, wider than the short and byte identifiers around it. A null here
            // sends NULL for the student filter.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotasAll_Result>("uspGetRegistroNotasAll", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, unidadIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// In this signature carreraID comes before semestreID, which is the reverse of the
        /// neighbouring methods. Callers that pass arguments by position must follow this order, or
        /// a career id will land in the semester slot. Passing them by name avoids the issue.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotasCabecera_Result> uspGetRegistroNotasCabecera(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string empresaID)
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
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectParameter list follows the same carrera-then-semestre order as the
            // signature. Each parameter is named explicitly, so the names, not just the positions,
            // must agree with the procedure's declared parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotasCabecera_Result>("uspGetRegistroNotasCabecera", periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetRegistroNotasSubsaIngreso with eight optional filters. It takes no UnidadID,
        /// unlike uspGetRegistroNotasAll, so the query cannot be narrowed by that field through
        /// this method.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotasSubsaIngreso_Result> uspGetRegistroNotasSubsaIngreso(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Eight parameters go to the procedure. Any filter the caller left null arrives as
            // NULL, and how the procedure treats a NULL filter is decided on the database side.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotasSubsaIngreso_Result>("uspGetRegistroNotasSubsaIngreso", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Like uspGetRegistroNotasAll, but here unidadID comes before alumnoID in both the
        /// signature and the parameter list. Positional callers moving between the two methods must
        /// swap those two arguments.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotasSubsanacion_Result> uspGetRegistroNotasSubsanacion(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // EmpresaID is the last argument of nearly every method in this class. A null sends
            // NULL for it, exactly as for the other string filters.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotasSubsanacion_Result>("uspGetRegistroNotasSubsanacion", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetRegistroNotasXPeriodo with its single period filter. Calling it with null
        /// sends a NULL PeriodoID instead of leaving the parameter out.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroNotasXPeriodo_Result> uspGetRegistroNotasXPeriodo(Nullable<short> periodoID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroNotasXPeriodo_Result>("uspGetRegistroNotasXPeriodo", periodoIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetRegistrosNotasAsistenciasXAlumno. Subjects are given as one string,
        /// listaMateriasID, rather than a single MateriaID. The string is passed through unchanged,
        /// so any splitting or format rules belong to the procedure. SemestreID is typed short
        /// here, matching uspGetRegistroNotas.
        /// </summary>
        public virtual ObjectResult<uspGetRegistrosNotasAsistenciasXAlumno_Result> uspGetRegistrosNotasAsistenciasXAlumno(Nullable<short> periodoID, Nullable<short> semestreID, Nullable<short> carreraID, string listaMateriasID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // An empty list string is still sent as an empty string, not as NULL. Only a null
            // reference produces a NULL ListaMateriasID.
            var listaMateriasIDParameter = listaMateriasID != null ?
                new ObjectParameter("ListaMateriasID", listaMateriasID) :
                new ObjectParameter("ListaMateriasID", typeof(string));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistrosNotasAsistenciasXAlumno_Result>("uspGetRegistrosNotasAsistenciasXAlumno", periodoIDParameter, semestreIDParameter, carreraIDParameter, listaMateriasIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTasaEducativa, filtered by TasaEducativaID and EmpresaID. The rows map to
        /// PeldeZa.uspGetTasaEducativa, whose name matches the procedure rather than following the
        /// _Result naming used elsewhere in this class.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetTasaEducativa> uspGetTasaEducativa(Nullable<int> tasaEducativaID, string empresaID)
        {
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Two parameters, where null sends NULL for either one. The generic type argument must
            // match the complex type the model maps to this procedure, or materializing the rows
            // fails.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetTasaEducativa>("uspGetTasaEducativa", tasaEducativaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The method name matches the procedure uspGetTasaEducativaTipoAll, but the rows are
        /// mapped to PeldeZa.ENTGetTasaEducativaTipoAll_Result, a result type with a different
        /// prefix. TasaEducativaTipoID is a short, unlike the int TasaEducativaID above.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetTasaEducativaTipoAll_Result> uspGetTasaEducativaTipoAll(Nullable<short> tasaEducativaTipoID, string empresaID)
        {
            var tasaEducativaTipoIDParameter = tasaEducativaTipoID.HasValue ?
                new ObjectParameter("TasaEducativaTipoID", tasaEducativaTipoID) :
                new ObjectParameter("TasaEducativaTipoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetTasaEducativaTipoAll_Result>("uspGetTasaEducativaTipoAll", tasaEducativaTipoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTramite with seven optional filters, including a start and an end date. It
        /// also takes personalIDEncargada and a sucursalID that no other method here uses.
        /// </summary>
        public virtual ObjectResult<uspGetTramite_Result> uspGetTramite(Nullable<int> alumnoID, Nullable<int> tramiteID, Nullable<int> personalIDEncargada, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            var personalIDEncargadaParameter = personalIDEncargada.HasValue ?
                new ObjectParameter("PersonalIDEncargada", personalIDEncargada) :
                new ObjectParameter("PersonalIDEncargada", typeof(int));
    
            // The date filters follow the same null rule. A DateTime value is sent as given,
            // including its time part, and a null sends NULL with the DateTime type. Any inclusive
            // or exclusive handling of the range happens in the procedure.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameters are passed in signature order: alumno, tramite, encargada, start
            // date, end date, sucursal, then empresa.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTramite_Result>("uspGetTramite", alumnoIDParameter, tramiteIDParameter, personalIDEncargadaParameter, fechaInicioParameter, fechaFinParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTramiteInasistencia. Its signature opens with tramiteID, then places
        /// carreraID before semestreID, as uspGetRegistroNotasCabecera does. Positional callers
        /// must keep that order.
        /// </summary>
        public virtual ObjectResult<uspGetTramiteInasistencia_Result> uspGetTramiteInasistencia(Nullable<int> tramiteID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string empresaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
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
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTramiteInasistencia_Result>("uspGetTramiteInasistencia", tramiteIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTramiteRevision with only a TramiteID and no EmpresaID. Nothing in this
        /// method narrows the query to one empresa.
        /// </summary>
        public virtual ObjectResult<uspGetTramiteRevision_Result> uspGetTramiteRevision(Nullable<int> tramiteID)
        {
            // A null tramiteID sends NULL. What the procedure returns for a NULL id is decided on
            // the database side.
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("TramiteID", tramiteID) :
                new ObjectParameter("TramiteID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTramiteRevision_Result>("uspGetTramiteRevision", tramiteIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTramiteTipoAll, filtered only by EmpresaID. A null sends NULL, and an empty
        /// string is sent as an empty string.
        /// </summary>
        public virtual ObjectResult<uspGetTramiteTipoAll_Result> uspGetTramiteTipoAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTramiteTipoAll_Result>("uspGetTramiteTipoAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTramiteXAlumnoID for one student and empresa. Both arguments follow the usual
        /// rule: absent values become typed NULLs.
        /// </summary>
        public virtual ObjectResult<uspGetTramiteXAlumnoID_Result> uspGetTramiteXAlumnoID(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTramiteXAlumnoID_Result>("uspGetTramiteXAlumnoID", alumnoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTurnoAll, filtered only by EmpresaID. As with every method here, the
        /// ObjectResult is read once, as it is enumerated.
        /// </summary>
        public virtual ObjectResult<uspGetTurnoAll_Result> uspGetTurnoAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTurnoAll_Result>("uspGetTurnoAll", empresaIDParameter);
        }
    }
}
