/*
 * Holds one ConfiguracionSistema entry as a mutable object whose properties pass values straight
 * to and from private fields, with no parsing, defaults or validation.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTConfiguracionSistema
    {
        private string codigo;
        /// <summary>
        /// Valor and ValorPredeterminado are separate strings, and nothing here falls back from one
        /// to the other when Valor is null or empty.
        /// </summary>
        private string valor;
        private string descripcion;
        private string tipoControl;
        /// <summary>
        /// Visualizado is held as a string, not a bool, so whatever text the caller stores is kept
        /// as is.
        /// </summary>
        private string visualizado;
        private string valorPredeterminado;
        private string identificadorTG;
        private string grupoID;
        /// <summary>
        /// Imagen returns and keeps the same array reference it was given, so changing the array's
        /// bytes through either reference changes what this object holds. It is null until
        /// assigned.
        /// </summary>
        private byte[] imagen;
        private short sucursalID;
        private string empresaID;

        public ENTConfiguracionSistema() {}

        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string TipoControl
        {
            get { return tipoControl; }
            set { tipoControl = value; }
        }

        public string Visualizado
        {
            get { return visualizado; }
            set { visualizado = value; }
        }

        public string ValorPredeterminado
        {
            get { return valorPredeterminado; }
            set { valorPredeterminado = value; }
        }

        public string IdentificadorTG
        {
            get { return identificadorTG; }
            set { identificadorTG = value; }
        }
        
        public string GrupoID
        {
            get { return grupoID; }
            set { grupoID = value; }
        }

        public byte[] Imagen
        {
            get { return imagen; }
            set { imagen = value; }
        }

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }

    #endregion
}
