/*
 * Holds one row of a generic table as a plain data object: an identifier, a key, descriptions, two
 * value strings, an order byte, a title flag, visibility and branch and company IDs, each stored
 * unchanged by its property. The class also defines one catalogue constant, which is compiled into
 * each caller, so changing it requires rebuilding the code that uses it. As text, "0090" is
 * compared character by character, leading zeros included, so "90" would not match it.
 */
using System;

namespace PeldeZa
{
    public class ENTTablaGenerica
    {
        #region Variables de instancia

        private int _RegID;
        private bool _CampoTitulo;
        private string _Identificador;
        private string _CampoID;
        private string _Descripcion;
        /// <summary>
        /// Valor and Valor2 are strings, so any numeric meaning has to be parsed by the reader.
        /// </summary>
        private string _Valor;
        private string _Valor2;
        /// <summary>
        /// Byte range of 0 to 255, so assigning an int needs an explicit cast, and in unchecked
        /// code a value such as 256 wraps to 0.
        /// </summary>
        private byte _Orden;
        private string _DescripcionAux;
        private bool _Visible;
        private Int16 _SucursalID;
        private string _EmpresaID;

        #endregion

        #region Get y Set

        public int RegID
        {
            get { return _RegID; }
            set { _RegID = value; }
        }

        public bool CampoTitulo
        {
            get { return _CampoTitulo; }
            set { _CampoTitulo = value; }
        }

        public string Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        public string CampoID
        {
            get { return _CampoID; }
            set { _CampoID = value; }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        public string Valor2
        {
            get { return _Valor2; }
            set { _Valor2 = value; }
        }

        public byte Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        public string DescripcionAux
        {
            get { return _DescripcionAux; }
            set { _DescripcionAux = value; }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion
        /// <summary>
        /// Identifier of the generic-table catalogue 090 (study modes).
        /// </summary>
        public const string enCatalogo090ModalidadEstudio = "0090";
    }
}
