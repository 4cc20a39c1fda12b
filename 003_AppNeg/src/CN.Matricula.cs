using PeldeZa;
using System.Data.Entity;
using AppBase.Extension;
using Mapster;

namespace AppNeg {
    /// <summary>
    /// Holds no members yet; both regions are empty.
    /// </summary>
    public class CNMatricula {
        #region --> Metodos Privados

        #endregion

        #region --> Metodos Publicos

        #endregion
    }
}
