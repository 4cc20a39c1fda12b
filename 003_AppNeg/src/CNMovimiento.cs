/*
 * Checks a batch of movement records against rules that depend on the movement type, and reports
 * whether they all pass. Each failed rule adds a message to the error list of the session passed
 * to the constructor. Because that list is cleared at the start of every validation, callers
 * should read the messages before validating again.
 */
using System;
using PeldeZa;
using System.Data.Entity;
using System.Collections.Generic;
using System.Transactions;

namespace AppNeg {
    public class CNMovimiento {
        #region Metodos Privados
        #endregion

        #region Metodos Publicos

        PeldeZa.AppSession nueAppSession;

        public CNMovimiento(PeldeZa.AppSession sessionApp) {
            appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession {
            get { return nueAppSession; }
            set { nueAppSession = value; }
        }

        public Boolean mpValidarDatos(List<PeldeZa.ENTMovimientos> _Movimientos, enTipoMovimiento _TipoMovimiento) {

            // Clearing first means the result and the messages reflect only this batch. An empty
            // list adds nothing and returns true.
            appSession.ErrorMsg.Clear();
            foreach (ENTMovimientos entMovi in _Movimientos) {
                // The account is required for every movement type except CobranzaAlumno.
                if (_TipoMovimiento!= enTipoMovimiento.CobranzaAlumno && string.IsNullOrEmpty(entMovi.Cuenta.Trim())) {
                    appSession.ErrorMsg.Add("No Existe la Cuenta.");
                }
                // RendicionSolicitudDinero skips the document, currency, bank and gloss checks, so
                // only the account and amount rules apply to it.
                if (_TipoMovimiento != enTipoMovimiento.RendicionSolicitudDinero) {
                    if (string.IsNullOrEmpty(entMovi.TipoDocumentoID)) {
                        appSession.ErrorMsg.Add("Tipo de Documento no Existe.");
                    }
                    // For example, Moneda "DOL" with TipoCambio 0 fails. Other currencies skip the
                    // exchange-rate check entirely.
                    if (entMovi.Moneda == "DOL" && entMovi.TipoCambio <= 0) {
                        appSession.ErrorMsg.Add("El Tipo de Cambio Debe de Ser Mayor a 0 (CN-158)");
                    }
                    if (entMovi.MedioPagoID == "003" && entMovi.BancoID.Trim() == string.Empty) {
                        appSession.ErrorMsg.Add("El Medio de Pago seleccionado no Acepta Nulo en el Campo Banco");
                    }
                    // BancoID is compared here without trimming, so a bank value of only spaces
                    // still requires an operation number in NroCheque.
                    if (Convert.ToString(entMovi.BancoID) != string.Empty && entMovi.NroCheque.Trim() == string.Empty) {
                        appSession.ErrorMsg.Add("Si el Medio de Pago Contiene un Banco debe contener un Numero de Operacion");
                    }
                    if (entMovi.NroDocumento.Trim() == string.Empty) {
                        appSession.ErrorMsg.Add("El Numero de Documento No Contiene Valores");
                    }
                    if (entMovi.Glosa.Trim() == string.Empty) {
                        appSession.ErrorMsg.Add("El Campo Glosa No Puede Estar Vacio");
                    }
                }
                // This applies to every movement type: a zero or negative amount adds an error.
                if (entMovi.MontoPagado <= 0) {
                    appSession.ErrorMsg.Add("No Existe Valor en el Monto Pagado (CN-003)");
                }
            }

            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        #endregion

        #region Enum
        public enum enTipoMovimiento {
            CompraContado = 0,
            PagoProveedor = 1,
            PagoDocente = 2,
            PagoPersonal = 3,
            CobranzaAlumno = 4,
            CobranzaCliente = 5,
            SolicitudDesembolsada = 6,
            DevolucionDineroAPersonal = 7,
            DevolucionDineroACaja = 8,
            OtrosConceptos = 9,
            RendicionSolicitudDinero = 10
        }

        public enum enTipoIngresoEgreso {
            enIngreso = 0,
            enEgreso = 1
        }
        #endregion
    }
}
