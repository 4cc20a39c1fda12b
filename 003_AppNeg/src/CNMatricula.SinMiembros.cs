using PeldeZa;
using System.Data.Entity;
using Mapster;

namespace AppNeg {
    /// <summary>
    /// Holds no members yet; both regions are empty.
    /// </summary>
    public partial class CNMatricula {
        #region --> Metodos Privados

        #endregion

        #region --> Metodos Publicos

        #endregion
    }
}
