/*
 * Builds the data for printed receipts. Each public method loads records through other CN*
 * business classes, looks up descriptive text in HardData lists and generic tables, and flattens
 * the result into one DTO per detail row. mpObtenerComprobanteIngreso handles a sale and
 * mpObtenerComprobanteEgresoNC a credit note that points back to a sale. mpCargarBoletaMatricula
 * builds an enrollment slip from rows that Dapper reads straight from a stored procedure. The two
 * receipt methods read company data the same way, through the register's document series. When
 * that data is missing they add a message to appSession.ErrorMsg and return an empty list. Every
 * helper is built with the same appSession.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PeldeZa;
using Dapper;
using Mapster;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns one EntImpresionComprobante per detail row of the sale found by ingresoID and
        /// tipoIngreso. Header values are read once from the first row and copied into every item:
        /// company, cashier, branch, currency and document type. An unknown sale gives an empty
        /// list and no message. A register with no series data gives an empty list plus an ErrorMsg
        /// entry.
        /// </summary>
        public List<EntImpresionComprobante> mpObtenerComprobanteIngreso(int ingresoID, string tipoIngreso)
        {
            EntImpresionComprobante comprobanteTicket;

            var spIngreso = new CNIngreso(appSession);
            var cnTipoDoc = new CNTipoDocumento(appSession);
            var cnCaja = new CNCaja(appSession);
            var cnTablaGenerica = new CNTablaGenerica(appSession);
            var comprobanteTicketList = new List<EntImpresionComprobante>();
            var _HardData = new HardData();

            // The rows mix header and detail fields, so CajaID, MonedaID, UsuarioAltaID and the
            // other header fields are read from index 0 only.
            var spIngresoList = spIngreso.mpBuscarIngresoIngresoDetalleXID(ingresoID, tipoIngreso).ToList();

            // Hard-coded document type list; later it is filtered by Tipo "EMPRESA" to describe
            // the client's document.
            var tipoDocumenList = _HardData.mpObtenerTipoDocumentoPersona();

            if (spIngresoList.Count > 0)
            {
                var cajaTipoDocumentoTicket = new ENTGetCajaTipoDocumento_Result();
                var cajaTicket = cnCaja.mpObtenerCajasXID(spIngresoList[0].CajaID);
                // The series lookup is keyed by register, document type, series and branch of the
                // first row. Its first entry supplies the SUNAT name, RUC, address and phone
                // printed on every item.
                var cajaTipoDocList = cnCaja.mpObtenerCajaTiposDocumentosSeries(spIngresoList[0].CajaID, spIngresoList[0].TipoDocumentoID, spIngresoList[0].SerieDoc, spIngresoList[0].SucursalID);

                // Without company data no item is built, and the message is left in the session's
                // error list.
                if (cajaTipoDocList.Count == 0)
                {
                    this.appSession.ErrorMsg.Add("Resource.Ingrese informacion de empresa en la pestaña de sunat pagina >Caja>");
                    return new List<EntImpresionComprobante>();
                }

                var sucursalTicket = cajaTipoDocList[0];
                var _CNSucursal = new CNSucursal(this.appSession);
                // The branch name comes from the register's SucursalID, not from the row's
                // SucursalID that was used for the series lookup.
                var _ENTGetSucursalAll_Result = _CNSucursal.mpObtenerSucursalXID(Convert.ToInt16(cajaTicket.SucursalID));
                var spPersonalTicket = new CNPersonal(appSession);
                // The cashier is the user who created the first row, read through UsuarioAltaID.
                var personalTicketList = spPersonalTicket.mpObtenerPersonalPorID(Convert.ToInt32(spIngresoList[0].UsuarioAltaID));

                var descrTipoDocumentoCliente = string.Empty;
                var monedaTicket = string.Empty;

                // Currency row from generic table "MO", keyed by the trimmed MonedaID.
                // DescripcionAux becomes the printed symbol and Descripcion is appended to the
                // amount in words.
                var datoTablaGenericaMoneda = cnTablaGenerica.mpDevolverDescripcionValorSingleTG("MO", Convert.ToString(spIngresoList[0].MonedaID).Trim());

                if (datoTablaGenericaMoneda != null)
                {
                    monedaTicket = Convert.ToString(datoTablaGenericaMoneda.DescripcionAux).Trim();
                    // The client document description is looked up only when the currency row
                    // exists, so a missing currency leaves both the symbol and this description
                    // empty.
                    var _tipoDoc = tipoDocumenList.Where(x => x.Tipo == "EMPRESA" && x.TipoDocumentoID == spIngresoList[0].TipoDocumentoCliente).ToList();

                    if (_tipoDoc.Count > 0)
                    {
                        descrTipoDocumentoCliente = Convert.ToString(_tipoDoc[0].Descripcion).Trim();
                    }
                }

                ENTTipoDocumento spIngresoPlusTD = new ENTTipoDocumento();

                // The document type is loaded only when the register record is found. Otherwise
                // spIngresoPlusTD stays a new, empty ENTTipoDocumento and the printed title has no
                // description.
                var _ENTCaja = cnCaja.mpObtenerCajasXID(Convert.ToInt16(spIngresoList[0].CajaID));

                if (_ENTCaja != null)
                {
                    spIngresoPlusTD = cnTipoDoc.mpObtenerTipoDocumento(spIngresoList[0].TipoDocumentoID);
                }

                foreach (var reg in spIngresoList)
                {
                    comprobanteTicket = new EntImpresionComprobante();

                    comprobanteTicket.IngresoID = reg.IngresoID;
                    comprobanteTicket.SucursalID = Convert.ToInt16(reg.SucursalID);

                    comprobanteTicket.TicketTipoDocumentoID = Convert.ToInt16(reg.TipoDocumentoID);

                    comprobanteTicket.EmpresaNombre = cajaTipoDocList[0].SunatRazonSocial;
                    comprobanteTicket.EmpresaRuc = cajaTipoDocList[0].SunatRUC;
                    comprobanteTicket.EmpresaDireccion = cajaTipoDocList[0].SunatDireccionEmpresa;
                    comprobanteTicket.EmpresaTelefono = cajaTipoDocList[0].SunatTelefono;
                    comprobanteTicket.ClienteEmail = reg.EmailCliente;

                    // Electronic documents get " (ELECTRÓNICA)" appended to the type description;
                    // a type described as X prints "X (ELECTRÓNICA)".
                    if (Convert.ToBoolean(reg.Electronico))
                    {
                        comprobanteTicket.TicketDescriTipoDocumento = spIngresoPlusTD.Descripcion + " (ELECTRÓNICA)";
                    }
                    else
                    {
                        comprobanteTicket.TicketDescriTipoDocumento = spIngresoPlusTD.Descripcion;
                    }

                    comprobanteTicket.TicketSerie = reg.SerieDoc;
                    comprobanteTicket.TicketNumero = reg.NumeroDoc;
                    comprobanteTicket.TicketSerieNumero = reg.SerieNumero;

                    comprobanteTicket.TicketNombreCajero = personalTicketList.NombresCompletosPersonal;
                    comprobanteTicket.TicketDescriSucursal = _ENTGetSucursalAll_Result.NombreSucursal;
                    // The date comes from FechaDocumento but the time from FechaAlta, and both use
                    // the current culture's short formats.
                    comprobanteTicket.TicketFechaEmision = reg.FechaDocumento.ToShortDateString();
                    comprobanteTicket.TicketHoraEmision = reg.FechaAlta.ToShortTimeString();
                    comprobanteTicket.TicketDirOficina = cajaTipoDocList[0].DireccionOficina;
                    comprobanteTicket.TicketSimboloMoneda = monedaTicket;

                    comprobanteTicket.ClientePersonaID = Convert.ToInt32(reg.PersonaID);
                    comprobanteTicket.ClienteTipoDocumentoID = Convert.ToString(reg.TipoDocumentoCliente);
                    comprobanteTicket.ClienteDescriTipoDoc = descrTipoDocumentoCliente;
                    comprobanteTicket.ClienteNroDocumento = reg.NroDocumentoCliente;
                    comprobanteTicket.ClienteNombre = reg.NombreCliente;
                    comprobanteTicket.ClienteDireccion = reg.DireccionCliente;

                    comprobanteTicket.ProductoCantidad = reg.Cantidad.ToString();
                    comprobanteTicket.ProductoNombre = reg.Descripcion;
                    // N2 gives two decimals with group separators, so 1234.5 prints as 1,234.50
                    // under a culture that groups with commas.
                    comprobanteTicket.ProductoPrecio = Convert.ToDecimal(reg.MontoCobrado).ToString("N2");

                    // Exonerated sales print the whole total in the inafecta column, with zero
                    // taxable base and zero IGV. Every other operation type prints base and IGV
                    // from the row. For example, an exonerated MontoTotal of 118 gives Gravada
                    // "0.00", Inafecta " 118.00" with its leading space, and Igv "0.00".
                    if (reg.TipoOpeElectronica == CNFunciones.TablaGenerica.VENTA_EXONERADO_CODIGO)
                    {
                        comprobanteTicket.TotalGravada = "0.00";
                        comprobanteTicket.TotalInafecta = " " + Convert.ToDecimal(reg.MontoTotal).ToString("N2");
                        comprobanteTicket.TotalIgv = "0.00";
                    }
                    else
                    {
                        comprobanteTicket.TotalGravada = Convert.ToDecimal(reg.BaseImponible).ToString("N2");
                        comprobanteTicket.TotalInafecta = "0.00";
                        comprobanteTicket.TotalIgv = Convert.ToDecimal(reg.MontoIgv).ToString("N2");
                    }

                    comprobanteTicket.TotalPorIgv = Convert.ToString(reg.PorIgv).Trim();
                    comprobanteTicket.TotalGeneral = Convert.ToDecimal(reg.MontoTotal).ToString("N2");

                    comprobanteTicket.SunatCodMsgSunat = reg.CodMsgSunat;
                    comprobanteTicket.SunatCodMsgSunatAnula = reg.CodMsgSunatAnula;
                    comprobanteTicket.SunatMensajeTransmision = reg.MensajeTransmision;
                    comprobanteTicket.SunatMensajeAnulacion = reg.MensajeAnulacion;
                    // Prefers the CDR hash and falls back to the CPE hash when the CDR hash is
                    // null or empty.
                    comprobanteTicket.SunatCDR = string.IsNullOrEmpty(reg.HashCDR) ? reg.HashCPE : reg.HashCDR;

                    // The amount in words is built from the N2-formatted TotalGeneral text, not
                    // from the decimal. The ?. means a missing currency row appends nothing after
                    // the space.
                    comprobanteTicket.TotalGeneralLetras = "SON:" + CNFunciones.mpConvertirNumerosAletras(comprobanteTicket.TotalGeneral.ToString()) + " " + datoTablaGenericaMoneda?.Descripcion;

                    comprobanteTicket.MensajeImpresora = _ENTCaja.MensajeImpresora;
                    comprobanteTicket.RutaArchivoCPE = _ENTCaja.RutaArchivosSunat;

                    comprobanteTicketList.Add(comprobanteTicket);
                }
            }

            return comprobanteTicketList;
        }

        /// <summary>
        /// Builds print data for a credit note. The note rows found by egresoID carry
        /// IngresoIDDocRef, which points to the original sale, and one item is produced per detail
        /// row of that sale. Series, number, state and dates come from the first note row. The
        /// original sale's type, number, cashier, date, branch and amount fill the NC* fields.
        /// </summary>
        public List<EntImpresionComprobante> mpObtenerComprobanteEgresoNC(int egresoID)
        {
            EntImpresionComprobante comprobanteTicket;

            var spEgreso = new CNEgreso(this.appSession);
            var cnTipoDoc = new CNTipoDocumento(appSession);
            var spAlumno = new CNAlumno(this.appSession);
            var _sistema = new CNSistema(appSession);
            var spProveedorCliente = new CNProveedorCliente(this.appSession);
            var cnCaja = new CNCaja(this.appSession);
            var cnTablaGenerica = new CNTablaGenerica(this.appSession);
            var _HardData = new HardData();
            var comprobanteTicketList = new List<EntImpresionComprobante>();
            var spIngreso = new CNIngreso(this.appSession);

            // Note rows. Their IngresoDetalleID later ties each one to a sale detail, which
            // supplies that line's discount percentage.
            var spEgresoIngresoList = spEgreso.mpBuscarEgresoXID(egresoID).ToList();
            var _tipoDocumenList = _HardData.mpObtenerTipoDocumentoPersona();

            if (spEgresoIngresoList.Count > 0)
            {
                var _CNSucursal = new CNSucursal(this.appSession);
                // Unlike the sale receipt, the printed branch is the session's current branch. The
                // original sale's branch is loaded separately into _ENTGetSucursalAll_Result1.
                var _ENTGetSucursalAll_Result = _CNSucursal.mpObtenerSucursalXID(appSession.SucursalID);
                var spPersonal = new CNPersonal(this.appSession);
                var spPersonalPlus = spPersonal.mpObtenerPersonalPorID(Convert.ToInt32(spEgresoIngresoList[0].UsuarioAltaID));
                var datoTablaGenerica = cnTablaGenerica.mpDevolverDescripcionValorSingleTG(CNFunciones.TablaGenerica.MONEDA_TIPO_CODIGO, Convert.ToString(spEgresoIngresoList[0].MonedaID).Trim());
                // As in the sale receipt, a missing currency leaves the symbol empty.
                var monedaTicket = datoTablaGenerica != null ? Convert.ToString(datoTablaGenerica.DescripcionAux).Trim() : string.Empty;
                var descrTipoDocumentoCliente = string.Empty;

                // Here the client document description is looked up whether or not the currency
                // row was found.
                var _tipoDoc = _tipoDocumenList.Where(x => x.Tipo == "EMPRESA" && x.TipoDocumentoID == spEgresoIngresoList[0].TipoDocumentoCliente).ToList();

                if (_tipoDoc.Count > 0)
                {
                    descrTipoDocumentoCliente = Convert.ToString(_tipoDoc[0].Descripcion).Trim();
                }

                var _ENTCaja = cnCaja.mpObtenerCajasXID(Convert.ToInt16(spEgresoIngresoList[0].CajaID));

                var spIngresoPlusTD = cnTipoDoc.mpObtenerTipoDocumento(spEgresoIngresoList[0].TipoDocumentoID);
                // The original sale is reloaded with an empty tipoIngreso, through the reference
                // stored on the first note row.
                var spIngresoList = spIngreso.mpBuscarIngresoIngresoDetalleXID(Convert.ToInt32(spEgresoIngresoList[0].IngresoIDDocRef), string.Empty).ToList();
                var spIngresoPlusPersonal = spPersonal.mpObtenerPersonalPorID(Convert.ToInt32(spIngresoList[0].UsuarioAltaID));
                var spIngresoPlusTipoDocumento = cnTipoDoc.mpObtenerTipoDocumento(spIngresoList[0].TipoDocumentoID);
                var _ENTGetSucursalAll_Result1 = _CNSucursal.mpObtenerSucursalXID(Convert.ToInt16(spIngresoList[0].SucursalID));
                
                var nroDocumentoIngreso = string.Empty;
                var descripcionPersonaIngreso = string.Empty;
                var direccionIngreso = string.Empty;

                // Client name, document and address come from the original sale's person, not from
                // the note. Any TipoPersonaID other than "AL" or "PV" leaves all three empty.
                switch (spIngresoList[0].TipoPersonaID)
                {
                    case "AL":
                        // For "AL" the name is paternal surname, maternal surname and given names,
                        // each trimmed and joined by single spaces; a missing record leaves the
                        // fields empty.
                        var documentoAlumno = spAlumno.mpObtenerAlumnoPorID(Convert.ToInt32(spIngresoList[0].PersonaID));
                        if (documentoAlumno != null)
                        {
                            nroDocumentoIngreso = documentoAlumno.NroDocumento;
                            descripcionPersonaIngreso = documentoAlumno.ApellidoPaterno.Trim() + " " + documentoAlumno.ApellidoMaterno.Trim() + " " + documentoAlumno.Nombres.Trim();
                            direccionIngreso = documentoAlumno.Direccion;
                        }
                        break;
                    case "PV":
                        // For "PV" a missing record prints placeholder text instead of blanks.
                        var resResultIngreso = spProveedorCliente.mpObtenerProveedorClienteXID(Convert.ToInt32(spIngresoList[0].ProveedorClienteID), 0, string.Empty);
                        if(resResultIngreso != null)
                        {
                            nroDocumentoIngreso = resResultIngreso.NroDocumento;
                            descripcionPersonaIngreso = resResultIngreso.RazonSocial;
                            direccionIngreso = resResultIngreso.Direccion;
                        }
                        else
                        {
                            nroDocumentoIngreso = "00000000";
                            descripcionPersonaIngreso = "NO HAY REGISTRO EN LA BASE DE DATOS";
                            direccionIngreso = " - ";
                        }

                        break;
                }

                // The company data comes from the original sale's register, document type and
                // series, not from the note's.
                var cajaTipoDocList = cnCaja.mpObtenerCajaTiposDocumentosSeries(spIngresoList[0].CajaID, spIngresoList[0].TipoDocumentoID, spIngresoList[0].SerieDoc, spIngresoList[0].SucursalID);

                var cajaTipoDocumentoTicket = new ENTGetCajaTipoDocumento_Result();

                if (cajaTipoDocList.Count == 0)
                {
                    this.appSession.ErrorMsg.Add("Resource.Ingrese informacion de empresa en la pestaña de sunat pagina >Caja>");
                    return new List<EntImpresionComprobante>();
                }

                cajaTipoDocumentoTicket = cajaTipoDocList[0];

                foreach (var regIngresoList in spIngresoList)
                {
                    comprobanteTicket = new EntImpresionComprobante();

                    comprobanteTicket.EmpresaNombre = cajaTipoDocumentoTicket.SunatRazonSocial;
                    comprobanteTicket.EmpresaRuc = cajaTipoDocumentoTicket.SunatRUC;
                    comprobanteTicket.EmpresaDireccion = cajaTipoDocumentoTicket.SunatDireccionEmpresa;
                    comprobanteTicket.EmpresaTelefono = cajaTipoDocumentoTicket.SunatTelefono;

                    // The electronic flag is read from each sale detail row, but the description
                    // is the note's own document type.
                    if (Convert.ToBoolean(regIngresoList.Electronico))
                    {
                        comprobanteTicket.TicketDescriTipoDocumento = spIngresoPlusTD.Descripcion + " (ELECTRÓNICA)";
                    }
                    else
                    {
                        comprobanteTicket.TicketDescriTipoDocumento = spIngresoPlusTD.Descripcion;
                    }

                    // The printed number is the note's series and number joined with "-", repeated
                    // on every item.
                    comprobanteTicket.TicketSerieNumero = spEgresoIngresoList[0].SerieDoc + "-" + spEgresoIngresoList[0].NumeroDoc.ToString();
                    comprobanteTicket.TicketSerie = spEgresoIngresoList[0].SerieDoc;
                    comprobanteTicket.TicketNumero = spEgresoIngresoList[0].NumeroDoc;

                    // Any state other than ESTADO_ACTIVO_CODIGO prints as "ANULADA".
                    comprobanteTicket.TicketDescriEstado = spEgresoIngresoList[0].EstadoID == CNFunciones.TablaGenerica.ESTADO_ACTIVO_CODIGO ? "EMITIDA" : "ANULADA";
                    comprobanteTicket.TicketNombreCajero = spPersonalPlus.NombresCompletosPersonal;
                    comprobanteTicket.TicketDescriSucursal = _ENTGetSucursalAll_Result.NombreSucursal;
                    comprobanteTicket.TicketFechaEmision = spEgresoIngresoList[0].FechaDocumento.Value.ToShortDateString();
                    comprobanteTicket.TicketHoraEmision = spEgresoIngresoList[0].FechaAlta.ToShortTimeString();
                    comprobanteTicket.TicketSimboloMoneda = monedaTicket;

                    comprobanteTicket.NCTipoDocumentoOriginalID = spIngresoPlusTipoDocumento.TipoDocumentoID;
                    comprobanteTicket.NCTipoDocumentoOriginal = spIngresoPlusTipoDocumento.Descripcion;
                    comprobanteTicket.NCSerieNumeroOriginal = spIngresoList[0].SerieNumero;
                    comprobanteTicket.NCCajeroOriginal = spIngresoPlusPersonal.NombresCompletosPersonal;
                    comprobanteTicket.NCFechaDocumentoOriginal = spIngresoList[0].FechaDocumento.ToShortDateString();
                    comprobanteTicket.NCSucursalOriginal = _ENTGetSucursalAll_Result1.NombreSucursal;
                    comprobanteTicket.NCMontoOriginal = Convert.ToDecimal(spIngresoList[0].MontoTotal).ToString("N2");
                    comprobanteTicket.NCDescriTipoDscto = spEgresoIngresoList[0].DescriTipoNotaCredito;

                    comprobanteTicket.ClienteDescriTipoDoc = descrTipoDocumentoCliente;
                    comprobanteTicket.ClienteNroDocumento = nroDocumentoIngreso;
                    comprobanteTicket.ClienteNombre = descripcionPersonaIngreso;
                    comprobanteTicket.ClienteDireccion = direccionIngreso;

                    comprobanteTicket.ProductoCantidad = regIngresoList.Cantidad.ToString();
                    comprobanteTicket.ProductoNombre = regIngresoList.Descripcion;

                    // When a note row refers to this sale detail, its PorDsctoNC is appended to
                    // the product name; name "A" with 50 gives "A (50%)".
                    var itemsIngresosList = spEgresoIngresoList.Where(x => x.IngresoDetalleID == regIngresoList.IngresoDetalleID).ToList();

                    if (itemsIngresosList.Count > 0)
                    {
                        comprobanteTicket.ProductoNombre = regIngresoList.Descripcion + " (" + itemsIngresosList[0].PorDsctoNC + "%)";
                    }

                    comprobanteTicket.ProductoPrecio = Convert.ToDecimal(regIngresoList.MontoCobrado).ToString("N2");

                    // The totals are rewritten on each pass, so every item keeps the totals of the
                    // last note row. The exonerated test uses the original sale's operation type
                    // and IGV rate, not the note's.
                    foreach (var regEgresoList in spEgresoIngresoList)
                    {
                        if (spIngresoList[0].TipoOpeElectronica == CNFunciones.TablaGenerica.VENTA_EXONERADO_CODIGO)
                        {
                            comprobanteTicket.TotalGravada = "0.00";
                            comprobanteTicket.TotalInafecta = " " + Convert.ToDecimal(regEgresoList.MontoTotal).ToString("N2");
                            comprobanteTicket.TotalIgv = "0.00";
                        }
                        else
                        {
                            comprobanteTicket.TotalGravada = Convert.ToDecimal(regEgresoList.BaseImponible).ToString("N2");
                            comprobanteTicket.TotalInafecta = "0.00";
                            comprobanteTicket.TotalIgv = Convert.ToDecimal(regEgresoList.MontoIgv).ToString("N2");
                        }

                        comprobanteTicket.TotalPorIgv = Convert.ToString(spIngresoList[0].PorIgv).Trim();
                        comprobanteTicket.TotalGeneral = Convert.ToDecimal(regEgresoList.MontoTotal).ToString("N2");
                    }

                    // The CDR/CPE hash is taken from the sale detail row, not from the note.
                    comprobanteTicket.SunatCDR = string.IsNullOrEmpty(regIngresoList.HashCDR) ? regIngresoList.HashCPE : regIngresoList.HashCDR;
                    comprobanteTicket.TotalGeneralLetras = "SON:" + CNFunciones.mpConvertirNumerosAletras(comprobanteTicket.TotalGeneral.ToString()) + " " + datoTablaGenerica?.Descripcion;

                    // The printer message comes from the note's register, read from the first note
                    // row.
                    comprobanteTicket.MensajeImpresora = _ENTCaja.MensajeImpresora;

                    comprobanteTicketList.Add(comprobanteTicket);
                }
            }

            return comprobanteTicketList;
        }

        /// <summary>
        /// Loads the enrollment slip rows for one MatriculaID through stored procedure
        /// st_BoletaMatricula on the company's connection. It keeps only some rows for one company,
        /// then fills descriptions and default texts on each remaining row in place.
        /// </summary>
        public List<ENTGetBoletaMatricula_Result> mpCargarBoletaMatricula(int _MatriculaID)
        {
            const int SUCURSAL_ID_AMBAR = 2;
            var cnTablaGenerica = new CNTablaGenerica(appSession);
            var spPensunDetalleCiclo = new CNPensunDetalleCiclo(appSession);
            var spSistema = new CNSistema(appSession);
            var _HardData = new HardData();

            // Loaded once before the loop. When it is empty, every title falls straight back to
            // the duration list.
            var spPensunDetalleCicloList = spPensunDetalleCiclo.mpObtenerNombreEtapaAll();
            var matricula = new List<ENTGetBoletaMatricula_Result>();

            var connectionString = CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID);

            // The rows are copied into a list with ToList before the using block disposes the
            // connection; Dapper opens a closed connection for the query.
            using (IDbConnection connection = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                matricula = connection.Query<ENTGetBoletaMatricula_Result>("st_BoletaMatricula", new { MatriculaID = _MatriculaID, EmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

            // For EMPRESAID_QUAVAFEN only rows whose CondicionMatriculaID equals
            // CONDICION_ESTUDIO_DISTANCIA or CONDICION_ESTUDIO_DISTANCIA_COMPLETO, or whose
            // SucursalID is SUCURSAL_ID_AMBAR, are kept. Other companies keep every row.
            if (appSession.EmpresaID == CNConexiones.EMPRESAID_QUAVAFEN)
            {
                matricula = matricula.Where(x => x.CondicionMatriculaID == CNFunciones.Matricula.CONDICION_ESTUDIO_DISTANCIA || x.CondicionMatriculaID == CNFunciones.Matricula.CONDICION_ESTUDIO_DISTANCIA_COMPLETO || x.SucursalID == SUCURSAL_ID_AMBAR).ToList();
            }

            var listaTipoDuracionCiclo = _HardData.mpObtenerTipoDuracionCiclo();
            var tipoDocumenList = _HardData.mpObtenerTipoDocumentoPersona();
            var estadoMateriaList = _HardData.mpObtenerEstadoMateria();
            var condicionList = _HardData.mpObtenerCondicionMatricula();
            // Study modes come from the generic table in the database, while the other lookup
            // lists are hard-coded in HardData.
            var modoEstudioList = cnTablaGenerica.mpDevolverDescripcionValorTGBD(CNFunciones.Matricula.MODO_ESTUDIO);


            foreach (var reg in matricula)
            {
                reg.NombreInstitucion = spSistema.cgNombreInstitucion;
                if (spPensunDetalleCicloList.Count > 0)
                {
                    // Titles are chosen in this order. First comes the pensum entry matching
                    // semester, modality and school. Otherwise it is the duration description for
                    // the modality plus the semester, so description D with SemestreID 3 gives "D
                    // 3". If neither matches, Titulo keeps the value from the procedure.
                    var _Pensun = spPensunDetalleCicloList.Where(x => x.SemestreID == reg.SemestreID && x.ModalidadID == reg.ModalidadID && x.EscuelaProfesionalID == reg.EscuelaProfesionalID).ToList();

                    if (_Pensun.Count > 0)
                    {
                        reg.Titulo = _Pensun[0].Titulo;
                    }
                    else
                    {
                        // ModalidadID is turned into a string because generic table value IDs are
                        // compared as text.
                        var _Duracion = listaTipoDuracionCiclo.Where(x => x.TablaGenericaValorID == reg.ModalidadID.ToString()).ToList();

                        if (_Duracion.Count > 0)
                        {
                            reg.Titulo = _Duracion[0].Descripcion + " " + reg.SemestreID;
                        }
                    }
                }
                else
                {
                    var _Duracion = listaTipoDuracionCiclo.Where(x => x.TablaGenericaValorID == reg.ModalidadID.ToString()).ToList();
                    if (_Duracion.Count > 0)
                    {
                        reg.Titulo = _Duracion[0].Descripcion + " " + reg.SemestreID;
                    }
                }

                // Unlike the receipts, this lookup uses the "PERSONA" entries of the document type
                // list.
                var _Doc = tipoDocumenList.Where(x => x.Tipo == "PERSONA" && x.TipoDocumentoID == reg.TipoDocumento).ToList();

                if (_Doc.Count > 0)
                {
                    reg.DescriTipoDocumento = _Doc[0].Descripcion;
                }

                // Each lookup takes the first match and leaves the procedure's value untouched
                // when none matches.
                var _Estado = estadoMateriaList.Where(x => x.TablaGenericaValorID == reg.EstadoMatriculaID).ToList();

                if (_Estado.Count > 0)
                {
                    reg.DescriEstadoMateria = _Estado[0].Descripcion;
                }

                var _Modalidad = modoEstudioList.Where(x => x.TablaGenericaValorID == reg.ModalidadID.ToString()).ToList();

                if (_Modalidad.Count > 0)
                {
                    reg.DescriModoEstudio = _Modalidad[0].Descripcion;
                }

                var _con = condicionList.Where(x => x.TablaGenericaValorID == reg.CondicionMatriculaID).ToList();

                if (_con.Count > 0)
                {
                    reg.DescriCondicionMatricula = _con[0].Descripcion;
                }


                // Blank or whitespace-only director, institute and date texts are replaced with
                // CNSistema defaults. Address and phones below are tested without Trim, so a value
                // made only of spaces is kept.
                if (string.IsNullOrEmpty(reg.NombreDirector.Trim()))
                {
                    reg.NombreDirector = spSistema.cgNombreDirectorInstitucion;
                }

                if (string.IsNullOrEmpty(reg.NombreInstituto.Trim()))
                {
                    reg.NombreInstituto = spSistema.cgNombreInstitucion;
                }

                if (string.IsNullOrEmpty(reg.FechaString.Trim()))
                {
                    // The default date text is the city, the day, the lowercased month name and
                    // the year; day 5 gives "<city>, 5 de <month> del <year>".
                    reg.FechaString = spSistema.cgCiudadActual + ", " + DateTime.Today.Day + " de " + CNFunciones.mpNombreMes(DateTime.Today.Month).ToLower() + " del " + DateTime.Today.Year;
                }

                // Empty contact fields print as a row of dashes instead of blank space.
                if (string.IsNullOrEmpty(reg.Direccion))
                {
                    reg.Direccion = "--------";
                }

                if (string.IsNullOrEmpty(reg.TelefonoFijo))
                {
                    reg.TelefonoFijo = "--------";
                }

                if (string.IsNullOrEmpty(reg.TelefonoMovil))
                {
                    reg.TelefonoMovil = "--------";
                }

                // The footer is a fixed text chosen by company, one for EMPRESAID_QUAVAFEN and
                // another for every other company.
                if (appSession.EmpresaID == CNConexiones.EMPRESAID_QUAVAFEN)
                {
                    reg.TextoPiePagina = " - INICIO DE CLASES CICLO 2021-I : ENERO 11 DEL 2021 - MODALIDADES: ESCOLARIZADO , DISTANCIA, SEMIPRESENCIAL - LIMA-SURCO - SAN JUAN DE MIRAFLORES - COMAS -CHORRILLOS - INICIAL 3, INICIAL 4, INICIAL 5 - PRIMARIA 1., PRIMARIA 2., PRIMARIA 3, PRIMARIA 4., PRIMARIA 5., PRIMARIA 6 - SECUNDARIA 1., SECUNDARIA 2., SECUNDARIA 3., SECUNDARIA 4., SECUNDARIA 5.- EBA-I.-II.-III.-IV.-V.-VI - CEBA - NUM-INICIAL,PRIMARIA-III-IV.-; NUM. INICIAL, PRIMARIA, SECUNDARIA - II; NUM. INICIAL, PRIMARIA, SECUNDARIA -I - PREUNIVERSITARIO - MATRICULA 12 MESES 1P.- SABATINO, NOCTURNO, ESTUDIO EN LINEA - DINÁMICA CON PROFESORES TITULARES DESDE 2002 - TELF.930140746 - 940245937 - 932350405 - INC.CARTILLAS Y MTR. ESC-DIST-SEM-SABATINO Y NOCTURNO.";
                }
                else
                {
                    reg.TextoPiePagina = "ENVÍE UN MENSAJE DE TEXTO COMO SIGUE: DALVIVAN NOMBRE APELLIDO  Y ENVÍELO AL 998260819 PARA RECIBIR TUS CLASES , PUEDES ADQUIRIR POR COMPLETO TODOS  LOS SEMESTRES O POR MATERIAS TEPICAS DE NIVEL BASICO , INTERMEDIO, AVANZADO SEGUN TU ESPECIALIDAD U OBJETIVO.";
                }

            }

            // The rows returned are the filtered ones, changed in place.
            return matricula;
        }
    }
}
