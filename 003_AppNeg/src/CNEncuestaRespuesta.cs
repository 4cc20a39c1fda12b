/*
 * Holds the AppSession passed at construction behind a settable property; the class defines no
 * other members.
 */
using TalreNia;
using PeldeZa;
using Mapster;

namespace AppNeg
{
    public class CNEncuestaRespuesta
    {
        PeldeZa.AppSession _appSession;
        public CNEncuestaRespuesta(PeldeZa.AppSession sessionApp)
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
