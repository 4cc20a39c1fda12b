/*
 * Holds a type, an optional number, a document type, a caja id, a description, an optional
 * sucursal id and an empresa id. Each is behind a get/set property with no logic.
 */
using System;

namespace PeldeZa
{
    public class ENTNumeros
    {
        #region atributos

        private String tipo;
        /// <summary>
        /// Nullable, so null means no value, which is separate from 0. Readers need HasValue or ??
        /// before arithmetic, because adding 1 to null gives null.
        /// </summary>
        private Int32? numero;
        private String tipoDocumento;
        private String cajaID;
        private String descripcion;
        /// <summary>
        /// Also nullable, unlike the plain Int16 SucursalID in the other classes. A null here is
        /// distinct from sucursal 0.
        /// </summary>
        private Int16? sucursalID;
        private String empresaID;

        #endregion

        public ENTNumeros() { }

        #region Propiedades

        public String Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public Int32? Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public String TipoDocumento
        {
            get { return tipoDocumento; }
            set { tipoDocumento = value; }
        }

        public String CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        public String Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public Int16? SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        #endregion


    }
}
