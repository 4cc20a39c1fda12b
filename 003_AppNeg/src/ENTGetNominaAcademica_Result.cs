/*
 * Extends the PeldeZa roster result with DescriTipoDocumento, read on each access from the
 * identity-document entries of CNLogin.pTablaGenerica by TipoDocumentoID.
 */
using PeldeZa;
using System;
using System.Linq;

namespace AppNeg
{
    public class ENTGetNominaAcademica_Result : PeldeZa.ENTGetNominaAcademica_Result
    {
        String _descriTipoDocumento = string.Empty;
        public ENTGetNominaAcademica_Result()
        {
        }
        public string DescriTipoDocumento
        {
            get
            {
                // No "NEW" filter applies here, and more than one matching entry throws from
                // SingleOrDefault; no match keeps the stored text.
                PeldeZa.ENTTablaGenerica _listaDatos = CNLogin.pTablaGenerica.Where(x => x.Identificador == CNIdentificadorTablaGenerica.TipoDocumentoIdentidad && x.CampoID == Convert.ToString(TipoDocumentoID)).SingleOrDefault();
                if (_listaDatos != null)
                {
                    DescriTipoDocumento = _listaDatos.Descripcion;
                }
                return _descriTipoDocumento;
            }
            set
            {
                _descriTipoDocumento = value;
            }
        }
    }
}
