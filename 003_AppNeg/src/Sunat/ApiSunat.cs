/*
 * Builds the request object for electronic invoice submission from a document header, its detail
 * rows, the issuing company and the customer. mpEnviarSunatApisunat formats the issue date and
 * time, looks up the government document type code and the API credentials tied to the document
 * series, turns each detail row into an InvoiceLine, and assembles everything into a JsonRoot made
 * of the UBL-shaped classes in this namespace. Every amount is tagged PEN and every tax amount is
 * zero, so the header totals all equal MontoTotal. RellenarCadena supplies the zero padding for
 * dates, times and document numbers, and the method hands back the JsonRoot without serializing
 * it.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using PeldeZa;
using CPE;
using Newtonsoft.Json;

namespace AppNeg.Sunat
{
    /// <summary>
    /// Stateless apart from the session: each call to mpEnviarSunatApisunat creates its own
    /// CNTipoDocumento and CNCaja lookups from appSession, so calls do not share results.
    /// </summary>
    public class ApiSunat
    {
        /// <summary>
        /// Set by the constructor and passed to every lookup object the builder method creates.
        /// </summary>
        public AppSession appSession { get; set; }
        public ApiSunat(AppSession sessionApp)
        {
                appSession = sessionApp;
        }

        /// <summary>
        /// Needs non-null datosEmpresa, _DatosCliente, cabecera and detalle, since all are
        /// dereferenced without checks; if either lookup returns null, the first member access on
        /// it throws NullReferenceException. The issue date comes from cabecera.FechaDocumento, but
        /// the issue time is read from the machine clock at call time. For example, month 3 and day
        /// 7 pad to 03 and 07, and 9:05:02 becomes 09:05:02. Year is not padded. Because Now is
        /// read three separate times, a call landing exactly on a second boundary can mix parts of
        /// two readings.
        /// </summary>
        public JsonRoot mpEnviarSunatApisunat(DATOSEMPRESA datosEmpresa, DATOSCLIENTE _DatosCliente, ENTGetIngresoEgresoElectronico_Result cabecera, List<ENTGetIngresoEgresoElectronico_Result> detalle)
        {
            // Fecha de emision
            string fechaEmision = string.Concat(cabecera.FechaDocumento.Year.ToString(), "-", RellenarCadena(cabecera.FechaDocumento.Month.ToString(), '0', 2, true), "-",
               RellenarCadena(cabecera.FechaDocumento.Day.ToString(), '0', 2, true));

            // Hora de emision
            string horaEmision = string.Concat(RellenarCadena(DateTime.Now.Hour.ToString(), '0', 2, true), ":",
                RellenarCadena(DateTime.Now.Minute.ToString(), '0', 2, true), ":",
                RellenarCadena(DateTime.Now.Second.ToString(), '0', 2, true));

            // Customer SchemeID; it stays empty when the client's document type matches none of
            // the four cases in the switch, and that empty value is still written into the
            // customer party.
            string TipoDocumentoEntidad = string.Empty;

            //Tipo de Documento
            CNTipoDocumento daoTD = new CNTipoDocumento(appSession);
            // TipoDocumentoGob is used twice: in the file name and as the InvoiceTypeCode text.
            // For example, series F001 and number 45 give a file name ending in F001-00000045, and
            // the same series-number pair becomes the document's cbc:ID.
            ENTTipoDocumento oTipDoc = daoTD.mpObtenerTipoDocumento(cabecera.TipoDocumentoID);

            // Nombre de Archivo
            string NombrearchivoFormato = datosEmpresa.NroDocumentoEmpresa + "-" + oTipDoc.TipoDocumentoGob + "-" +
                                         cabecera.SerieDoc + "-" + RellenarCadena(cabecera.NumeroDoc, '0', 8, true);
            // Only these four enum values are handled and there is no default branch. The RUC case
            // yields 6, the same code the supplier's SchemeID is hard-coded to further down.
            switch (_DatosCliente.TipoDocumentoCliente)
                {
                    case Enumeraciones.TipoDocumentoClienteEmpresa.DNI:
                      TipoDocumentoEntidad = "1";
                      break;
                    case Enumeraciones.TipoDocumentoClienteEmpresa.CarnetExtranjeria:
                      TipoDocumentoEntidad = "4";
                      break;
                    case Enumeraciones.TipoDocumentoClienteEmpresa.RUC:
                      TipoDocumentoEntidad = "6";
                      break;
                    case Enumeraciones.TipoDocumentoClienteEmpresa.Pasaporte:
                      TipoDocumentoEntidad = "7";
                      break;
                }
                // generar detalle
                List<InvoiceLine> lstInvoiceLine = new List<InvoiceLine>();

                // One InvoiceLine per detail row, in the order of detalle. Each row contributes
                // only MontoCobrado and Descripcion, and every other field is fixed. An empty
                // detalle yields an empty line list, while the header totals still come from
                // MontoTotal.
                foreach(ENTGetIngresoEgresoElectronico_Result dt in detalle)
                {
                    InvoiceLine invoiceLine = new InvoiceLine();
                    // Line IDs are numbered from 1 using the count of lines already added, so the
                    // third row gets "3"; this relies on the Add at the end of each iteration.
                    invoiceLine.CbcID = new CbcID { _text = (lstInvoiceLine.Count + 1).ToString() };
                    // Quantity is fixed at 1 with unit code NIU, so a row's MontoCobrado serves as
                    // line amount, unit price and reference price at once.
                    invoiceLine.InvoicedQuantity = new InvoicedQuantity
                    {
                        _attributes = new InvoicedQuantityAttributes
                        {
                            UnitCode = "NIU"
                        },
                        _text = 1
                    };
                    // With quantity 1 and zero tax, the line extension amount is simply
                    // MontoCobrado; for example, a row charged 25.50 produces 25.50 here.
                    invoiceLine.LineExtensionAmount = new LineExtensionAmount
                    {
                        _attributes = new LineExtensionAmountAttributes
                        {
                            CurrencyID = "PEN"
                        },
                        _text = dt.MontoCobrado
                    };
                    // The reference price uses type code 01 and carries the same MontoCobrado. Its
                    // PriceAmount reuses LineExtensionAmountAttributes to hold the currency.
                    invoiceLine.PricingReference = new PricingReference
                    {
                        AlternativeConditionPrice = new AlternativeConditionPrice
                        {
                            PriceAmount = new PriceAmount
                            {
                                _attributes = new LineExtensionAmountAttributes
                                {
                                    CurrencyID = "PEN"
                                },
                                _text = dt.MontoCobrado
                            },
                            PriceTypeCode = new PriceTypeCode
                            {
                                _text = "01"
                            }
                        }
                    };
                    // Line tax is fixed at zero, both in the line total and in its single
                    // subtotal, so nothing is added to the amounts.
                    invoiceLine.TaxTotal = new TaxTotal
                    {
                        TaxAmount = new TaxAmount
                        {
                            _attributes = new TaxAmountAttributes
                            {
                                CurrencyID = "PEN"
                            },
                            _text = 0
                        },
                        TaxSubtotal = new List<TaxSubtotal>
                        {
                            new TaxSubtotal
                            {
                                // The whole MontoCobrado is the taxable base. The category carries
                                // percent 0.00, exemption reason 30 and scheme 9998/INA/FRE. The
                                // header TaxTotal repeats this scheme but omits the percent and
                                // exemption code.
                                TaxableAmount = new TaxableAmount
                                {
                                    _attributes = new TaxAmountAttributes
                                    {
                                        CurrencyID = "PEN"
                                    },
                                    _text = dt.MontoCobrado
                                },
                                TaxAmount = new TaxAmount
                                {
                                    _attributes = new TaxAmountAttributes
                                    {
                                        CurrencyID = "PEN"
                                    },
                                    _text = 0
                                },
                                TaxCategory = new TaxCategory
                                {
                                    Percent = new CbcID
                                    {
                                        _text = "0.00"
                                    },
                                    TaxExemptionReasonCode = new CbcID
                                    {
                                        _text = "30"
                                    },
                                    TaxScheme = new TaxScheme
                                    {
                                        Id = new CbcID
                                        {
                                            _text = "9998"
                                        },
                                        Name = new CbcID
                                        {
                                            _text = "INA"
                                        },
                                        TaxTypeCode = new CbcID
                                        {
                                            _text = "FRE"
                                        }
                                    }
                                }
                            }
                         }
                    };
                    // Only a description is sent for the item; no item code or other identifiers
                    // are set.
                    invoiceLine.Item = new Item
                    {
                       Description = new Description
                       {
                           _text = dt.Descripcion
                       }
                    };

                    // The unit price equals MontoCobrado, consistent with the fixed quantity of 1.
                    invoiceLine.Price = new Price
                    {
                        PriceAmount = new PriceAmount
                        {
                         _attributes = new LineExtensionAmountAttributes
                         {
                          CurrencyID = "PEN"
                         },
                         _text = dt.MontoCobrado
                        }
                    };

                    // Adding after the line is fully built keeps lstInvoiceLine.Count + 1 correct
                    // for the next row's ID.
                    lstInvoiceLine.Add(invoiceLine);
                }

                // Recuperar Api Sunat
                CNCaja oCaja = new CNCaja(appSession);
                // The API person id and token are looked up by cabecera.SerieDoc, so the
                // credentials follow the document series rather than the company.
                ENTGetCajaTipoDocumento_Result cajaApiToken = oCaja.mpObtenerApiYTokenSeguSerie(cabecera.SerieDoc);

                // Header amounts come from cabecera.MontoTotal, not from the lines, and nothing
                // here compares the sum of the MontoCobrado values against it.
                // LineExtensionAmount, TaxInclusiveAmount and PayableAmount all receive MontoTotal
                // because no tax is added.
                JsonRoot jsonRoot = new JsonRoot
                {
                    PersonaId = cajaApiToken.SunatApi,
                    PersonaToken = cajaApiToken.SunatToken,
                    FileName = NombrearchivoFormato,
                    DocumentBody = new DocumentBody
                    {
                        UblVersionId = new UBLVersionID
                        {
                            _text = "2.1"
                        },
                        CustomizationId = new CustomizationID
                        {
                            _text = "2.0"
                        },
                        Id = new CbcID
                        {
                            _text = cabecera.SerieDoc + "-" + RellenarCadena(cabecera.NumeroDoc, '0', 8, true)
                        },
                        IssueDate = new IssueDate
                        {
                            _text = fechaEmision
                        },
                        IssueTime = new IssueTime
                        {
                            _text = horaEmision
                        },
                        InvoiceTypeCode = new InvoiceTypeCode
                        {
                            _attributes = new InvoiceTypeCodeAttributes
                            {
                                ListID = "0101"

                            },
                            _text = oTipDoc.TipoDocumentoGob
                        },
                        Note = new List<Note>
                        {
                            new Note
                            {
                                // The note text is whatever CNFunciones.mpConvertirNumerosAletras
                                // returns for the string form of MontoTotal, tagged with
                                // LanguageLocaleID 1000.
                                _text = CNFunciones.mpConvertirNumerosAletras(cabecera.MontoTotal.ToString()),
                                _attributes = new NoteAttributes
                                {
                                    LanguageLocaleID = "1000"
                                }
                            }
                        },
                        DocumentCurrencyCode = new DocumentCurrencyCode
                        {
                            _text = "PEN"
                        },
                        AccountingSupplierParty = new AccountingSupplierParty
                        {
                            Party = new Party
                            {
                                PartyIdentification = new PartyIdentification
                                {
                                    CbcID = new CbcID
                                    {
                                        _text = datosEmpresa.NroDocumentoEmpresa,
                                        _attributes = new CbcIDAttributes
                                        {
                                            SchemeID = "6"
                                        }
                                    }
                                },
                                PartyLegalEntity = new PartyLegalEntity
                                {
                                    RegistrationName = new RegistrationName
                                    {
                                        _text = datosEmpresa.RazonSocialEmpresa
                                    },
                                    RegistrationAddress = new RegistrationAddress
                                    {
                                        AddressTypeCode = new AddressTypeCode
                                        {
                                            _text = "0000"
                                        },
                                        AddressLine = new AddressLine
                                        {
                                            Line = new Line
                                            {
                                                _text = datosEmpresa.DireccionEmpresa
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        AccountingCustomerParty = new AccountingCustomerParty
                        {
                            Party = new Party
                            {
                                PartyIdentification = new PartyIdentification
                                {
                                    CbcID = new CbcID
                                    {
                                        _text = _DatosCliente.NroDocumentoCliente,
                                        _attributes = new CbcIDAttributes
                                        {
                                            SchemeID = TipoDocumentoEntidad
                                        }
                                    }
                                },
                                PartyLegalEntity = new PartyLegalEntity
                                {
                                    RegistrationName = new RegistrationName
                                    {
                                        _text = _DatosCliente.RazonSocialCliente
                                    },
                                    RegistrationAddress = new RegistrationAddress
                                    {
                                        AddressLine = new AddressLine
                                        {
                                            Line = new Line
                                            {
                                                _text = _DatosCliente.DireccionCliente
                                            }
                                        }
                                    }
                                }
                            }
                        },
                        TaxTotal = new TaxTotal
                        {
                            TaxAmount = new TaxAmount
                            {
                                _attributes = new TaxAmountAttributes
                                {
                                    CurrencyID = "PEN"
                                },
                                _text = 0
                            },
                            TaxSubtotal = new List<TaxSubtotal>
                            {
                             new TaxSubtotal
                             {
                              // The header taxable base is the full MontoTotal with zero tax,
                              // mirroring the zero-tax lines.
                              TaxableAmount = new TaxableAmount
                              {
                                _attributes = new TaxAmountAttributes
                                {
                                   CurrencyID = "PEN"
                                },
                                _text = cabecera.MontoTotal
                               },
                               TaxAmount = new TaxAmount
                               {
                                 _attributes = new TaxAmountAttributes
                                 {
                                   CurrencyID = "PEN"
                                 },
                                 _text =0
                               },
                               TaxCategory = new TaxCategory
                               {
                                 TaxScheme = new TaxScheme
                                 {
                                   Id = new CbcID
                                   {
                                     _text = "9998"
                                   },
                                   Name = new CbcID
                                   {
                                     _text = "INA"
                                   },
                                    TaxTypeCode = new CbcID
                                    {
                                      _text = "FRE"
                                    }
                                   }
                               }
                             }
                            }
                        },
                        LegalMonetaryTotal = new LegalMonetaryTotal
                        {
                            LineExtensionAmount = new LineExtensionAmount
                            {
                                _attributes = new LineExtensionAmountAttributes
                                {
                                    CurrencyID = "PEN"
                                },
                                _text = cabecera.MontoTotal
                            },
                            TaxInclusiveAmount = new TaxInclusiveAmount
                            {
                                _attributes = new LineExtensionAmountAttributes
                                {
                                    CurrencyID = "PEN"
                                },
                                _text = cabecera.MontoTotal
                            },
                            PayableAmount = new PayableAmount
                            {
                                _attributes = new LineExtensionAmountAttributes
                                {
                                    CurrencyID = "PEN"
                                },
                                _text = cabecera.MontoTotal
                            }
                        },
                        InvoiceLine = lstInvoiceLine
                    }                    
                };
                // Returned as an object graph; the caller decides how to serialize and send it.
                return jsonRoot;
        }

        /// <summary>
        /// Pads to at least longitud characters with caracterDeRelleno, on the left when izquierda
        /// is true. For example, "45" with '0' and 8 on the left gives "00000045". Strings already
        /// that long come back unchanged and are never truncated. A null string throws
        /// NullReferenceException, and a negative longitud throws ArgumentOutOfRangeException.
        /// </summary>
        public string RellenarCadena(string cadenaARellenar, char caracterDeRelleno, int longitud, bool izquierda)
        {
            if (izquierda) return cadenaARellenar.PadLeft(longitud, caracterDeRelleno);
            return cadenaARellenar.PadRight(longitud, caracterDeRelleno);
        }
    }
}
