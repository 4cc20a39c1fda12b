/*
 * Holds the AppSession passed at construction behind a settable property; the class defines no
 * other members.
 */
using PeldeZa;
using TalreNia;
using Mapster;

namespace AppNeg
{
    public class CNPersonalSucursal
    {
        PeldeZa.AppSession _appSession;

        public CNPersonalSucursal(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
    }
}
