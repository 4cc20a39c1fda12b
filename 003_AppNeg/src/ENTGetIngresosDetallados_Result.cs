/*
 * Extends the PeldeZa income result with description properties resolved at read time from caches
 * on CNLogin. Each getter that finds a match writes it through its own setter, so a value set
 * earlier survives only when no match is found. DescriMoneda is the exception, since it always
 * recomputes.
 */
using System;
using System.Linq;

namespace AppNeg
{
    public class ENTGetIngresosDetallados_Result:PeldeZa.ENTGetIngresosDetallados_Result
    {
        /// <summary>
        /// _descriMedioPago has no initializer and starts null, unlike the other three fields,
        /// which start empty.
        /// </summary>
        string _descriMedioPago, _descriTipoTarjeta = string.Empty, _descriTipoDocumento = string.Empty, _descriMoneda = string.Empty;
        public ENTGetIngresosDetallados_Result()
        {
        }
        public string DescriMedioPago
        {
            get
            {
                return _descriMedioPago;
            }
            set
            {
                _descriMedioPago = value;
            }
        }
        public string DescriTipoTarjeta
        {
            get
            {
                // TipoTarjetaID is compared as a string with CampoID and "NEW" entries are
                // skipped; more than one match throws from SingleOrDefault.
                PeldeZa.ENTTablaGenerica _listaDescripcionGenerica = CNLogin.pTablaGenerica.Where(x => x.Identificador == CNIdentificadorTablaGenerica.TipoTarjeta && x.CampoID == Convert.ToString(TipoTarjetaID) && x.CampoID != "NEW").SingleOrDefault();
                if (_listaDescripcionGenerica != null) { DescriTipoTarjeta = _listaDescripcionGenerica.Descripcion; }
                return _descriTipoTarjeta;
            }
            set
            {
                _descriTipoTarjeta = value;
            }
        }
        public string DescriTipoDocumento
        {
            get
            {
                // Matches TipoDocumentoID in CNLogin.pTipoDocumento; duplicate IDs throw, and no
                // match keeps the stored text.
                PeldeZa.ENTTipoDocumento _listaTipoDocumento = CNLogin.pTipoDocumento.Where(x => x.TipoDocumentoID == TipoDocumentoID).SingleOrDefault();
                if (_listaTipoDocumento != null) { DescriTipoDocumento = _listaTipoDocumento.Descripcion; }
                return _descriTipoDocumento;
            }
            set
            {
                _descriTipoDocumento = value;
            }
        }
        public string DescriMoneda
        {
            get
            {
                // MN gives "Soles", ME gives "Dolares", and any other code, null included, gives
                // empty, replacing any value set before.
                if (MonedaID == "MN")
                {
                    DescriMoneda = "Soles";
                }
                else
                {
                    if (MonedaID == "ME")
                    {
                        DescriMoneda = "Dolares";
                    }
                    else
                    {
                        DescriMoneda = string.Empty;
                    }
                }
                return _descriMoneda;
            }
            set
            {
                _descriMoneda = value;
            }
        }
    }
}
