/*
 * Exposes a set of database stored procedures as typed methods on the entity context. Each method
 * wraps its arguments as Entity Framework object parameters and runs the procedure through the
 * underlying ObjectContext. Every method follows the same path: each argument becomes a named
 * ObjectParameter, carrying its value when present or only its CLR type when null, and then all
 * parameters go to one ExecuteFunction call named after the procedure. Insert, update and delete
 * wrappers for plan templates, template details, policies, student policy links and applicant
 * documents share this shape, and none of them keeps state between calls.
 */
namespace TalreNia {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {

        /// <summary>
        /// Sends eleven arguments to uspPlantillaPlanPagoDetalleInsert and returns the int that the
        /// non-generic ExecuteFunction reports, which is the affected-row count the provider gives
        /// for the procedure. Unlike uspPlantillaPlanPagoInsert, it reads no result set back. The
        /// method is virtual, so a derived context can override it.
        /// </summary>
        public virtual int uspPlantillaPlanPagoDetalleInsert(Nullable<int> plantillaID, Nullable<short> tasaEducativaID, Nullable<byte> tipoTasaID, string descripcion, Nullable<decimal> monto, Nullable<decimal> montoAlt, Nullable<System.DateTime> fechaPagoProp, Nullable<byte> mesID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            // A null argument still gets a parameter of the right type. The typed constructor
            // leaves Value unset, so the procedure receives a database null of that type. For
            // example, plantillaID = 5 yields PlantillaID carrying 5, while plantillaID = null
            // yields an int-typed PlantillaID with no value.
            var plantillaIDParameter = plantillaID.HasValue ?
                new ObjectParameter("PlantillaID", plantillaID) :
                new ObjectParameter("PlantillaID", typeof(int));
    
            var tasaEducativaIDParameter = tasaEducativaID.HasValue ?
                new ObjectParameter("TasaEducativaID", tasaEducativaID) :
                new ObjectParameter("TasaEducativaID", typeof(short));
    
            var tipoTasaIDParameter = tipoTasaID.HasValue ?
                new ObjectParameter("TipoTasaID", tipoTasaID) :
                new ObjectParameter("TipoTasaID", typeof(byte));
    
            // Strings are reference types, so the test is a null check rather than HasValue. An
            // empty string is not null, so "" reaches the procedure as an empty value, not as a
            // database null.
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("Monto", monto) :
                new ObjectParameter("Monto", typeof(decimal));
    
            var montoAltParameter = montoAlt.HasValue ?
                new ObjectParameter("MontoAlt", montoAlt) :
                new ObjectParameter("MontoAlt", typeof(decimal));
    
            var fechaPagoPropParameter = fechaPagoProp.HasValue ?
                new ObjectParameter("FechaPagoProp", fechaPagoProp) :
                new ObjectParameter("FechaPagoProp", typeof(System.DateTime));
    
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("MesID", mesID) :
                new ObjectParameter("MesID", typeof(byte));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext that this DbContext
            // wraps, which is where ExecuteFunction lives. The first string must name a function
            // import in the model, and each ObjectParameter name must match one of that import's
            // parameters. Renaming either side alone breaks the call at run time, not at compile
            // time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlantillaPlanPagoDetalleInsert", plantillaIDParameter, tasaEducativaIDParameter, tipoTasaIDParameter, descripcionParameter, montoParameter, montoAltParameter, fechaPagoPropParameter, mesIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Update counterpart of the detail insert. It identifies the row by plantillaDetalleID
        /// instead of passing the template, rate and rate-type keys. It sends UsuarioModID where
        /// the insert sends UsuarioAltaID, passes no SucursalID, and returns the reported row
        /// count.
        /// </summary>
        public virtual int uspPlantillaPlanPagoDetalleUpdate(Nullable<int> plantillaDetalleID, string descripcion, Nullable<decimal> monto, Nullable<decimal> montoAlt, Nullable<System.DateTime> fechaPagoProp, Nullable<byte> mesID, Nullable<int> usuarioModID, string empresaID)
        {
            // The key itself may be null. In that case the procedure gets an int-typed null
            // PlantillaDetalleID, and which rows, if any, it then changes is decided inside the
            // procedure.
            var plantillaDetalleIDParameter = plantillaDetalleID.HasValue ?
                new ObjectParameter("PlantillaDetalleID", plantillaDetalleID) :
                new ObjectParameter("PlantillaDetalleID", typeof(int));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var montoParameter = monto.HasValue ?
                new ObjectParameter("Monto", monto) :
                new ObjectParameter("Monto", typeof(decimal));
    
            var montoAltParameter = montoAlt.HasValue ?
                new ObjectParameter("MontoAlt", montoAlt) :
                new ObjectParameter("MontoAlt", typeof(decimal));
    
            var fechaPagoPropParameter = fechaPagoProp.HasValue ?
                new ObjectParameter("FechaPagoProp", fechaPagoProp) :
                new ObjectParameter("FechaPagoProp", typeof(System.DateTime));
    
            var mesIDParameter = mesID.HasValue ?
                new ObjectParameter("MesID", mesID) :
                new ObjectParameter("MesID", typeof(byte));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The eight parameters are passed in the same order as the method's arguments. The
            // names, not C# variable names, are what must line up with the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlantillaPlanPagoDetalleUpdate", plantillaDetalleIDParameter, descripcionParameter, montoParameter, montoAltParameter, fechaPagoPropParameter, mesIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Creates a plan template from career, shift, name and audit fields. Unlike the
        /// int-returning wrappers, it calls the generic ExecuteFunction and hands back an
        /// ObjectResult of nullable decimal, one element per row the procedure returns. Each
        /// element is nullable because the returned column may hold null.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPlantillaPlanPagoInsert(Nullable<short> carreraID, Nullable<byte> turnoID, string nombrePlantilla, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var nombrePlantillaParameter = nombrePlantilla != null ?
                new ObjectParameter("NombrePlantilla", nombrePlantilla) :
                new ObjectParameter("NombrePlantilla", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The generic overload runs the procedure now and returns a reader-backed
            // ObjectResult. It can be enumerated only once, so a caller should read it once, for
            // example with FirstOrDefault, keep the value and dispose the result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPlantillaPlanPagoInsert", carreraIDParameter, turnoIDParameter, nombrePlantillaParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates a template identified by plantillaID. It is the only template wrapper here that
        /// carries estadoID, which the insert does not accept. Like the other updates, it records
        /// UsuarioModID and omits SucursalID.
        /// </summary>
        public virtual int uspPlantillaPlanPagoUpdate(Nullable<int> plantillaID, Nullable<short> carreraID, Nullable<byte> turnoID, string nombrePlantilla, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var plantillaIDParameter = plantillaID.HasValue ?
                new ObjectParameter("PlantillaID", plantillaID) :
                new ObjectParameter("PlantillaID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var nombrePlantillaParameter = nombrePlantilla != null ?
                new ObjectParameter("NombrePlantilla", nombrePlantilla) :
                new ObjectParameter("NombrePlantilla", typeof(string));
    
            // estadoID is a string, not a numeric key. A null becomes a string-typed database
            // null, and any non-null text, including "", is sent as given.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the provider's affected-row figure. No result set is read back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlantillaPlanPagoUpdate", plantillaIDParameter, carreraIDParameter, turnoIDParameter, nombrePlantillaParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes one student policy link by its int key. A null key is sent as an int-typed
        /// database null rather than being rejected here.
        /// </summary>
        public virtual int uspPolizaAlumnoDelete(Nullable<int> polizaAlumnoID)
        {
            var polizaAlumnoIDParameter = polizaAlumnoID.HasValue ?
                new ObjectParameter("PolizaAlumnoID", polizaAlumnoID) :
                new ObjectParameter("PolizaAlumnoID", typeof(int));
    
            // Callers can inspect the returned count to tell whether any row matched, as far as
            // the provider reports one for this procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPolizaAlumnoDelete", polizaAlumnoIDParameter);
        }
    
        /// <summary>
        /// Links a student to a policy with certificate number, coverage dates and notes, and
        /// returns an ObjectResult of nullable decimal, like the other insert wrappers that read a
        /// value back. polizaID is a short while alumnoID is an int, matching the types of the
        /// corresponding function import parameters.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPolizaAlumnoInsert(Nullable<short> polizaID, Nullable<int> alumnoID, string nroCertificado, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string observaciones, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var polizaIDParameter = polizaID.HasValue ?
                new ObjectParameter("PolizaID", polizaID) :
                new ObjectParameter("PolizaID", typeof(short));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            // The certificate number is sent as text exactly as given; this wrapper performs no
            // trimming or format check.
            var nroCertificadoParameter = nroCertificado != null ?
                new ObjectParameter("NroCertificado", nroCertificado) :
                new ObjectParameter("NroCertificado", typeof(string));
    
            // Both dates are passed through unchanged. Nothing here checks that FechaInicio
            // precedes FechaFin, so a reversed pair reaches the procedure as is.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Same single-use ObjectResult rules as the template insert: enumerate once, then
            // dispose.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPolizaAlumnoInsert", polizaIDParameter, alumnoIDParameter, nroCertificadoParameter, fechaInicioParameter, fechaFinParameter, observacionesParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes every field of the student policy insert plus the polizaAlumnoID key. It uses
        /// UsuarioModID in place of UsuarioAltaID, has no SucursalID, and returns the reported row
        /// count instead of a result set.
        /// </summary>
        public virtual int uspPolizaAlumnoUpdate(Nullable<int> polizaAlumnoID, Nullable<short> polizaID, Nullable<int> alumnoID, string nroCertificado, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string observaciones, Nullable<int> usuarioModID, string empresaID)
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
    
            var nroCertificadoParameter = nroCertificado != null ?
                new ObjectParameter("NroCertificado", nroCertificado) :
                new ObjectParameter("NroCertificado", typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var observacionesParameter = observaciones != null ?
                new ObjectParameter("Observaciones", observaciones) :
                new ObjectParameter("Observaciones", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Nine parameters go to the procedure, matching the nine arguments one for one.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPolizaAlumnoUpdate", polizaAlumnoIDParameter, polizaIDParameter, alumnoIDParameter, nroCertificadoParameter, fechaInicioParameter, fechaFinParameter, observacionesParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes a policy by a short key, the same width used for PolizaID in the student policy
        /// wrappers. A caller holding an int must narrow it explicitly. For example, 40000 exceeds
        /// short's maximum of 32767, and an unchecked cast wraps it to -25536.
        /// </summary>
        public virtual int uspPolizaSeguroDelete(Nullable<short> polizaID)
        {
            var polizaIDParameter = polizaID.HasValue ?
                new ObjectParameter("PolizaID", polizaID) :
                new ObjectParameter("PolizaID", typeof(short));
    
            // Returns the reported row count for the delete.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPolizaSeguroDelete", polizaIDParameter);
        }
    
        /// <summary>
        /// Creates a policy from insurer, policy number, coverage dates and audit fields, and
        /// returns an ObjectResult of nullable decimal. aseguradoraID is a string here, not a
        /// numeric key, so it follows the null-check branch.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPolizaSeguroInsert(string aseguradoraID, string nroPoliza, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var aseguradoraIDParameter = aseguradoraID != null ?
                new ObjectParameter("AseguradoraID", aseguradoraID) :
                new ObjectParameter("AseguradoraID", typeof(string));
    
            var nroPolizaParameter = nroPoliza != null ?
                new ObjectParameter("NroPoliza", nroPoliza) :
                new ObjectParameter("NroPoliza", typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Seven parameters, in the same order as the arguments. The result must be enumerated
            // once and disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPolizaSeguroInsert", aseguradoraIDParameter, nroPolizaParameter, fechaInicioParameter, fechaFinParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Updates a policy identified by polizaID. It has no aseguradoraID or SucursalID
        /// parameter, so the insurer cannot be changed through this wrapper, only the number and
        /// dates.
        /// </summary>
        public virtual int uspPolizaSeguroUpdate(Nullable<short> polizaID, string nroPoliza, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> usuarioModID, string empresaID)
        {
            var polizaIDParameter = polizaID.HasValue ?
                new ObjectParameter("PolizaID", polizaID) :
                new ObjectParameter("PolizaID", typeof(short));
    
            var nroPolizaParameter = nroPoliza != null ?
                new ObjectParameter("NroPoliza", nroPoliza) :
                new ObjectParameter("NroPoliza", typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Returns the reported row count. No result set is read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPolizaSeguroUpdate", polizaIDParameter, nroPolizaParameter, fechaInicioParameter, fechaFinParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Deletes an applicant document record by its int key. A null key becomes an int-typed
        /// database null.
        /// </summary>
        public virtual int uspPostulanteDocumentoDelete(Nullable<int> postulanteDocumentoID)
        {
            var postulanteDocumentoIDParameter = postulanteDocumentoID.HasValue ?
                new ObjectParameter("PostulanteDocumentoID", postulanteDocumentoID) :
                new ObjectParameter("PostulanteDocumentoID", typeof(int));
    
            // The returned count lets a caller see whether a record matched, to the extent the
            // provider reports it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPostulanteDocumentoDelete", postulanteDocumentoIDParameter);
        }
    
        /// <summary>
        /// Records a document for an applicant within an admission and career. Unlike the other
        /// inserts in this file, it returns only an int row count and reads no value back. Its
        /// argument order puts sucursalID and empresaID before usuarioAltaID, so named arguments
        /// help avoid swapping values across calls.
        /// </summary>
        public virtual int uspPostulanteDocumentoInsert(Nullable<short> admisionID, Nullable<int> postulanteID, Nullable<short> carreraID, Nullable<short> documentoID, Nullable<byte> cantidad, string tipoReEnt, Nullable<System.DateTime> fechaRecEnt, string observacion, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var admisionIDParameter = admisionID.HasValue ?
                new ObjectParameter("AdmisionID", admisionID) :
                new ObjectParameter("AdmisionID", typeof(short));
    
            var postulanteIDParameter = postulanteID.HasValue ?
                new ObjectParameter("PostulanteID", postulanteID) :
                new ObjectParameter("PostulanteID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var documentoIDParameter = documentoID.HasValue ?
                new ObjectParameter("DocumentoID", documentoID) :
                new ObjectParameter("DocumentoID", typeof(short));
    
            // cantidad is a byte, so only 0 to 255 fit. A count of 300 needs an explicit cast at
            // the call site, and an unchecked cast wraps it to 44.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("Cantidad", cantidad) :
                new ObjectParameter("Cantidad", typeof(byte));
    
            // tipoReEnt is free text passed as given. A null becomes a string-typed database null.
            var tipoReEntParameter = tipoReEnt != null ?
                new ObjectParameter("TipoReEnt", tipoReEnt) :
                new ObjectParameter("TipoReEnt", typeof(string));
    
            // The receive or deliver date is optional. Without a value, the procedure receives a
            // DateTime-typed null.
            var fechaRecEntParameter = fechaRecEnt.HasValue ?
                new ObjectParameter("FechaRecEnt", fechaRecEnt) :
                new ObjectParameter("FechaRecEnt", typeof(System.DateTime));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Built last because usuarioAltaID is the last argument. It is also passed last in the
            // call below, keeping both lists aligned.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // Eleven parameters are sent, and the int result is the affected-row figure from the
            // provider.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPostulanteDocumentoInsert", admisionIDParameter, postulanteIDParameter, carreraIDParameter, documentoIDParameter, cantidadParameter, tipoReEntParameter, fechaRecEntParameter, observacionParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    }
}
