/*
 * Keeps the AppSession passed to the constructor and lets callers read or replace it through
 * appSession.
 */
using PeldeZa;
namespace AppNeg
{
    public class CNNovedad
    {
	private PeldeZa.AppSession currentSession;
        public CNNovedad(PeldeZa.AppSession sessionApp){
            // Goes through the property setter, which stores the value unchecked, so a null
            // session is kept as is.
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession{
            set{
                this.currentSession = value;
            }
            get{
                return currentSession;
            }
        }

    }
}
