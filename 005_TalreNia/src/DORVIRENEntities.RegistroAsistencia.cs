/*
 * Exposes database stored procedures as typed methods on the entity context. Each method turns
 * every argument into a named ObjectParameter; a null argument becomes a parameter that has only a
 * declared type, so the store still gets a typed null. The method then reaches the underlying
 * ObjectContext through IObjectContextAdapter and runs the function import by its name. Methods
 * returning ObjectResult give back rows from the procedure that can be enumerated once. The others
 * return the int row count that ExecuteFunction reports for the command.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspRegistroAsistenciaInsert with seventeen arguments, each mapped one-to-one to a
        /// parameter of the same name. The command executes inside ExecuteFunction, and the
        /// returned result hands the procedure's rows to the caller as nullable ints. It should be
        /// enumerated or disposed so its data reader is released.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspRegistroAsistenciaInsert(Nullable<short> periodoID, Nullable<int> docenteID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, Nullable<System.DateTime> fechaSesion, string horasDictadas, string desarrollo, string tipoDesarrolloID, string tipoFechaID, string tipoIngresoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // With a value, for example periodoID = 3, the parameter carries the boxed short 3.
            // With null, the typed constructor makes a short parameter with no value, which is
            // sent as a database null. A bare null carries no type to infer.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            // The name string must match the function import's parameter name in the model.
            // Renaming the C# argument alone changes nothing, but renaming this string breaks the
            // call.
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("docenteID", docenteID) :
                new ObjectParameter("docenteID", typeof(int));
    
            // The byte type limits semestreID to 0–255 before anything reaches the database. A
            // wider value cannot compile into this call without an explicit cast by the caller.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            // Same null-or-value pattern for a short. A null carreraID is sent as a null, not as
            // 0.
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            // Null materiaID yields a typed short parameter without a value, matching the pattern
            // above.
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("materiaID", materiaID) :
                new ObjectParameter("materiaID", typeof(short));
    
            // turnoID is a byte like semestreID, so the same 0–255 range holds.
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            // Strings are reference types, so the null test uses != null instead of HasValue. Only
            // null takes the typed branch; any other string, whatever its content, is passed as
            // the value.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));
    
            // unidadID follows the byte pattern.
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("unidadID", unidadID) :
                new ObjectParameter("unidadID", typeof(byte));
    
            // The DateTime is passed as given, including any time-of-day part. Nothing here
            // truncates it to a date.
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("fechaSesion", fechaSesion) :
                new ObjectParameter("fechaSesion", typeof(System.DateTime));
    
            // horasDictadas is a string here, so it is passed through as text with no numeric
            // parsing or validation on the C# side.
            var horasDictadasParameter = horasDictadas != null ?
                new ObjectParameter("horasDictadas", horasDictadas) :
                new ObjectParameter("horasDictadas", typeof(string));
    
            // desarrollo is forwarded unchanged, with no length check in this method.
            var desarrolloParameter = desarrollo != null ?
                new ObjectParameter("desarrollo", desarrollo) :
                new ObjectParameter("desarrollo", typeof(string));
    
            // tipoDesarrolloID, tipoFechaID and tipoIngresoID are string codes, each handled with
            // the same null test.
            var tipoDesarrolloIDParameter = tipoDesarrolloID != null ?
                new ObjectParameter("tipoDesarrolloID", tipoDesarrolloID) :
                new ObjectParameter("tipoDesarrolloID", typeof(string));
    
            var tipoFechaIDParameter = tipoFechaID != null ?
                new ObjectParameter("tipoFechaID", tipoFechaID) :
                new ObjectParameter("tipoFechaID", typeof(string));
    
            var tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter("tipoIngresoID", tipoIngresoID) :
                new ObjectParameter("tipoIngresoID", typeof(string));
    
            // usuarioAltaID, sucursalID and empresaID close the argument list in the same order as
            // the method signature.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach ObjectContext. The generic ExecuteFunction<int?> lets a null column value
            // arrive as null instead of failing materialization.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspRegistroAsistenciaInsert", periodoIDParameter, docenteIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, fechaSesionParameter, horasDictadasParameter, desarrolloParameter, tipoDesarrolloIDParameter, tipoFechaIDParameter, tipoIngresoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroAsistenciasDetalleLetraUpdate with an int key and a string. It returns
        /// the row count the command reports, which can be -1 if the procedure suppresses counts.
        /// </summary>
        public virtual int uspRegistroAsistenciasDetalleLetraUpdate(Nullable<int> registroAsistenciaID, string letra)
        {
            // A null registroAsistenciaID still produces an int-typed parameter. The procedure
            // receives a null key rather than the call failing in C#.
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("registroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("registroAsistenciaID", typeof(int));
    
            // letra is passed as a string of any length. Only null switches to the typed-null
            // branch.
            var letraParameter = letra != null ?
                new ObjectParameter("letra", letra) :
                new ObjectParameter("letra", typeof(string));
    
            // The non-generic ExecuteFunction returns the affected-row count and no rows, so any
            // result set the procedure produces is not read here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroAsistenciasDetalleLetraUpdate", registroAsistenciaIDParameter, letraParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroAsistenciasPrimerRegUpdate and returns its rows materialized as
        /// uspRegistroAsistenciasPrimerRegUpdate_Result objects. The result columns must map to
        /// that type's properties by name.
        /// </summary>
        public virtual ObjectResult<uspRegistroAsistenciasPrimerRegUpdate_Result> uspRegistroAsistenciasPrimerRegUpdate(Nullable<int> registroAsistenciaID, string empresaID)
        {
            // Same int key pattern as the other registroAsistenciaID parameters in this class.
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("registroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("registroAsistenciaID", typeof(int));
    
            // empresaID travels with most calls in this class and is always built with the same
            // null test.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The returned ObjectResult can be enumerated only once. A caller that needs the rows
            // twice should copy them, for example with ToList, before iterating again.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspRegistroAsistenciasPrimerRegUpdate_Result>("uspRegistroAsistenciasPrimerRegUpdate", registroAsistenciaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroAsistenciaUpdate with eight arguments and returns the reported row
        /// count. Unlike the insert, it takes usuarioModID and has no tipoIngresoID or scheduling
        /// keys.
        /// </summary>
        public virtual int uspRegistroAsistenciaUpdate(Nullable<int> registroAsistenciaID, Nullable<System.DateTime> fechaSesion, string horasDictadas, string desarrollo, string tipoDesarrolloID, string tipoFechaID, Nullable<int> usuarioModID, string empresaID)
        {
            // registroAsistenciaID is the only int key here. A null key is still sent as a typed
            // null.
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("registroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("registroAsistenciaID", typeof(int));
    
            // fechaSesion keeps its full DateTime value, as in the insert.
            var fechaSesionParameter = fechaSesion.HasValue ?
                new ObjectParameter("fechaSesion", fechaSesion) :
                new ObjectParameter("fechaSesion", typeof(System.DateTime));
    
            var horasDictadasParameter = horasDictadas != null ?
                new ObjectParameter("horasDictadas", horasDictadas) :
                new ObjectParameter("horasDictadas", typeof(string));
    
            var desarrolloParameter = desarrollo != null ?
                new ObjectParameter("desarrollo", desarrollo) :
                new ObjectParameter("desarrollo", typeof(string));
    
            var tipoDesarrolloIDParameter = tipoDesarrolloID != null ?
                new ObjectParameter("tipoDesarrolloID", tipoDesarrolloID) :
                new ObjectParameter("tipoDesarrolloID", typeof(string));
    
            var tipoFechaIDParameter = tipoFechaID != null ?
                new ObjectParameter("tipoFechaID", tipoFechaID) :
                new ObjectParameter("tipoFechaID", typeof(string));
    
            // usuarioModID replaces usuarioAltaID from the insert and is typed as int.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The parameter list order mirrors the signature. Every name must match an import
            // parameter, or the call fails at runtime rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroAsistenciaUpdate", registroAsistenciaIDParameter, fechaSesionParameter, horasDictadasParameter, desarrolloParameter, tipoDesarrolloIDParameter, tipoFechaIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaAsistenciaUpdateDocente with six grouping values and returns the row
        /// count. No row key is passed, so the procedure decides which rows the values select.
        /// </summary>
        public virtual int uspRegistroNotaAsistenciaUpdateDocente(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            // periodoID, carreraID, semestreID and turnoID keep the same C# types here as in the
            // other methods: short, short, byte, byte.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            // seccionID is a string in every method of this class, so a null is always sent as a
            // string-typed null.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The result is only a count. With the values 0 or -1, a caller cannot tell whether
            // any rows matched.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaAsistenciaUpdateDocente", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaConvalidacionDelete with two int identifiers and returns the
        /// reported row count.
        /// </summary>
        public virtual int uspRegistroNotaConvalidacionDelete(Nullable<int> registroConvalidacionID, Nullable<int> matriculaDetalleID)
        {
            // When registroConvalidacionID is null, the parameter is an int with no value. How the
            // procedure treats that null is not visible here.
            var registroConvalidacionIDParameter = registroConvalidacionID.HasValue ?
                new ObjectParameter("registroConvalidacionID", registroConvalidacionID) :
                new ObjectParameter("registroConvalidacionID", typeof(int));
    
            var matriculaDetalleIDParameter = matriculaDetalleID.HasValue ?
                new ObjectParameter("matriculaDetalleID", matriculaDetalleID) :
                new ObjectParameter("matriculaDetalleID", typeof(int));
    
            // Both parameters go to the store in one command, so the procedure sees them together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaConvalidacionDelete", registroConvalidacionIDParameter, matriculaDetalleIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaConvalidacionInsert with fourteen arguments and yields nullable int
        /// rows. The column layout is the same shape as the attendance insert's result, though the
        /// procedure differs.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspRegistroNotaConvalidacionInsert(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<int> alumnoID, Nullable<decimal> nota, Nullable<byte> turnoID, string seccionID, Nullable<int> matriculaDetalleID, Nullable<System.DateTime> fechaNota, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("materiaID", materiaID) :
                new ObjectParameter("materiaID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            // nota is a decimal, so its precision is kept exactly on the C# side. Any rounding
            // happens only in the store's own column or parameter type.
            var notaParameter = nota.HasValue ?
                new ObjectParameter("nota", nota) :
                new ObjectParameter("nota", typeof(decimal));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));
    
            var matriculaDetalleIDParameter = matriculaDetalleID.HasValue ?
                new ObjectParameter("matriculaDetalleID", matriculaDetalleID) :
                new ObjectParameter("matriculaDetalleID", typeof(int));
    
            // fechaNota is sent with its time part intact, like fechaSesion.
            var fechaNotaParameter = fechaNota.HasValue ?
                new ObjectParameter("fechaNota", fechaNota) :
                new ObjectParameter("fechaNota", typeof(System.DateTime));
    
            // observaciones is free text, passed unchanged or as a typed null.
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("observaciones", observaciones) :
                new ObjectParameter("observaciones", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The parameter order matches the signature: periodoID, semestreID, carreraID,
            // materiaID. This differs from the attendance insert, where carreraID comes before
            // materiaID after semestreID. Names, not positions, must line up with the import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspRegistroNotaConvalidacionInsert", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, alumnoIDParameter, notaParameter, turnoIDParameter, seccionIDParameter, matriculaDetalleIDParameter, fechaNotaParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaConvalidacionUpdate with the insert's fields plus a leading key.
        /// usuarioModID replaces usuarioAltaID and sucursalID is dropped; the method returns the
        /// row count.
        /// </summary>
        public virtual int uspRegistroNotaConvalidacionUpdate(Nullable<int> registroNotasConvalidacionID, Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<int> alumnoID, Nullable<decimal> nota, Nullable<byte> turnoID, string seccionID, Nullable<int> matriculaDetalleID, Nullable<System.DateTime> fechaNota, string observaciones, Nullable<int> usuarioModID, string empresaID)
        {
            // The key parameter is named registroNotasConvalidacionID, spelled differently from
            // the delete's registroConvalidacionID. Each string must match its own import.
            var registroNotasConvalidacionIDParameter = registroNotasConvalidacionID.HasValue ?
                new ObjectParameter("registroNotasConvalidacionID", registroNotasConvalidacionID) :
                new ObjectParameter("registroNotasConvalidacionID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("materiaID", materiaID) :
                new ObjectParameter("materiaID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            // As in the insert, a null nota is sent as a decimal-typed null rather than zero.
            var notaParameter = nota.HasValue ?
                new ObjectParameter("nota", nota) :
                new ObjectParameter("nota", typeof(decimal));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));
    
            var matriculaDetalleIDParameter = matriculaDetalleID.HasValue ?
                new ObjectParameter("matriculaDetalleID", matriculaDetalleID) :
                new ObjectParameter("matriculaDetalleID", typeof(int));
    
            var fechaNotaParameter = fechaNota.HasValue ?
                new ObjectParameter("fechaNota", fechaNota) :
                new ObjectParameter("fechaNota", typeof(System.DateTime));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("observaciones", observaciones) :
                new ObjectParameter("observaciones", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Fourteen parameters are passed, matching the fourteen arguments one for one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaConvalidacionUpdate", registroNotasConvalidacionIDParameter, periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, alumnoIDParameter, notaParameter, turnoIDParameter, seccionIDParameter, matriculaDetalleIDParameter, fechaNotaParameter, observacionesParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaCriterioInsert with thirteen arguments and yields rows as nullable
        /// decimals, not ints.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspRegistroNotaCriterioInsert(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string tipoCriterioID, string descripcionCriterio, Nullable<int> docenteID, Nullable<System.DateTime> fechaProgramada, Nullable<int> usuarioAltaID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("materiaID", materiaID) :
                new ObjectParameter("materiaID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));
    
            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("unidadID", unidadID) :
                new ObjectParameter("unidadID", typeof(byte));
    
            // tipoCriterioID and descripcionCriterio are strings handled with the usual null test.
            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("tipoCriterioID", tipoCriterioID) :
                new ObjectParameter("tipoCriterioID", typeof(string));
    
            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("descripcionCriterio", descripcionCriterio) :
                new ObjectParameter("descripcionCriterio", typeof(string));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("docenteID", docenteID) :
                new ObjectParameter("docenteID", typeof(int));
    
            // fechaProgramada is a nullable DateTime, sent as a typed null when absent.
            var fechaProgramadaParameter = fechaProgramada.HasValue ?
                new ObjectParameter("fechaProgramada", fechaProgramada) :
                new ObjectParameter("fechaProgramada", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // ExecuteFunction<decimal?> means each returned row is read as a decimal. A column of
            // another numeric type must still convert to decimal to materialize.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspRegistroNotaCriterioInsert", periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, tipoCriterioIDParameter, descripcionCriterioParameter, docenteIDParameter, fechaProgramadaParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspRegistroNotaDelete with a single key and returns the reported row count.
        /// </summary>
        public virtual int uspRegistroNotaDelete(Nullable<int> registroNotasID)
        {
            // Passing null still executes the procedure with a null key instead of throwing in C#.
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("registroNotasID", registroNotasID) :
                new ObjectParameter("registroNotasID", typeof(int));
    
            // The call is synchronous and runs on the context's connection, opening it if needed
            // for the duration of the command.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaDelete", registroNotasIDParameter);
        }
    }
}
