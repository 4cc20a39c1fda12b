/*
 * Exposes database stored procedures for grade records and their corrections as typed methods on
 * the Entity Framework 6 context. Every method follows the same path: each nullable argument
 * becomes a named ObjectParameter, and the set is handed to ObjectContext.ExecuteFunction under
 * the procedure's import name. The methods that return a plain int report the affected-row count
 * that Entity Framework gives back. The two that return ObjectResult<Nullable<decimal>> stream one
 * nullable decimal per result row. The methods share no state beyond the context's connection, and
 * none of them depends on another having run first.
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
        /// Sends thirteen values, one per grade-detail row, to the procedure. The key fields
        /// identify the course offering and the grade record, followed by the criterion, student,
        /// grade and auditing user. No argument is validated here, so a missing or out-of-range
        /// value only fails if the procedure or database rejects it. The method is virtual, so a
        /// derived context can override it, for example to record calls.
        /// </summary>
        public virtual int uspRegistroNotaDetalleGenInsert(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> registroNotasID, Nullable<int> criterioID, Nullable<int> alumnoID, Nullable<decimal> nota, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // A null argument still produces a parameter, built from the CLR type so Entity
            // Framework knows the parameter type and sends a database null. For example, periodoID
            // = null yields "PeriodoID" with no value, while periodoID = 3 yields "PeriodoID" with
            // value 3.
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
    
            // Reference-typed string arguments are tested with != null instead of HasValue. An
            // empty string therefore goes through as an actual value, and only null becomes a
            // database null.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("RegistroNotasID", registroNotasID) :
                new ObjectParameter("RegistroNotasID", typeof(int));
    
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The grade travels as a decimal with whatever precision the caller supplied. This
            // wrapper neither rounds it nor checks it against any range.
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The name string and each parameter name must match the function import in the model
            // exactly, or the call throws at run time. Parameters are matched by name, so the
            // order here is not what binds them. The call executes immediately and bypasses change
            // tracking, so pending tracked entity changes are not saved by it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaDetalleGenInsert", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, registroNotasIDParameter, criterioIDParameter, alumnoIDParameter, notaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Identifies the detail row only by registroNotasDetalleID and passes the student, new
        /// grade and modifying user along with it. Unlike the insert, it sends no period, subject
        /// or section fields.
        /// </summary>
        public virtual int uspRegistroNotaDetalleGenUpdate(Nullable<int> registroNotasDetalleID, Nullable<int> alumnoID, Nullable<decimal> nota, Nullable<int> usuarioModID, string empresaID)
        {
            var registroNotasDetalleIDParameter = registroNotasDetalleID.HasValue ?
                new ObjectParameter("RegistroNotasDetalleID", registroNotasDetalleID) :
                new ObjectParameter("RegistroNotasDetalleID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the affected-row count as reported by Entity Framework for the executed
            // command. A caller that treats 0 as "row not found" depends on how the procedure
            // reports its row counts.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaDetalleGenUpdate", registroNotasDetalleIDParameter, alumnoIDParameter, notaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Receives both the previous and the new grade together with the record, detail, criterion
        /// and student keys. The wrapper does not compare notaAnterior with notaNueva or skip the
        /// call when they are equal. Both values go to the procedure exactly as given.
        /// </summary>
        public virtual int uspRegistroNotaDetalleNotaUpdate(Nullable<int> registroNotas, Nullable<int> registroNotasDetalleID, Nullable<int> criterioID, Nullable<int> alumnoID, Nullable<decimal> notaAnterior, Nullable<decimal> notaNueva, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            var registroNotasParameter = registroNotas.HasValue ?
                new ObjectParameter("RegistroNotas", registroNotas) :
                new ObjectParameter("RegistroNotas", typeof(int));
    
            var registroNotasDetalleIDParameter = registroNotasDetalleID.HasValue ?
                new ObjectParameter("RegistroNotasDetalleID", registroNotasDetalleID) :
                new ObjectParameter("RegistroNotasDetalleID", typeof(int));
    
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // Each of the two grade values is null-mapped independently. Passing notaAnterior =
            // null with notaNueva = 15 sends a database null for the old grade and 15 for the new
            // one.
            var notaAnteriorParameter = notaAnterior.HasValue ?
                new ObjectParameter("NotaAnterior", notaAnterior) :
                new ObjectParameter("NotaAnterior", typeof(decimal));
    
            var notaNuevaParameter = notaNueva.HasValue ?
                new ObjectParameter("NotaNueva", notaNueva) :
                new ObjectParameter("NotaNueva", typeof(decimal));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Here the first parameter is named "RegistroNotas", without the ID suffix used by the
            // other methods. It has to keep matching the imported procedure's parameter name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaDetalleNotaUpdate", registroNotasParameter, registroNotasDetalleIDParameter, criterioIDParameter, alumnoIDParameter, notaAnteriorParameter, notaNuevaParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Creates a grade-record header for one teacher, offering and unit. The header carries the
        /// unit's weight, description and date range. The return type differs from the detail
        /// methods: the procedure's result set is surfaced as nullable decimals instead of a row
        /// count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspRegistroNotaInsert(Nullable<short> periodoID, Nullable<int> docenteID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, Nullable<int> usuarioAltaID, Nullable<byte> pesoUnidad, string descripcionUnidad, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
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
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // pesoUnidad is a byte, so the caller's weight must already fit 0–255. A value such as
            // 300 cannot be passed without an explicit cast, and that cast would wrap it.
            var pesoUnidadParameter = pesoUnidad.HasValue ?
                new ObjectParameter("PesoUnidad", pesoUnidad) :
                new ObjectParameter("PesoUnidad", typeof(byte));
    
            var descripcionUnidadParameter = descripcionUnidad != null ?
                new ObjectParameter("DescripcionUnidad", descripcionUnidad) :
                new ObjectParameter("DescripcionUnidad", typeof(string));
    
            // The date range is sent as two independent values. Nothing here checks that
            // fechaInicio precedes fechaFin, or that both are present.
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
    
            // The generic ExecuteFunction runs the procedure and returns an ObjectResult that
            // reads result rows as they are enumerated. It can be enumerated only once, so callers
            // that need the value more than once should copy it, for example with FirstOrDefault
            // or ToList. The first column of each row is materialized as Nullable<decimal>, so a
            // database null yields null rather than throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspRegistroNotaInsert", periodoIDParameter, docenteIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, usuarioAltaIDParameter, pesoUnidadParameter, descripcionUnidadParameter, fechaInicioParameter, fechaFinParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Records a correction tied to an admission entry for one student in one unit of an
        /// offering. The correction is keyed by tipoID, ingresoID and an act number string, and the
        /// method returns the affected-row count.
        /// </summary>
        public virtual int uspRegistroNotaSubsaIngresoInsert(string tipoID, Nullable<short> periodoID, Nullable<int> docenteID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, Nullable<int> alumnoID, Nullable<int> ingresoID, string nroActa, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // tipoID is a string selector passed straight through. Any null, empty or unrecognized
            // value reaches the procedure unchanged.
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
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
    
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));
    
            // nroActa is text, so values with leading zeros or letters are kept as written. Only
            // null is turned into a database null.
            var nroActaParameter = nroActa != null ?
                new ObjectParameter("NroActa", nroActa) :
                new ObjectParameter("NroActa", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The parameter list here contains no grade or date, unlike
            // uspRegistroNotaSubsanacionInsert. Callers choose between the two methods according
            // to which data they hold.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaSubsaIngresoInsert", tipoIDParameter, periodoIDParameter, docenteIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, alumnoIDParameter, ingresoIDParameter, nroActaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the single key of a correction row. A null key is still sent as a typed null
        /// parameter rather than being rejected in this method.
        /// </summary>
        public virtual int uspRegistroNotaSubsanacionDelete(Nullable<int> registroNotasSubsanacionID)
        {
            var registroNotasSubsanacionIDParameter = registroNotasSubsanacionID.HasValue ?
                new ObjectParameter("RegistroNotasSubsanacionID", registroNotasSubsanacionID) :
                new ObjectParameter("RegistroNotasSubsanacionID", typeof(int));
    
            // The returned int is the reported affected-row count. It lets a caller distinguish a
            // delete that touched rows from one that did not, subject to how the procedure reports
            // its counts.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaSubsanacionDelete", registroNotasSubsanacionIDParameter);
        }
    
        /// <summary>
        /// Inserts a correction carrying a grade and its date for one student, unit and offering.
        /// Like uspRegistroNotaInsert, it returns a streamed ObjectResult of nullable decimals
        /// taken from the procedure's result set rather than a row count.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspRegistroNotaSubsanacionInsert(string tipoID, Nullable<short> periodoID, Nullable<int> docenteID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, Nullable<int> alumnoID, Nullable<decimal> nota, Nullable<System.DateTime> fechaNota, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter("TipoID", tipoID) :
                new ObjectParameter("TipoID", typeof(string));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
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
    
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            // fechaNota is sent with whatever time component the DateTime holds. No date
            // truncation happens in this wrapper.
            var fechaNotaParameter = fechaNota.HasValue ?
                new ObjectParameter("FechaNota", fechaNota) :
                new ObjectParameter("FechaNota", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Uses the same single-pass ObjectResult contract as uspRegistroNotaInsert. The
            // decimal result can be read only through one enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspRegistroNotaSubsanacionInsert", tipoIDParameter, periodoIDParameter, docenteIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, alumnoIDParameter, notaParameter, fechaNotaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates an existing correction by its key, changing the grade, the grade date and the
        /// modifying user. The empresaID argument is passed alongside the key, and the method
        /// returns the affected-row count.
        /// </summary>
        public virtual int uspRegistroNotaSubsanacionUpdate(Nullable<int> registroNotasSubsanacionID, Nullable<decimal> nota, Nullable<System.DateTime> fechaNota, Nullable<int> usuarioModID, string empresaID)
        {
            var registroNotasSubsanacionIDParameter = registroNotasSubsanacionID.HasValue ?
                new ObjectParameter("RegistroNotasSubsanacionID", registroNotasSubsanacionID) :
                new ObjectParameter("RegistroNotasSubsanacionID", typeof(int));
    
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            var fechaNotaParameter = fechaNota.HasValue ?
                new ObjectParameter("FechaNota", fechaNota) :
                new ObjectParameter("FechaNota", typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Because null arguments become database nulls rather than omitted parameters, passing
            // nota = null sends an explicit null for the grade. It does not leave the existing
            // value untouched unless the procedure itself handles nulls that way.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaSubsanacionUpdate", registroNotasSubsanacionIDParameter, notaParameter, fechaNotaParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
