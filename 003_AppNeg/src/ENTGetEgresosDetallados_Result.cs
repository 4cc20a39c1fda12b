/*
 * Extends the PeldeZa egress result with DescriMedioPago, looked up in CNLogin.pMedioMovimiento by
 * MedioPagoID on every read. A match overwrites the stored text, no match returns the last stored
 * value (initially empty), and duplicate IDs throw.
 */
using System.Linq;

namespace AppNeg
{
    public class ENTGetEgresosDetallados_Result : PeldeZa.ENTGetEgresosDetallados_Result
    {
        string _descriMedioPago = string.Empty;
        public ENTGetEgresosDetallados_Result()
        {
        }
        public string DescriMedioPago
        {
            get
            {
                PeldeZa.ENTMedioPago _listaMedios = CNLogin.pMedioMovimiento.Where(x => x.MedioPagoID == MedioPagoID).SingleOrDefault();
                if (_listaMedios != null) { DescriMedioPago = _listaMedios.Descripcion; }
                return _descriMedioPago;
            }
            set
            {
                _descriMedioPago = value;
            }
        }
    }
}
