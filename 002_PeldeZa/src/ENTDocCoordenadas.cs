/*
 * Holds one set of layout values as get/set properties over private fields, with no checks. The
 * values are integer positions, a page number, a row and column, a byte size, a bool flag and
 * several string keys. The constructor sets nothing, so unset ints read 0, the bool reads false
 * and strings read null.
 */
using System;
namespace PeldeZa
{
    public class ENTDocCoordenadas
    {
        public ENTDocCoordenadas()
        {
        }

        private int _DocCoordenadasID;
        private string _TipoCabeceraDetalleID;
        private string _TipoDocumentoID;
        private string _Etiqueta;
        /// <summary>
        /// Int16, so values range from -32768 to 32767, while the row, column and position fields
        /// are full int.
        /// </summary>
        private Int16 _NroHoja;
        private int _NroFila;
        private int _NroCol;
        private int _PosX;
        private int _PosY;
        /// <summary>
        /// A byte caps this at 255; a value such as 300 cast in unchecked code becomes 44.
        /// </summary>
        private byte _TamanioLetra;
        private bool _NegritaSN;
        private Int16 _SucursalID;
        private string _EmpresaID;
        public int DocCoordenadasID { set { _DocCoordenadasID = value; }get { return _DocCoordenadasID; } }
        public string TipoCabeceraDetalleID { set { _TipoCabeceraDetalleID = value; }get { return _TipoCabeceraDetalleID; } }
        public string TipoDocumentoID { set { _TipoDocumentoID = value; }get { return _TipoDocumentoID; } }
        public string Etiqueta { set { _Etiqueta = value; }get { return _Etiqueta; } }
        public Int16 NroHoja { set { _NroHoja = value; }get { return _NroHoja; } }
        public int NroFila { set { _NroFila = value; }get { return _NroFila; } }
        public int NroCol { set { _NroCol = value; }get { return _NroCol; } }
        public int PosX { set { _PosX = value; }get { return _PosX; } }
        public int PosY { set { _PosY = value; }get { return _PosY; } }
        public byte TamanioLetra { set { _TamanioLetra = value; }get { return _TamanioLetra; } }
        public bool NegritaSN { set { _NegritaSN = value; }get { return _NegritaSN; } }
        public Int16 SucursalID { set { _SucursalID = value; }get { return _SucursalID; } }
        public string EmpresaID { set { _EmpresaID = value; }get { return _EmpresaID; } }
    }
}
