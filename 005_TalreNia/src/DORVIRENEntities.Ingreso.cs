/*
 * Thin wrappers around database stored procedures, added to the Entity Framework 6 context through
 * a partial class. Each method turns its arguments into named ObjectParameter objects and hands
 * them to ObjectContext.ExecuteFunction under the procedure's name. Calls that return rows come
 * back as ObjectResult sequences. The others return the integer count the store reports. No method
 * validates, converts or combines its inputs: nulls, empty strings and amounts reach the procedure
 * exactly as the caller passed them. All of the methods share the context's connection and its
 * ObjectContext.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs the procedure as a command with no result set, so the caller only gets back the
        /// affected-row count. Because the method is virtual, a class derived from the context can
        /// override it and skip the database.
        /// </summary>
        public virtual int uspIngresoDetallePlanPagoUpdate(Nullable<int> ingresoDetalleID, Nullable<int> planPagoID, string empresaID)
        {
            // Every argument is handled the same way: a value becomes a parameter carrying that
            // value, and a null becomes a parameter given only its CLR type. The store then
            // receives a typed null; a bare null would carry no type to build the store parameter
            // from. Each parameter name must match the name the function import declares.
            var ingresoDetalleIDParameter = ingresoDetalleID.HasValue ?
                new ObjectParameter("IngresoDetalleID", ingresoDetalleID) :
                new ObjectParameter("IngresoDetalleID", typeof(int));
        
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("PlanPagoID", planPagoID) :
                new ObjectParameter("PlanPagoID", typeof(int));
        
            // Strings are checked only against null. An empty string "" is sent as an empty value,
            // not as a null, so the procedure sees the two differently.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The unwrapping through IObjectContextAdapter is how a DbContext reaches the
            // ObjectContext that owns ExecuteFunction. The non-generic overload returns the number
            // of rows the store reports as affected; this method passes that number straight back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspIngresoDetallePlanPagoUpdate", ingresoDetalleIDParameter, planPagoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The widest wrapper here: 32 arguments, each turned into one parameter and passed on in
        /// the same order. It returns a single-column result of nullable ints, holding whatever the
        /// procedure selects. When adding or removing an argument, the parameter built for it, the
        /// name string and its place in the ExecuteFunction call all have to change together.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspIngresoInsert(Nullable<short> cajaID, string tipoFondoID, Nullable<short> medioPagoID, string nroDocRef, string monedaID, string bancoID, Nullable<short> cuentaBancoID, Nullable<decimal> tipoCambio, string nroCheque, string tipoIngresoID, Nullable<short> tipoDocumentoID, string serieDoc, string numeroDoc, Nullable<byte> tipoTarjetaID, string nroTarjeta, string tipoPersonaID, Nullable<int> personaID, Nullable<System.DateTime> fechaProceso, Nullable<System.DateTime> fechaDocumento, Nullable<System.DateTime> fechaCancelacion, string estadoID, Nullable<bool> incluyeIgv, Nullable<decimal> baseImponible, Nullable<decimal> montoIgv, Nullable<decimal> montoTotal, Nullable<byte> porIgv, string tipoOpeElectronica, Nullable<int> proveedorClienteID, Nullable<int> solicitudID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            // Text codes like this one are sent without trimming or checks on case or length.
            // Whether a value fits its store column is decided by the procedure, not here.
            var tipoFondoIDParameter = tipoFondoID != null ?
                new ObjectParameter("TipoFondoID", tipoFondoID) :
                new ObjectParameter("TipoFondoID", typeof(string));

            var medioPagoIDParameter = medioPagoID.HasValue ?
                new ObjectParameter("MedioPagoID", medioPagoID) :
                new ObjectParameter("MedioPagoID", typeof(short));

            var nroDocRefParameter = nroDocRef != null ?
                new ObjectParameter("NroDocRef", nroDocRef) :
                new ObjectParameter("NroDocRef", typeof(string));

            var monedaIDParameter = monedaID != null ?
                new ObjectParameter("MonedaID", monedaID) :
                new ObjectParameter("MonedaID", typeof(string));

            var bancoIDParameter = bancoID != null ?
                new ObjectParameter("BancoID", bancoID) :
                new ObjectParameter("BancoID", typeof(string));

            var cuentaBancoIDParameter = cuentaBancoID.HasValue ?
                new ObjectParameter("CuentaBancoID", cuentaBancoID) :
                new ObjectParameter("CuentaBancoID", typeof(short));

            // A null exchange rate goes out as a typed decimal null, not as zero. A caller that
            // means "no conversion" must choose between passing null and passing a rate such as 1,
            // since the procedure gets whichever one is sent.
            var tipoCambioParameter = tipoCambio.HasValue ?
                new ObjectParameter("TipoCambio", tipoCambio) :
                new ObjectParameter("TipoCambio", typeof(decimal));

            var nroChequeParameter = nroCheque != null ?
                new ObjectParameter("NroCheque", nroCheque) :
                new ObjectParameter("NroCheque", typeof(string));

            var tipoIngresoIDParameter = tipoIngresoID != null ?
                new ObjectParameter("TipoIngresoID", tipoIngresoID) :
                new ObjectParameter("TipoIngresoID", typeof(string));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));

            var numeroDocParameter = numeroDoc != null ?
                new ObjectParameter("NumeroDoc", numeroDoc) :
                new ObjectParameter("NumeroDoc", typeof(string));

            // The card type is a byte, so the caller can only pass 0 through 255. A larger value
            // has to be converted before the call and cannot reach this point.
            var tipoTarjetaIDParameter = tipoTarjetaID.HasValue ?
                new ObjectParameter("TipoTarjetaID", tipoTarjetaID) :
                new ObjectParameter("TipoTarjetaID", typeof(byte));

            var nroTarjetaParameter = nroTarjeta != null ?
                new ObjectParameter("NroTarjeta", nroTarjeta) :
                new ObjectParameter("NroTarjeta", typeof(string));

            var tipoPersonaIDParameter = tipoPersonaID != null ?
                new ObjectParameter("TipoPersonaID", tipoPersonaID) :
                new ObjectParameter("TipoPersonaID", typeof(string));

            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));

            // All three dates are sent as full DateTime values, time of day included. If the
            // caller sends 2:30 PM where midnight was meant, that time reaches the procedure
            // unchanged.
            var fechaProcesoParameter = fechaProceso.HasValue ?
                new ObjectParameter("FechaProceso", fechaProceso) :
                new ObjectParameter("FechaProceso", typeof(System.DateTime));

            var fechaDocumentoParameter = fechaDocumento.HasValue ?
                new ObjectParameter("FechaDocumento", fechaDocumento) :
                new ObjectParameter("FechaDocumento", typeof(System.DateTime));

            var fechaCancelacionParameter = fechaCancelacion.HasValue ?
                new ObjectParameter("FechaCancelacion", fechaCancelacion) :
                new ObjectParameter("FechaCancelacion", typeof(System.DateTime));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            // Being nullable, the flag has three states. Null is sent as a typed bool null, which
            // is different from false.
            var incluyeIgvParameter = incluyeIgv.HasValue ?
                new ObjectParameter("IncluyeIgv", incluyeIgv) :
                new ObjectParameter("IncluyeIgv", typeof(bool));

            // The base, tax and total amounts are forwarded separately and never compared. For
            // example, 100, 10 and 115 would be sent exactly as given even though 100 + 10 = 110.
            // Any agreement between them rests with the caller or the procedure.
            var baseImponibleParameter = baseImponible.HasValue ?
                new ObjectParameter("BaseImponible", baseImponible) :
                new ObjectParameter("BaseImponible", typeof(decimal));

            var montoIgvParameter = montoIgv.HasValue ?
                new ObjectParameter("MontoIgv", montoIgv) :
                new ObjectParameter("MontoIgv", typeof(decimal));

            var montoTotalParameter = montoTotal.HasValue ?
                new ObjectParameter("MontoTotal", montoTotal) :
                new ObjectParameter("MontoTotal", typeof(decimal));

            // The rate travels as a byte, so it holds whole numbers from 0 through 255 only. A
            // fractional rate cannot be passed through this argument.
            var porIgvParameter = porIgv.HasValue ?
                new ObjectParameter("PorIgv", porIgv) :
                new ObjectParameter("PorIgv", typeof(byte));

            var tipoOpeElectronicaParameter = tipoOpeElectronica != null ?
                new ObjectParameter("TipoOpeElectronica", tipoOpeElectronica) :
                new ObjectParameter("TipoOpeElectronica", typeof(string));

            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The generic overload maps the procedure's single result column to nullable int. The
            // ObjectResult it returns can be enumerated only once; a second enumeration throws. A
            // caller wanting the value usually reads the first element. If the procedure selects
            // no row, the sequence is empty.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspIngresoInsert", cajaIDParameter, tipoFondoIDParameter, medioPagoIDParameter, nroDocRefParameter, monedaIDParameter, bancoIDParameter, cuentaBancoIDParameter, tipoCambioParameter, nroChequeParameter, tipoIngresoIDParameter, tipoDocumentoIDParameter, serieDocParameter, numeroDocParameter, tipoTarjetaIDParameter, nroTarjetaParameter, tipoPersonaIDParameter, personaIDParameter, fechaProcesoParameter, fechaDocumentoParameter, fechaCancelacionParameter, estadoIDParameter, incluyeIgvParameter, baseImponibleParameter, montoIgvParameter, montoTotalParameter, porIgvParameter, tipoOpeElectronicaParameter, proveedorClienteIDParameter, solicitudIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Writes the status code, message and two hash strings back to the record given by the
        /// ingreso ID and company ID. No result set comes back, only the affected-row count.
        /// </summary>
        public virtual int uspIngresoUpdateSunat(Nullable<int> ingresoID, string codMsgSunat, string mensajeTransmision, string hashCPE, string hashCDR, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));

            var codMsgSunatParameter = codMsgSunat != null ?
                new ObjectParameter("CodMsgSunat", codMsgSunat) :
                new ObjectParameter("CodMsgSunat", typeof(string));

            var mensajeTransmisionParameter = mensajeTransmision != null ?
                new ObjectParameter("MensajeTransmision", mensajeTransmision) :
                new ObjectParameter("MensajeTransmision", typeof(string));

            // The hash strings are forwarded as opaque text; the method neither computes nor
            // checks them.
            var hashCPEParameter = hashCPE != null ?
                new ObjectParameter("HashCPE", hashCPE) :
                new ObjectParameter("HashCPE", typeof(string));

            var hashCDRParameter = hashCDR != null ?
                new ObjectParameter("HashCDR", hashCDR) :
                new ObjectParameter("HashCDR", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // A count of zero would mean the procedure changed no row, for example when the ID and
            // company pair matches nothing. This method raises no error in that case; the caller
            // has to inspect the count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspIngresoUpdateSunat", ingresoIDParameter, codMsgSunatParameter, mensajeTransmisionParameter, hashCPEParameter, hashCDRParameter, empresaIDParameter);
        }

        /// <summary>
        /// The same as the status update above, but it sends an annulment message and a ticket
        /// number instead of the transmission message. The two methods call different procedures
        /// and must not be swapped.
        /// </summary>
        public virtual int uspIngresoUpdateSunatAnulacion(Nullable<int> ingresoID, string codMsgSunat, string mensajeAnulacion, string hashCPE, string hashCDR, string nroTicket, string empresaID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));

            var codMsgSunatParameter = codMsgSunat != null ?
                new ObjectParameter("CodMsgSunat", codMsgSunat) :
                new ObjectParameter("CodMsgSunat", typeof(string));

            var mensajeAnulacionParameter = mensajeAnulacion != null ?
                new ObjectParameter("MensajeAnulacion", mensajeAnulacion) :
                new ObjectParameter("MensajeAnulacion", typeof(string));

            var hashCPEParameter = hashCPE != null ?
                new ObjectParameter("HashCPE", hashCPE) :
                new ObjectParameter("HashCPE", typeof(string));

            var hashCDRParameter = hashCDR != null ?
                new ObjectParameter("HashCDR", hashCDR) :
                new ObjectParameter("HashCDR", typeof(string));

            // The ticket number is sent like every other string: null becomes a typed null, and an
            // empty string stays empty.
            var nroTicketParameter = nroTicket != null ?
                new ObjectParameter("NroTicket", nroTicket) :
                new ObjectParameter("NroTicket", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspIngresoUpdateSunatAnulacion", ingresoIDParameter, codMsgSunatParameter, mensajeAnulacionParameter, hashCPEParameter, hashCDRParameter, nroTicketParameter, empresaIDParameter);
        }

        /// <summary>
        /// The first parameter is named in lowercase ("tipo"), unlike the rest of the file. The
        /// ObjectParameter names have to match the function import exactly, so the spellings here
        /// should not be normalized.
        /// </summary>
        public virtual int uspModificarCuentaIngresoEgreso(string tipo, string tipoMov, Nullable<int> detalleID, Nullable<short> lCuentaOri, Nullable<short> lCuentaDes)
        {
            var tipoParameter = tipo != null ?
                new ObjectParameter("tipo", tipo) :
                new ObjectParameter("tipo", typeof(string));

            var tipoMovParameter = tipoMov != null ?
                new ObjectParameter("TipoMov", tipoMov) :
                new ObjectParameter("TipoMov", typeof(string));

            var detalleIDParameter = detalleID.HasValue ?
                new ObjectParameter("DetalleID", detalleID) :
                new ObjectParameter("DetalleID", typeof(int));

            // The origin and destination values are shorts and are sent even when they are equal.
            // The method does not check whether they differ.
            var lCuentaOriParameter = lCuentaOri.HasValue ?
                new ObjectParameter("lCuentaOri", lCuentaOri) :
                new ObjectParameter("lCuentaOri", typeof(short));

            var lCuentaDesParameter = lCuentaDes.HasValue ?
                new ObjectParameter("lCuentaDes", lCuentaDes) :
                new ObjectParameter("lCuentaDes", typeof(short));

            // Returns only the affected-row count. The two text arguments decide which detail the
            // procedure works on, and this method does nothing to check that they match each
            // other.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspModificarCuentaIngresoEgreso", tipoParameter, tipoMovParameter, detalleIDParameter, lCuentaOriParameter, lCuentaDesParameter);
        }

        /// <summary>
        /// Returns a single-column result of nullable ints for one branch, cash box and process
        /// date. As with every ObjectResult, it is read once; an element that is null is different
        /// from a count of zero.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspObtenerCantRegCajaXFecha(Nullable<short> sucursalID, Nullable<short> cajaID, Nullable<System.DateTime> fechaProceso)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            // The date keeps its time of day. Whether the procedure matches on the whole day or on
            // the exact instant is decided on the store side, not here.
            var fechaProcesoParameter = fechaProceso.HasValue ?
                new ObjectParameter("FechaProceso", fechaProceso) :
                new ObjectParameter("FechaProceso", typeof(System.DateTime));

            // The three parameters are passed in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspObtenerCantRegCajaXFecha", sucursalIDParameter, cajaIDParameter, fechaProcesoParameter);
        }

        /// <summary>
        /// Runs the reversal procedure for one ingreso, recording the modifying user. A null ID is
        /// still sent, as a typed int null, rather than being rejected before the call.
        /// </summary>
        public virtual int uspPlanPagoAlumnoRevertir(Nullable<int> ingresoID, Nullable<int> usuarioModID)
        {
            var ingresoIDParameter = ingresoID.HasValue ?
                new ObjectParameter("IngresoID", ingresoID) :
                new ObjectParameter("IngresoID", typeof(int));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoRevertir", ingresoIDParameter, usuarioModIDParameter);
        }

        /// <summary>
        /// The reversal amount is passed as a decimal with no check on sign, scale or size. A
        /// negative value or zero reaches the procedure exactly as given.
        /// </summary>
        public virtual int uspPlanPagoAlumnoRevertirItem(Nullable<int> planPagoID, Nullable<decimal> montoDecimal, Nullable<int> usuarioModID)
        {
            var planPagoIDParameter = planPagoID.HasValue ?
                new ObjectParameter("PlanPagoID", planPagoID) :
                new ObjectParameter("PlanPagoID", typeof(int));

            var montoDecimalParameter = montoDecimal.HasValue ?
                new ObjectParameter("MontoDecimal", montoDecimal) :
                new ObjectParameter("MontoDecimal", typeof(decimal));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            // Callers that reverse several items call this method once per item. Each call is its
            // own command, and nothing in this method wraps them in a shared transaction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanPagoAlumnoRevertirItem", planPagoIDParameter, montoDecimalParameter, usuarioModIDParameter);
        }

        /// <summary>
        /// This insert returns a sequence of nullable decimal, unlike the ingreso insert, which
        /// returns nullable int. To reuse the value as the int ProveedorClienteID that the update
        /// method takes, the caller has to convert it. A value above Int32.MaxValue would overflow
        /// that conversion.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspProveedorClienteInsert(string razonSocial, string direccion, string tipoDocumentoID, string nroDocumento, string telefono1, string telefono2, string telefono3, string email, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            var razonSocialParameter = razonSocial != null ?
                new ObjectParameter("RazonSocial", razonSocial) :
                new ObjectParameter("RazonSocial", typeof(string));

            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));

            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));

            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            // All three phone numbers and the email are optional strings. Each one is sent
            // separately, so any of them can be null while the others carry values.
            var telefono1Parameter = telefono1 != null ?
                new ObjectParameter("Telefono1", telefono1) :
                new ObjectParameter("Telefono1", typeof(string));

            var telefono2Parameter = telefono2 != null ?
                new ObjectParameter("Telefono2", telefono2) :
                new ObjectParameter("Telefono2", typeof(string));

            var telefono3Parameter = telefono3 != null ?
                new ObjectParameter("Telefono3", telefono3) :
                new ObjectParameter("Telefono3", typeof(string));

            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            // Only the insert takes a branch ID; the update wrapper below has no such argument. A
            // record's branch therefore cannot be changed through that update.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The result has to be enumerated before another command is run, if the connection
            // does not allow several open readers at once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspProveedorClienteInsert", razonSocialParameter, direccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, telefono1Parameter, telefono2Parameter, telefono3Parameter, emailParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends every field in a single call, so a field passed as null is sent as a typed null,
        /// not left out. A caller updating one field has to pass the current values of the others.
        /// </summary>
        public virtual int uspProveedorClienteUpdate(Nullable<int> proveedorClienteID, string razonSocial, string direccion, string tipoDocumentoID, string nroDocumento, string telefono1, string telefono2, string telefono3, string email, string estadoID, string empresaID)
        {
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            var razonSocialParameter = razonSocial != null ?
                new ObjectParameter("RazonSocial", razonSocial) :
                new ObjectParameter("RazonSocial", typeof(string));

            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));

            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));

            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            var telefono1Parameter = telefono1 != null ?
                new ObjectParameter("Telefono1", telefono1) :
                new ObjectParameter("Telefono1", typeof(string));

            var telefono2Parameter = telefono2 != null ?
                new ObjectParameter("Telefono2", telefono2) :
                new ObjectParameter("Telefono2", typeof(string));

            var telefono3Parameter = telefono3 != null ?
                new ObjectParameter("Telefono3", telefono3) :
                new ObjectParameter("Telefono3", typeof(string));

            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));

            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The affected-row count is the only outcome reported. Zero would mean no row matched
            // the ID and company pair.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspProveedorClienteUpdate", proveedorClienteIDParameter, razonSocialParameter, direccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, telefono1Parameter, telefono2Parameter, telefono3Parameter, emailParameter, estadoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The smallest wrapper: one nullable ID. A null still reaches the procedure, as a typed
        /// int null.
        /// </summary>
        public virtual int uspRendicionDelete(Nullable<int> solicitudID)
        {
            var solicitudIDParameter = solicitudID.HasValue ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(int));

            // Like the other non-query wrappers, it returns the affected-row count and leaves any
            // check on it to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRendicionDelete", solicitudIDParameter);
        }
    }
}
