/*
 * Exposes a set of stored-procedure wrappers on the Entity Framework 6 `DbContext`, each mapped to
 * a function import of the same name in the model. Every method follows one path. It turns each
 * argument into a named `ObjectParameter`, giving a null argument a typed parameter with no value.
 * It then hands all of them, in a fixed order, to `ObjectContext.ExecuteFunction` on the context's
 * underlying `ObjectContext`. Methods share no state beyond the context and its connection, and
 * none depends on another having been called first.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Sends seven values to the `uspRegistroNotaUpdate` function import and returns the
        /// integer that the non-generic `ExecuteFunction` reports. The method is `virtual`, so a
        /// derived context or a test double can override it without touching the database.
        /// </summary>
        public virtual int uspRegistroNotaUpdate(Nullable<int> registroNotasID, Nullable<byte> pesoUnidad, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioModID, string descripcionUnidad, string empresaID)
        {
            // A null argument still needs a parameter. In that case the `ObjectParameter` is built
            // from the CLR type alone, which leaves its value null so the database receives NULL.
            // A present value is used as given. Either way the name must match the function
            // import's parameter name exactly, or the call fails when the import is resolved.
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("registroNotasID", registroNotasID) :
                new ObjectParameter("registroNotasID", typeof(int));

            // `pesoUnidad` is a nullable byte, so the caller can only pass 0 through 255. A larger
            // weight has to be narrowed or rejected before it reaches this method.
            var pesoUnidadParameter = pesoUnidad.HasValue ?
                new ObjectParameter("pesoUnidad", pesoUnidad) :
                new ObjectParameter("pesoUnidad", typeof(byte));

            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));

            // Only a null reference takes the typed-null branch. An empty string is not null, so
            // `""` is sent as an empty string rather than NULL, and the procedure sees the two
            // cases differently.
            var descripcionUnidadParameter = descripcionUnidad != null ?
                new ObjectParameter("descripcionUnidad", descripcionUnidad) :
                new ObjectParameter("descripcionUnidad", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // The cast is needed because `DbContext` implements `IObjectContextAdapter`
            // explicitly, and `ObjectContext` is reachable only through that interface. The
            // parameters are passed in the order of the method's arguments. The returned `int` is
            // whatever row count the provider reports for the command.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroNotaUpdate", registroNotasIDParameter, pesoUnidadParameter, fechaInicioParameter, fechaFinParameter, usuarioModIDParameter, descripcionUnidadParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaDelete` with a single key. A null key is sent as a typed NULL
        /// rather than being rejected here, so what a null delete does is left to the procedure.
        /// </summary>
        public virtual int uspTasaEducativaDelete(Nullable<int> tasaEducativaID)
        {
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("tasaEducativaID", tasaEducativaID) :
                new ObjectParameter("tasaEducativaID", typeof(int));

            // Returns the provider's reported count from the non-generic overload. The call
            // produces no entity materialization and leaves the change tracker untouched.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTasaEducativaDelete", tasaEducativaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaInsert` and, unlike the other methods in this class, reads back a
        /// result set of nullable decimals instead of a plain count. Ten arguments map one-to-one
        /// to ten named parameters.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspTasaEducativaInsert(Nullable<byte> tipoTasaID, string nombreTasa, string monedaID, Nullable<decimal> costoTasa, Nullable<short> cuentaID, Nullable<bool> montoEditable, Nullable<bool> web, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tipoTasaIDParameter = tipoTasaID.HasValue ?
                new ObjectParameter("tipoTasaID", tipoTasaID) :
                new ObjectParameter("tipoTasaID", typeof(byte));

            var nombreTasaParameter = nombreTasa != null ?
                new ObjectParameter("nombreTasa", nombreTasa) :
                new ObjectParameter("nombreTasa", typeof(string));

            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("monedaID", monedaID) :
                new ObjectParameter("monedaID", typeof(string));

            var costoTasaParameter = costoTasa.HasValue ?
                new ObjectParameter("costoTasa", costoTasa) :
                new ObjectParameter("costoTasa", typeof(decimal));

            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("cuentaID", cuentaID) :
                new ObjectParameter("cuentaID", typeof(short));

            // For the nullable booleans, a missing value becomes NULL, not false. If
            // `montoEditable` is null, the parameter is created as `typeof(bool)` with no value,
            // and any defaulting happens inside the procedure.
            var montoEditableParameter = montoEditable.HasValue ?
                new ObjectParameter("montoEditable", montoEditable) :
                new ObjectParameter("montoEditable", typeof(bool));

            var webParameter = web.HasValue ?
                new ObjectParameter("web", web) :
                new ObjectParameter("web", typeof(bool));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // The generic `ExecuteFunction<Nullable<decimal>>` runs the procedure and wraps its
            // rows in an `ObjectResult`. That result can be enumerated only once, so a caller
            // wanting the first value should materialize it, for example with `FirstOrDefault()`,
            // before enumerating again. Each row's value may itself be null.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspTasaEducativaInsert", tipoTasaIDParameter, nombreTasaParameter, monedaIDParameter, costoTasaParameter, cuentaIDParameter, montoEditableParameter, webParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaTipoIDUpdate`. Both numeric keys are nullable shorts, so valid
        /// inputs run from -32768 to 32767 and a caller holding an `int` must convert first.
        /// </summary>
        public virtual int uspTasaEducativaTipoIDUpdate(Nullable<short> tasaEducativaID, Nullable<short> tipoTasaIDDestino, string empresaID)
        {
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("tasaEducativaID", tasaEducativaID) :
                new ObjectParameter("tasaEducativaID", typeof(short));

            var tipoTasaIDDestinoParameter = tipoTasaIDDestino.HasValue ?
                new ObjectParameter("tipoTasaIDDestino", tipoTasaIDDestino) :
                new ObjectParameter("tipoTasaIDDestino", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // Three parameters are passed in declaration order to the non-generic overload, and
            // the method returns the provider's reported count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTasaEducativaTipoIDUpdate", tasaEducativaIDParameter, tipoTasaIDDestinoParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaTipoInsert`. This insert returns only the integer from the
        /// non-generic overload, not a result set, so no generated value comes back through this
        /// method.
        /// </summary>
        public virtual int uspTasaEducativaTipoInsert(string descripcion, Nullable<bool> editable, Nullable<short> cuentaID, Nullable<int> usuarioAltaID, string empresaID)
        {
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("descripcion", descripcion) :
                new ObjectParameter("descripcion", typeof(string));

            // `editable` follows the same rule as the other nullable booleans: null is sent as a
            // typed NULL of `bool`, not as false.
            var editableParameter = editable.HasValue ?
                new ObjectParameter("editable", editable) :
                new ObjectParameter("editable", typeof(bool));

            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("cuentaID", cuentaID) :
                new ObjectParameter("cuentaID", typeof(short));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTasaEducativaTipoInsert", descripcionParameter, editableParameter, cuentaIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaTipoUpdate` with seven values. The type's key is passed as a
        /// nullable short next to the description, flags, account, state and modifying user, and
        /// the empresa identifier is passed last.
        /// </summary>
        public virtual int uspTasaEducativaTipoUpdate(Nullable<short> tasaEducativaTipoID, string descripcion, Nullable<bool> editable, Nullable<short> cuentaID, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var tasaEducativaTipoIDParameter = tasaEducativaTipoID.HasValue ?
                new ObjectParameter("tasaEducativaTipoID", tasaEducativaTipoID) :
                new ObjectParameter("tasaEducativaTipoID", typeof(short));

            var descripcionParameter = descripcion != null ?
                new ObjectParameter("descripcion", descripcion) :
                new ObjectParameter("descripcion", typeof(string));

            var editableParameter = editable.HasValue ?
                new ObjectParameter("editable", editable) :
                new ObjectParameter("editable", typeof(bool));

            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("cuentaID", cuentaID) :
                new ObjectParameter("cuentaID", typeof(short));

            // `estadoID` is passed as text. A null reference becomes a typed NULL string, while
            // any non-null value, including an empty string, is sent unchanged.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTasaEducativaTipoUpdate", tasaEducativaTipoIDParameter, descripcionParameter, editableParameter, cuentaIDParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTasaEducativaUpdate`. It carries the same descriptive fields as the insert
        /// except currency, type and branch, plus a modifying user in place of the creating user,
        /// and it returns the reported count instead of a result set.
        /// </summary>
        public virtual int uspTasaEducativaUpdate(Nullable<short> tasaEducativaID, string nombreTasa, Nullable<decimal> costoTasa, Nullable<short> cuentaID, Nullable<bool> montoEditable, Nullable<bool> web, Nullable<int> usuarioModID, string empresaID)
        {
            // The key here is a nullable short, while `uspTasaEducativaDelete` takes a nullable
            // int for its key. A caller moving an id between the two must keep it within -32768 to
            // 32767 for this method.
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("tasaEducativaID", tasaEducativaID) :
                new ObjectParameter("tasaEducativaID", typeof(short));

            var nombreTasaParameter = nombreTasa != null ?
                new ObjectParameter("nombreTasa", nombreTasa) :
                new ObjectParameter("nombreTasa", typeof(string));

            var costoTasaParameter = costoTasa.HasValue ?
                new ObjectParameter("costoTasa", costoTasa) :
                new ObjectParameter("costoTasa", typeof(decimal));

            var cuentaIDParameter = cuentaID.HasValue ?
                new ObjectParameter("cuentaID", cuentaID) :
                new ObjectParameter("cuentaID", typeof(short));

            var montoEditableParameter = montoEditable.HasValue ?
                new ObjectParameter("montoEditable", montoEditable) :
                new ObjectParameter("montoEditable", typeof(bool));

            var webParameter = web.HasValue ?
                new ObjectParameter("web", web) :
                new ObjectParameter("web", typeof(bool));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // Eight parameters go to `ExecuteFunction` in argument order. Reordering them in this
            // list would still bind by name, but the list should track the signature so it stays
            // readable.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTasaEducativaUpdate", tasaEducativaIDParameter, nombreTasaParameter, costoTasaParameter, cuentaIDParameter, montoEditableParameter, webParameter, usuarioModIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTramiteDelete` with one nullable int key and returns the provider's reported
        /// count. The body has the same shape as `uspTasaEducativaDelete`.
        /// </summary>
        public virtual int uspTramiteDelete(Nullable<int> tramiteID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteDelete", tramiteIDParameter);
        }
        /// <summary>
        /// Wraps `uspTramiteInasistenciaInsert`. It takes the owning trámite id, matrícula id and
        /// alumno id, a date, a description, a state code, the creating user, the branch and the
        /// empresa, and returns the reported count.
        /// </summary>
        public virtual int uspTramiteInasistenciaInsert(Nullable<int> tramiteID, Nullable<int> matriculaID, Nullable<int> alumnoID, Nullable<System.DateTime> fecha, string descripcion, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var tramiteIDParameter = tramiteID.HasValue ?
                new ObjectParameter("tramiteID", tramiteID) :
                new ObjectParameter("tramiteID", typeof(int));

            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));

            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));

            // The `DateTime` is wrapped as given, time component and `Kind` included, and is not
            // truncated to a date here. A missing date becomes a typed NULL `DateTime` parameter.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(System.DateTime));

            var descripcionParameter = descripcion != null ?
                new ObjectParameter("descripcion", descripcion) :
                new ObjectParameter("descripcion", typeof(string));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteInasistenciaInsert", tramiteIDParameter, matriculaIDParameter, alumnoIDParameter, fechaParameter, descripcionParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTramiteInasistenciaUpdateEstado`. It passes period, career, semester, shift
        /// and section values together with an alumno id and a new `estadoID`. Which rows those
        /// values select is decided by the procedure, not by this method.
        /// </summary>
        public virtual int uspTramiteInasistenciaUpdateEstado(Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID, string estadoID, Nullable<int> usuarioAltaID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));

            // `semestreID` and `turnoID` are nullable bytes, so only 0 through 255 can be
            // expressed. A null for either is sent as a typed NULL `byte` parameter.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("semestreID", semestreID) :
                new ObjectParameter("semestreID", typeof(byte));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("turnoID", turnoID) :
                new ObjectParameter("turnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("seccionID", seccionID) :
                new ObjectParameter("seccionID", typeof(string));

            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // All nine parameters are handed over in declaration order, and the method returns the
            // provider's reported count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTramiteInasistenciaUpdateEstado", periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter, estadoIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
        /// <summary>
        /// Wraps `uspTramiteInsert`, the widest call in this class with fifteen arguments. Like
        /// `uspTasaEducativaInsert`, it returns a result set rather than a count, here of nullable
        /// ints.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspTramiteInsert(Nullable<int> alumnoID, string tipoDocumentoID, string tipoOrigenID, string nroDocumento, string serieDoc, Nullable<int> numeroDoc, string motivoID, Nullable<System.DateTime> fechaTramite, string observacion, Nullable<int> personaIDOrigen, Nullable<int> personaIDDestino, Nullable<int> ingresoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));

            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("tipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("tipoDocumentoID", typeof(string));

            var tipoOrigenIDParameter = tipoOrigenID != null ?
                new ObjectParameter("tipoOrigenID", tipoOrigenID) :
                new ObjectParameter("tipoOrigenID", typeof(string));

            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("nroDocumento", nroDocumento) :
                new ObjectParameter("nroDocumento", typeof(string));

            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("serieDoc", serieDoc) :
                new ObjectParameter("serieDoc", typeof(string));

            // `numeroDoc` is numeric while `nroDocumento` and `serieDoc` are strings, so the two
            // kinds of document reference follow different null rules. The number uses the
            // `HasValue` check and the strings use a null-reference check.
            var numeroDocParameter = numeroDoc.HasValue ?
                new ObjectParameter("numeroDoc", numeroDoc) :
                new ObjectParameter("numeroDoc", typeof(int));

            var motivoIDParameter = motivoID != null ?
                new ObjectParameter("motivoID", motivoID) :
                new ObjectParameter("motivoID", typeof(string));

            var fechaTramiteParameter = fechaTramite.HasValue ?
                new ObjectParameter("fechaTramite", fechaTramite) :
                new ObjectParameter("fechaTramite", typeof(System.DateTime));

            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));

            var personaIDOrigenParameter = personaIDOrigen.HasValue ?
                new ObjectParameter("personaIDOrigen", personaIDOrigen) :
                new ObjectParameter("personaIDOrigen", typeof(int));

            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("personaIDDestino", personaIDDestino) :
                new ObjectParameter("personaIDDestino", typeof(int));

            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("ingresoID", ingresoID) :
                new ObjectParameter("ingresoID", typeof(int));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));

            // `ExecuteFunction<Nullable<int>>` returns an `ObjectResult` that can be read only
            // once. A caller should take the value it needs, for example with `FirstOrDefault()`,
            // in a single pass and be ready for a null element or an empty sequence.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspTramiteInsert", alumnoIDParameter, tipoDocumentoIDParameter, tipoOrigenIDParameter, nroDocumentoParameter, serieDocParameter, numeroDocParameter, motivoIDParameter, fechaTramiteParameter, observacionParameter, personaIDOrigenParameter, personaIDDestinoParameter, ingresoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    }
}
