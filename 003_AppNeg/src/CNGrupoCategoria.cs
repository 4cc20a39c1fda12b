/*
 * Holds one static list of PeldeZa.ENTTipoDatos shared by every instance through pGrupoCategoria.
 * The list stays null until a caller assigns it, and the constructor does nothing.
 */
using System.Collections.Generic;

namespace AppNeg
{
    public class CNGrupoCategoria
    {
        private static List<PeldeZa.ENTTipoDatos> _grupoCategoria;
        
        public CNGrupoCategoria()
        {

        }
       
        public static List<PeldeZa.ENTTipoDatos> pGrupoCategoria
        {
            get
            {
                return _grupoCategoria;
            }
            set
            {
                _grupoCategoria = value;
            }
        }
    }

}
