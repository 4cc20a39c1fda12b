/*
 * Exposes database stored procedures as methods on the Entity Framework 6 context. Each method
 * turns its arguments into ObjectParameter objects and hands them to ObjectContext.ExecuteFunction
 * under the function-import name. A null argument becomes a parameter that carries only its CLR
 * type, so the procedure receives a database null. Methods returning int use the non-generic
 * ExecuteFunction, which returns the affected-row count instead of rows. The rest return an
 * ObjectResult of materialised rows. The methods share no state beyond the context itself, and
 * none needs another to be called first.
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
        /// Sends five values to uspEventoDetalleInsert. Tracing (5, null, 12, null, true): EventoID
        /// 5, PersonaID 12 and Visualizado true go as values, while TipoPersonaID and
        /// ComentarioPersona go as typed string nulls. The returned int is the affected-row count
        /// from ExecuteFunction, not an identifier of any inserted row.
        /// </summary>
        public virtual int uspEventoDetalleInsert(Nullable<int> eventoID, string tipoPersonaID, Nullable<int> personaID, string comentarioPersona, Nullable<bool> visualizado)
        {
            // The null branch still passes typeof(int), because an ObjectParameter needs either a
            // value or a type. The type lets the provider give the database null a matching
            // parameter type.
            var eventoIDParameter = eventoID.HasValue ?
                new ObjectParameter("EventoID", eventoID) :
                new ObjectParameter("EventoID", typeof(int));
    
            // Strings are tested only against null. An empty string is sent as an empty value and
            // is not turned into a database null.
            var tipoPersonaIDParameter = tipoPersonaID != null ?
                new ObjectParameter("TipoPersonaID", tipoPersonaID) :
                new ObjectParameter("TipoPersonaID", typeof(string));
    
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            var comentarioPersonaParameter = comentarioPersona != null ?
                new ObjectParameter("ComentarioPersona", comentarioPersona) :
                new ObjectParameter("ComentarioPersona", typeof(string));
    
            var visualizadoParameter = visualizado.HasValue ?
                new ObjectParameter("Visualizado", visualizado) :
                new ObjectParameter("Visualizado", typeof(bool));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext under this DbContext,
            // and the procedure runs at once. Nothing here catches database errors, so they reach
            // the caller as exceptions.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEventoDetalleInsert", eventoIDParameter, tipoPersonaIDParameter, personaIDParameter, comentarioPersonaParameter, visualizadoParameter);
        }
    
        /// <summary>
        /// Builds fourteen parameters for uspEventoInsert, checking each with HasValue or a null
        /// test. Any combination of nulls is accepted on the C# side, so it is up to the procedure
        /// to reject missing required values.
        /// </summary>
        public virtual int uspEventoInsert(string tipoEventoID, string titulo, string descripcion, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> proveedorClienteID, string cargo, string horario, Nullable<decimal> sueldo, Nullable<bool> botonInteres, Nullable<bool> subirVoucherPago, Nullable<decimal> precioEvento, Nullable<int> usuarioAltaID, string empresaID)
        {
            var tipoEventoIDParameter = tipoEventoID != null ?
                new ObjectParameter("TipoEventoID", tipoEventoID) :
                new ObjectParameter("TipoEventoID", typeof(string));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            // Date parameters fall back to typeof(System.DateTime), so a missing FechaInicio or
            // FechaFin reaches the procedure as a typed date null. There is no check here that
            // FechaInicio precedes FechaFin.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));
    
            var cargoParameter = cargo != null ?
                new ObjectParameter("Cargo", cargo) :
                new ObjectParameter("Cargo", typeof(string));
    
            var horarioParameter = horario != null ?
                new ObjectParameter("Horario", horario) :
                new ObjectParameter("Horario", typeof(string));
    
            // Sueldo and PrecioEvento are decimals; the scale the value is stored with is set by
            // the model and the procedure, not by this wrapper.
            var sueldoParameter = sueldo.HasValue ?
                new ObjectParameter("Sueldo", sueldo) :
                new ObjectParameter("Sueldo", typeof(decimal));
    
            var botonInteresParameter = botonInteres.HasValue ?
                new ObjectParameter("BotonInteres", botonInteres) :
                new ObjectParameter("BotonInteres", typeof(bool));
    
            var subirVoucherPagoParameter = subirVoucherPago.HasValue ?
                new ObjectParameter("SubirVoucherPago", subirVoucherPago) :
                new ObjectParameter("SubirVoucherPago", typeof(bool));
    
            var precioEventoParameter = precioEvento.HasValue ?
                new ObjectParameter("PrecioEvento", precioEvento) :
                new ObjectParameter("PrecioEvento", typeof(decimal));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The first string must match the function-import name in the model. Each
            // ObjectParameter name must match that import's parameter names, or the call fails
            // when it runs.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEventoInsert", tipoEventoIDParameter, tituloParameter, descripcionParameter, fechaInicioParameter, fechaFinParameter, proveedorClienteIDParameter, cargoParameter, horarioParameter, sueldoParameter, botonInteresParameter, subirVoucherPagoParameter, precioEventoParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends ten values to uspEventoUpdate. Unlike the insert, it has no TipoEventoID,
        /// ProveedorClienteID, Cargo, Horario or Sueldo, so those columns cannot be changed through
        /// this method. It takes UsuarioModID in place of UsuarioAltaID.
        /// </summary>
        public virtual int uspEventoUpdate(Nullable<int> eventoID, string titulo, string descripcion, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<bool> botonInteres, Nullable<bool> subirVoucherPago, Nullable<decimal> precioEvento, Nullable<int> usuarioModID, string empresaID)
        {
            // A null eventoID is sent as a database null; which rows that touches is decided
            // inside the procedure. The returned count then shows whether anything changed.
            var eventoIDParameter = eventoID.HasValue ?
                new ObjectParameter("EventoID", eventoID) :
                new ObjectParameter("EventoID", typeof(int));
    
            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));
    
            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var botonInteresParameter = botonInteres.HasValue ?
                new ObjectParameter("BotonInteres", botonInteres) :
                new ObjectParameter("BotonInteres", typeof(bool));
    
            var subirVoucherPagoParameter = subirVoucherPago.HasValue ?
                new ObjectParameter("SubirVoucherPago", subirVoucherPago) :
                new ObjectParameter("SubirVoucherPago", typeof(bool));
    
            var precioEventoParameter = precioEvento.HasValue ?
                new ObjectParameter("PrecioEvento", precioEvento) :
                new ObjectParameter("PrecioEvento", typeof(decimal));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEventoUpdate", eventoIDParameter, tituloParameter, descripcionParameter, fechaInicioParameter, fechaFinParameter, botonInteresParameter, subirVoucherPagoParameter, precioEventoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Passes only the date to uspFeriadoDelete, with no EmpresaID or SucursalID, unlike the
        /// insert and update methods.
        /// </summary>
        public virtual int uspFeriadoDelete(Nullable<System.DateTime> fechaferiado)
        {
            // The parameter name is "Fecha_feriado", with an underscore the C# argument lacks.
            // Renaming the argument is harmless, but this string must keep matching the function
            // import.
            var fechaferiadoParameter = fechaferiado.HasValue ?
                new ObjectParameter("Fecha_feriado", fechaferiado) :
                new ObjectParameter("Fecha_feriado", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFeriadoDelete", fechaferiadoParameter);
        }
    
        /// <summary>
        /// SesionID is a byte (0 to 255) and SucursalID a short. Callers holding an int must cast,
        /// and an out-of-range value fails in the cast, before this method runs.
        /// </summary>
        public virtual int uspFeriadoInsert(Nullable<System.DateTime> fechaferiado, string motivoFeriado, Nullable<byte> sesionID, string estadoSesionID, Nullable<short> sucursalID, string empresaID)
        {
            var fechaferiadoParameter = fechaferiado.HasValue ?
                new ObjectParameter("Fecha_feriado", fechaferiado) :
                new ObjectParameter("Fecha_feriado", typeof(System.DateTime));
    
            var motivoFeriadoParameter = motivoFeriado != null ?
                new ObjectParameter("MotivoFeriado", motivoFeriado) :
                new ObjectParameter("MotivoFeriado", typeof(string));
    
            // The null fallback uses typeof(byte) rather than int, so the typed null keeps the
            // same parameter type as a real value would.
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var estadoSesionIDParameter = estadoSesionID != null ?
                new ObjectParameter("EstadoSesionID", estadoSesionID) :
                new ObjectParameter("EstadoSesionID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFeriadoInsert", fechaferiadoParameter, motivoFeriadoParameter, sesionIDParameter, estadoSesionIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Matches uspFeriadoInsert in date, reason, branch and company. It takes HoraInicio and
        /// HoraFin as TimeSpan in place of the session fields.
        /// </summary>
        public virtual int uspFeriadoInsertUpdate(Nullable<System.DateTime> fechaferiado, string motivoFeriado, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<short> sucursalID, string empresaID)
        {
            var fechaferiadoParameter = fechaferiado.HasValue ?
                new ObjectParameter("Fecha_feriado", fechaferiado) :
                new ObjectParameter("Fecha_feriado", typeof(System.DateTime));
    
            var motivoFeriadoParameter = motivoFeriado != null ?
                new ObjectParameter("MotivoFeriado", motivoFeriado) :
                new ObjectParameter("MotivoFeriado", typeof(string));
    
            // TimeSpan values go to the provider as time-of-day parameters. A missing start or end
            // hour is sent as a typed TimeSpan null.
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFeriadoInsertUpdate", fechaferiadoParameter, motivoFeriadoParameter, horaInicioParameter, horaFinParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Unlike the insert, it takes no SucursalID and sends the remaining five values keyed by
        /// Fecha_feriado. The count it returns is zero when the procedure changes no row.
        /// </summary>
        public virtual int uspFeriadoUpdate(Nullable<System.DateTime> fechaferiado, string motivoFeriado, Nullable<byte> sesionID, string estadoSesionID, string empresaID)
        {
            var fechaferiadoParameter = fechaferiado.HasValue ?
                new ObjectParameter("Fecha_feriado", fechaferiado) :
                new ObjectParameter("Fecha_feriado", typeof(System.DateTime));
    
            var motivoFeriadoParameter = motivoFeriado != null ?
                new ObjectParameter("MotivoFeriado", motivoFeriado) :
                new ObjectParameter("MotivoFeriado", typeof(string));
    
            var sesionIDParameter = sesionID.HasValue ?
                new ObjectParameter("SesionID", sesionID) :
                new ObjectParameter("SesionID", typeof(byte));
    
            var estadoSesionIDParameter = estadoSesionID != null ?
                new ObjectParameter("EstadoSesionID", estadoSesionID) :
                new ObjectParameter("EstadoSesionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspFeriadoUpdate", fechaferiadoParameter, motivoFeriadoParameter, sesionIDParameter, estadoSesionIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Uses the generic ExecuteFunction, so each row is materialised as uspGetAvisos_Result.
        /// The returned ObjectResult can be enumerated only once; a second pass throws. Callers
        /// that need the rows again should copy them, for example with ToList.
        /// </summary>
        public virtual ObjectResult<uspGetAvisos_Result> uspGetAvisos(Nullable<int> personaIDDestino, string visible, string empresaID)
        {
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            // Visible is a string, not a bool. Whatever text the caller passes reaches the
            // procedure unchanged, and null becomes a database null.
            var visibleParameter = visible != null ?
                new ObjectParameter("Visible", visible) :
                new ObjectParameter("Visible", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAvisos_Result>("uspGetAvisos", personaIDDestinoParameter, visibleParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Same two parameters as uspGetAvisoSistemaPendientes below; only the procedure name and
        /// the row type differ.
        /// </summary>
        public virtual ObjectResult<uspGetAvisoSistemaAll_Result> uspGetAvisoSistemaAll(Nullable<int> personaIDDestino, string empresaID)
        {
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAvisoSistemaAll_Result>("uspGetAvisoSistemaAll", personaIDDestinoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Mirrors uspGetAvisoSistemaAll with a different procedure and row type. Both take
        /// PersonaIDDestino and EmpresaID under identical names.
        /// </summary>
        public virtual ObjectResult<uspGetAvisoSistemaPendientes_Result> uspGetAvisoSistemaPendientes(Nullable<int> personaIDDestino, string empresaID)
        {
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetAvisoSistemaPendientes_Result>("uspGetAvisoSistemaPendientes", personaIDDestinoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The row type is PeldeZa.uspGetConfiguracionSistema from another namespace rather than a
        /// _Result class. Its properties must line up with the columns the procedure returns.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetConfiguracionSistema> uspGetConfiguracionSistema(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetConfiguracionSistema>("uspGetConfiguracionSistema", empresaIDParameter);
        }
    
        /// <summary>
        /// Takes no parameters and materialises each row as a single string. For one value,
        /// FirstOrDefault returns null when the procedure yields no row.
        /// </summary>
        public virtual ObjectResult<string> uspGetDateFormat()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("uspGetDateFormat");
        }
    
        /// <summary>
        /// Both keys are strings passed through null checks only. A null TipoDocumentoID is sent as
        /// a database null rather than being left out.
        /// </summary>
        public virtual ObjectResult<uspGetDocCoordenadas_Result> uspGetDocCoordenadas(string empresaID, string tipoDocumentoID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDocCoordenadas_Result>("uspGetDocCoordenadas", empresaIDParameter, tipoDocumentoIDParameter);
        }
    
        /// <summary>
        /// Takes only EmpresaID and returns the rows as uspGetDocumentoMaterialAll_Result objects.
        /// </summary>
        public virtual ObjectResult<uspGetDocumentoMaterialAll_Result> uspGetDocumentoMaterialAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetDocumentoMaterialAll_Result>("uspGetDocumentoMaterialAll", empresaIDParameter);
        }
    
        /// <summary>
        /// All four filters are nullable, and any that is null reaches the procedure as a typed
        /// database null. Whether a null widens the search is decided by the procedure, not here.
        /// </summary>
        public virtual ObjectResult<uspGetEventosAll_Result> uspGetEventosAll(Nullable<int> eventoID, string tipoEventoID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var eventoIDParameter = eventoID.HasValue ?
                new ObjectParameter("EventoID", eventoID) :
                new ObjectParameter("EventoID", typeof(int));
    
            var tipoEventoIDParameter = tipoEventoID != null ?
                new ObjectParameter("TipoEventoID", tipoEventoID) :
                new ObjectParameter("TipoEventoID", typeof(string));
    
            // Fecha keeps its time part; the C# side does not truncate it to midnight before
            // sending.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetEventosAll_Result>("uspGetEventosAll", eventoIDParameter, tipoEventoIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Each element is a nullable DateTime. FirstOrDefault yields null both when no row comes
        /// back and when the column itself is null, so callers cannot tell these apart from the
        /// value alone.
        /// </summary>
        public virtual ObjectResult<Nullable<System.DateTime>> uspGetFechaServidor()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("uspGetFechaServidor");
        }
    
        /// <summary>
        /// Takes only EmpresaID; the result type uspGetFeriadoAll_Result differs from those of the
        /// year, date and range variants below.
        /// </summary>
        public virtual ObjectResult<uspGetFeriadoAll_Result> uspGetFeriadoAll(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFeriadoAll_Result>("uspGetFeriadoAll", empresaIDParameter);
        }
    
        /// <summary>
        /// Anio is a plain int with no range check, so a value such as 0 or 99999 is sent
        /// unchanged.
        /// </summary>
        public virtual ObjectResult<uspGetFeriadoXAnio_Result> uspGetFeriadoXAnio(Nullable<int> anio, string empresaID)
        {
            var anioParameter = anio.HasValue ?
                new ObjectParameter("Anio", anio) :
                new ObjectParameter("Anio", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFeriadoXAnio_Result>("uspGetFeriadoXAnio", anioParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// A single date plus EmpresaID. The result is still an ObjectResult, so even a one-day
        /// lookup is read by enumeration.
        /// </summary>
        public virtual ObjectResult<uspGetFeriadoXFecha_Result> uspGetFeriadoXFecha(Nullable<System.DateTime> fecha, string empresaID)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFeriadoXFecha_Result>("uspGetFeriadoXFecha", fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// FechaIni and FechaFin are checked separately. Nothing here rejects a start after the
        /// end; for example, (2 March, 1 March) is sent as given, and the procedure decides what
        /// rows, if any, come back.
        /// </summary>
        public virtual ObjectResult<uspGetFeriadoXRangoFechas_Result> uspGetFeriadoXRangoFechas(Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetFeriadoXRangoFechas_Result>("uspGetFeriadoXRangoFechas", fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    }
}
