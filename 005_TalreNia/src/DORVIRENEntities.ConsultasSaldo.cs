/*
 * Exposes database stored procedures as typed methods on an Entity Framework 6 context, so callers
 * can run them without writing SQL. Every method follows the same path. It wraps each argument in
 * an ObjectParameter, turning a null argument into a parameter that carries only its CLR type. It
 * then hands all parameters, with the procedure's name, to ObjectContext.ExecuteFunction. Most
 * methods also pass a company id as EmpresaID. The methods share no state beyond the context
 * itself and need no particular call order among themselves.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class DORVIRENEntities : DbContext
    {
        
    
        /// <summary>
        /// Runs uspGetPagoXFecha with a date range, a document type and a company id, and maps each
        /// row to uspGetPagoXFecha_Result. Here the document type travels as a string. In
        /// uspGetTiposDocumentoAll and uspGetVerificarDocumentoIngreso the TipoDocumentoID
        /// parameter is a short instead, so its type depends on which procedure is called.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetPagoXFecha_Result> uspGetPagoXFecha(Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string tipoDocumentoID, string empresaID)
        {
            // A null date still yields a parameter, built from typeof(DateTime) with no value, so
            // the procedure receives a typed database null rather than a missing argument. The
            // name strings must match the function import's parameter names exactly, so edit them
            // only together with the model.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaInicio", fechaInicio) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            // Same pattern for the end of the range: fechaFin = null gives a FechaFin parameter
            // whose Value is null and whose declared type is DateTime, while a real date is sent
            // as that value.
            var fechaFinParameter = fechaFin.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // Only null is treated as absent: an empty string is not null, so it takes the first
            // branch and is sent as a value.
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction is reached through IObjectContextAdapter because DbContext itself
            // does not offer it. The result is an ObjectResult over the open reader: it can be
            // enumerated only once, and a second enumeration throws. Disposing it or reading it to
            // the end releases the reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPagoXFecha_Result>("uspGetPagoXFecha", fechaInicioParameter, fechaFinParameter, tipoDocumentoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetProveedorAll with a search criterion and a company id. Its row type is
        /// PeldeZa.uspGetProveedorAll, from another namespace, rather than a _Result class like
        /// most methods here.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PeldeZa.uspGetProveedorAll> uspGetProveedorAll(string criterio, string empresaID)
        {
            // A null criterion becomes a typed string null, and an empty string is sent as a
            // value, so the two reach the procedure as different inputs.
            var criterioParameter = criterio != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Criterio", criterio) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Criterio", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The criterion goes first and the company second, in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetProveedorAll>("uspGetProveedorAll", criterioParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetRendicionIngresos for one request id, with no company parameter. SolicitudID
        /// is a string here, while uspGetSolicitudDineroAll and uspGetSolicitudDineroXParametros
        /// send a parameter of the same name as an int.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetRendicionIngresos_Result> uspGetRendicionIngresos(string solicitudID)
        {
            // A null id is sent as a typed string null rather than omitted.
            var solicitudIDParameter = solicitudID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", solicitudID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRendicionIngresos_Result>("uspGetRendicionIngresos", solicitudIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSaldoCuentaBanco and returns a single column of nullable decimals rather than
        /// entity rows. A caller reading it with FirstOrDefault gets null both when no row comes
        /// back and when the row holds a database null. That value alone cannot tell those two
        /// cases apart.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspGetSaldoCuentaBanco(string bancoID, Nullable<short> cuentaBancariaID, string empresaID)
        {
            var bancoIDParameter = bancoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BancoID", bancoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BancoID", typeof(string));
    
            // The account id is a short: cuentaBancariaID = 3 is sent as the Int16 value 3, and
            // null as a typed Int16 null.
            var cuentaBancariaIDParameter = cuentaBancariaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancariaID", cuentaBancariaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaBancariaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The element type Nullable<decimal> lets a database null come back as null instead of
            // failing the read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspGetSaldoCuentaBanco", bancoIDParameter, cuentaBancariaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSaldoInicialCaja with fund type, payment method, currency, cash box, branch,
        /// a reference date and a company id. Like uspGetSaldoCuentaBanco, it returns a single
        /// column of nullable decimals.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspGetSaldoInicialCaja(string tipoFondoID, string medioPagoID, string monedaID, Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> fechaParametro, string empresaID)
        {
            // This parameter name is written as tipoFondoID, in lower camel case, unlike most
            // names here. Because names must match the function import, copy each one exactly as
            // it stands when editing.
            var tipoFondoIDParameter = tipoFondoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("tipoFondoID", tipoFondoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("tipoFondoID", typeof(string));
    
            var medioPagoIDParameter = medioPagoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(string));
    
            var monedaIDParameter = monedaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MonedaID", monedaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MonedaID", typeof(string));
    
            // Cash box and branch ids are shorts, so each must fit in -32768 to 32767; a null one
            // goes out as a typed Int16 null.
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            var fechaParametroParameter = fechaParametro.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaParametro", fechaParametro) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaParametro", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Seven parameters are passed in the order they were built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspGetSaldoInicialCaja", tipoFondoIDParameter, medioPagoIDParameter, monedaIDParameter, cajaIDParameter, sucursalIDParameter, fechaParametroParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSaldoPorFechaCaja, returning a column of nullable decimals. It shares fund
        /// type, payment method, currency, cash box and company with uspGetSaldoInicialCaja. It
        /// adds a free-form tipo string and a single date, and has no branch parameter.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspGetSaldoPorFechaCaja(string tipo, Nullable<System.DateTime> fecha, string tipoFondoID, string medioPagoID, string monedaID, Nullable<short> cajaID, string empresaID)
        {
            // The names tipo and fecha are lower case, like tipoFondoID. The same spelling with a
            // capital, as Fecha in uspGetTotalIngresosEgresos, belongs to a different procedure.
            var tipoParameter = tipo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("tipo", tipo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("tipo", typeof(string));
    
            var fechaParameter = fecha.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fecha", fecha) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fecha", typeof(System.DateTime));
    
            var tipoFondoIDParameter = tipoFondoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("tipoFondoID", tipoFondoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("tipoFondoID", typeof(string));
    
            var medioPagoIDParameter = medioPagoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", medioPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MedioPagoID", typeof(string));
    
            var monedaIDParameter = monedaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MonedaID", monedaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MonedaID", typeof(string));
    
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Seven parameters again, in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspGetSaldoPorFechaCaja", tipoParameter, fechaParameter, tipoFondoIDParameter, medioPagoIDParameter, monedaIDParameter, cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSaldosInicialesCaja, filtered by cash box, state and company. It returns full
        /// uspGetSaldosInicialesCaja_Result rows rather than a single value.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetSaldosInicialesCaja_Result> uspGetSaldosInicialesCaja(Nullable<short> cajaID, string estadoID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            // A null state is sent as a typed string null, distinct from an empty string.
            var estadoIDParameter = estadoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", estadoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Three parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSaldosInicialesCaja_Result>("uspGetSaldosInicialesCaja", cajaIDParameter, estadoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSerie with a kind, a document type, branch, cash box and company, and returns
        /// a column of strings. With FirstOrDefault, a caller gets null both when no row comes back
        /// and when the value is null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<string> uspGetSerie(string tipo, string tipoDocumento, Nullable<short> sucursalID, Nullable<short> cajaID, string empresaID)
        {
            var tipoParameter = tipo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("tipo", tipo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("tipo", typeof(string));
    
            // The document type is a string here, while uspGetSerieNCE takes an original document
            // type string in its place.
            var tipoDocumentoParameter = tipoDocumento != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumento", tipoDocumento) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumento", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // ExecuteFunction<string> reads the first column of each row as a string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("uspGetSerie", tipoParameter, tipoDocumentoParameter, sucursalIDParameter, cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSerieNCE, which also returns strings. It differs from uspGetSerie by taking
        /// TipoDocumentoOriginal in place of tipo and TipoDocumento, while keeping branch, cash box
        /// and company.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<string> uspGetSerieNCE(string tipoDocumentoOriginal, Nullable<short> sucursalID, Nullable<short> cajaID, string empresaID)
        {
            // A null original type becomes a typed string null.
            var tipoDocumentoOriginalParameter = tipoDocumentoOriginal != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoOriginal", tipoDocumentoOriginal) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoOriginal", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Four parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("uspGetSerieNCE", tipoDocumentoOriginalParameter, sucursalIDParameter, cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSolicitudDineroAll with a request id, staff id, state, date range and company
        /// id, mapping rows to uspGetSolicitudDineroAll_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetSolicitudDineroAll_Result> uspGetSolicitudDineroAll(Nullable<int> solicitudID, Nullable<int> personalID, string estadoID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            // The ids are ints here: solicitudID = 15 gives SolicitudID = 15 as Int32, and null
            // gives a typed Int32 null.
            var solicitudIDParameter = solicitudID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", solicitudID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", typeof(int));
    
            var personalIDParameter = personalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonalID", personalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonalID", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", estadoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", typeof(string));
    
            // Both ends of the range are separate nullable dates, so one can be set and the other
            // null; each is sent independently.
            var fechaIniParameter = fechaIni.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", fechaIni) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Six parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSolicitudDineroAll_Result>("uspGetSolicitudDineroAll", solicitudIDParameter, personalIDParameter, estadoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetSolicitudDineroXParametros with the same six parameter names and types as
        /// uspGetSolicitudDineroAll. Only the procedure name and the row type
        /// uspGetSolicitudDineroXParametros_Result differ.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetSolicitudDineroXParametros_Result> uspGetSolicitudDineroXParametros(Nullable<int> solicitudID, Nullable<int> personalID, string estadoID, Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            // The same int conversion as above: a value is sent as Int32, and null as a typed
            // Int32 null.
            var solicitudIDParameter = solicitudID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", solicitudID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SolicitudID", typeof(int));
    
            var personalIDParameter = personalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonalID", personalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PersonalID", typeof(int));
    
            var estadoIDParameter = estadoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", estadoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EstadoID", typeof(string));
    
            var fechaIniParameter = fechaIni.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", fechaIni) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Six parameters are passed in the same order as uspGetSolicitudDineroAll.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSolicitudDineroXParametros_Result>("uspGetSolicitudDineroXParametros", solicitudIDParameter, personalIDParameter, estadoIDParameter, fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTiposDocumentoAll for an optional document type id and a company id. The id
        /// is a nullable short, so null is sent as a typed Int16 null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetTiposDocumentoAll_Result> uspGetTiposDocumentoAll(Nullable<short> tipoDocumentoID, string empresaID)
        {
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Rows are mapped to uspGetTiposDocumentoAll_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTiposDocumentoAll_Result>("uspGetTiposDocumentoAll", tipoDocumentoIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetTotalIngresosEgresos for a cash box, branch and date within a company,
        /// mapping rows to uspGetTotalIngresosEgresos_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetTotalIngresosEgresos_Result> uspGetTotalIngresosEgresos(Nullable<short> cajaID, Nullable<short> sucursalID, Nullable<System.DateTime> fecha, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", sucursalID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SucursalID", typeof(short));
    
            // This parameter is named Fecha, with a capital letter, unlike the lower-case fecha
            // sent to uspGetSaldoPorFechaCaja.
            var fechaParameter = fecha.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Fecha", fecha) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Fecha", typeof(System.DateTime));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Four parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTotalIngresosEgresos_Result>("uspGetTotalIngresosEgresos", cajaIDParameter, sucursalIDParameter, fechaParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetUltimoFechaCajaAbierta for a cash box and company, and returns a column of
        /// nullable DateTime values. As with the other single-column results, FirstOrDefault yields
        /// null for both an empty result and a null value.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<System.DateTime>> uspGetUltimoFechaCajaAbierta(Nullable<short> cajaID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", cajaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CajaID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Nullable<DateTime> as the element type lets a database null come back as null
            // instead of failing the read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<System.DateTime>>("uspGetUltimoFechaCajaAbierta", cajaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetUltimoIDTablaGenericaINT for an identifier string and a company id, and
        /// returns a column of nullable ints.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> uspGetUltimoIDTablaGenericaINT(string identificador, string empresaID)
        {
            var identificadorParameter = identificador != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Identificador", identificador) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Identificador", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // The value is returned as read: no arithmetic is done here. A caller that uses
            // GetValueOrDefault turns a missing or null value into 0.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetUltimoIDTablaGenericaINT", identificadorParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspGetVerificarDocumentoIngreso with a document type id (short), a series, a number
        /// and a company id, returning uspGetVerificarDocumentoIngreso_Result rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<uspGetVerificarDocumentoIngreso_Result> uspGetVerificarDocumentoIngreso(Nullable<short> tipoDocumentoID, string serieDoc, string numeroDoc, string empresaID)
        {
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TipoDocumentoID", typeof(short));
    
            // Series and number are strings, so a value such as "0001" keeps its leading zeros
            // exactly as passed.
            var serieDocParameter = serieDoc != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SerieDoc", serieDoc) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SerieDoc", typeof(string));
    
            var numeroDocParameter = numeroDoc != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NumeroDoc", numeroDoc) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NumeroDoc", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", empresaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EmpresaID", typeof(string));
    
            // Four parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetVerificarDocumentoIngreso_Result>("uspGetVerificarDocumentoIngreso", tipoDocumentoIDParameter, serieDocParameter, numeroDocParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Runs uspIngresoDetalleInsert with twelve detail values and returns a column of nullable
        /// decimals. ExecuteFunction runs the command when this method is called, not at
        /// SaveChanges and not when the result is enumerated. Enumerating the result is only needed
        /// to read the returned value.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspIngresoDetalleInsert(Nullable<int> ingresoID, Nullable<int> planPagoID, Nullable<short> tasaID, string conceptoID, Nullable<short> cuentaID, Nullable<byte> nroCuota, string descripcion, Nullable<short> cantidad, Nullable<decimal> baseImponible, Nullable<decimal> montoIgv, Nullable<decimal> monACobrarPrecio, Nullable<decimal> montoCobrado)
        {
            // The income and plan ids are ints, and null is sent as a typed Int32 null.
            var ingresoIDParameter = ingresoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IngresoID", ingresoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IngresoID", typeof(int));
    
            var planPagoIDParameter = planPagoID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("PlanPagoID", planPagoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("PlanPagoID", typeof(int));
    
            var tasaIDParameter = tasaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaID", tasaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TasaID", typeof(short));
    
            var conceptoIDParameter = conceptoID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ConceptoID", conceptoID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ConceptoID", typeof(string));
    
            var cuentaIDParameter = cuentaID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", cuentaID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaID", typeof(short));
    
            // NroCuota is a byte, so the value must fit in 0 to 255. A caller converting a larger
            // number with an unchecked cast wraps it: (byte)300 becomes 44.
            var nroCuotaParameter = nroCuota.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NroCuota", nroCuota) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NroCuota", typeof(byte));
    
            var descripcionParameter = descripcion != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", descripcion) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", typeof(string));
    
            // Cantidad is a short, limited to -32768 to 32767, and null is sent as a typed Int16
            // null.
            var cantidadParameter = cantidad.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cantidad", cantidad) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cantidad", typeof(short));
    
            // The four amounts are decimals. A null amount is sent as a typed decimal null, not as
            // 0, so any defaulting is up to the procedure.
            var baseImponibleParameter = baseImponible.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BaseImponible", baseImponible) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BaseImponible", typeof(decimal));
    
            var montoIgvParameter = montoIgv.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoIgv", montoIgv) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoIgv", typeof(decimal));
    
            var monACobrarPrecioParameter = monACobrarPrecio.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MonACobrarPrecio", monACobrarPrecio) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MonACobrarPrecio", typeof(decimal));
    
            var montoCobradoParameter = montoCobrado.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoCobrado", montoCobrado) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MontoCobrado", typeof(decimal));
    
            // Twelve parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspIngresoDetalleInsert", ingresoIDParameter, planPagoIDParameter, tasaIDParameter, conceptoIDParameter, cuentaIDParameter, nroCuotaParameter, descripcionParameter, cantidadParameter, baseImponibleParameter, montoIgvParameter, monACobrarPrecioParameter, montoCobradoParameter);
        }
    }
}
