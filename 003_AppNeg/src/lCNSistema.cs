using PeldeZa;
using AppNeg;
using AppNeg.Sunat;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// System service bound to one session. The session passed in is also handed to the CNFunciones
    /// instance it creates.
    /// </summary>
    public class lCNSistema
    {
        private AppSession _appSession;
        private CNFunciones _cnFunciones;
        
        public lCNSistema(AppSession sessionApp)
        {
            // Set before the helper is built, via the property.
            appSession = sessionApp;
            _cnFunciones = new CNFunciones(sessionApp);
        }
      
        public AppSession appSession { get => _appSession; set => _appSession = value; }
    }
}
