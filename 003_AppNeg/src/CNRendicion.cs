/*
 * Validates a rendition request against the state of the current cash box and the list of
 * rendition lines, reporting problems in appSession.ErrorMsg.
 */
using System.Collections.Generic;

using PeldeZa;
using TalreNia;
using CPE;
using Mapster;
using System.Data.Entity.Infrastructure;

namespace AppNeg
{
    public class CNRendicion
    {
        PeldeZa.AppSession _appSession;
        public CNRendicion(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        public bool mpValidarDatos(PeldeZa.ENTCaja datosCaja, List<PeldeZa.Rendicion> _Rendicion, int _SolicitudID)
        {
            CNCaja loCaja = new CNCaja(appSession);

            // A closed cash box returns false at once, so the list check below is skipped.
            // ErrorMsg is not cleared, so earlier messages also give false.
            if (!loCaja.mpVerificarEstadoCaja())
            {
                appSession.ErrorMsg.Add("La caja ACTUAL se encuentra Cerrada");
                return false;
            }
            if (_Rendicion.Count == 0)
            {
                appSession.ErrorMsg.Add("Solo puede solicitar dinero en bancos locales");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
    }
}
