/*
 * Holds one record's values as get/set properties over private fields, with no logic or
 * validation. The parameterless constructor leaves ints at 0, strings at null and both DateTime
 * fields at DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class ENTDocumentoMaterial
    {
        public ENTDocumentoMaterial()
        {
        }

        /// <summary>
        /// An Int16 key, limited to 32767.
        /// </summary>
        private Int16 _DocumentoMaterialID;
        private string _TipoObjetoID;
        private string _TipoRecEnt;
        private int _CuentaID;
        private int _ArticuloID;
        private string _Descripcion;
        /// <summary>
        /// A string rather than a bool, so it can hold whatever callers store; the class applies no
        /// check.
        /// </summary>
        private string _ObligatorioSN;
        /// <summary>
        /// A byte, so a default quantity is limited to 0 through 255 and cannot be negative.
        /// </summary>
        private byte _CantXDefecto;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// Both user fields are strings here, while ENTDeclaracionPago keeps UsuarioAltaID as an
        /// int, so copying between them needs a conversion.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private Int16 _SucursalID;
        private string _EmpresaID;
        public Int16 DocumentoMaterialID { set { _DocumentoMaterialID = value; }get { return _DocumentoMaterialID; } }
        public string TipoObjetoID { set { _TipoObjetoID = value; }get { return _TipoObjetoID; } }
        public string TipoRecEnt { set { _TipoRecEnt = value; }get { return _TipoRecEnt; } }
        public int CuentaID { set { _CuentaID = value; }get { return _CuentaID; } }
        public int ArticuloID { set { _ArticuloID = value; }get { return _ArticuloID; } }
        public string Descripcion { set { _Descripcion = value; }get { return _Descripcion; } }
        public string ObligatorioSN { set { _ObligatorioSN = value; }get { return _ObligatorioSN; } }
        public byte CantXDefecto { set { _CantXDefecto = value; }get { return _CantXDefecto; } }
        public string EstadoID { set { _EstadoID = value; }get { return _EstadoID; } }
        public DateTime FechaAlta { set { _FechaAlta = value; }get { return _FechaAlta; } }
        public DateTime FechaUltMod { set { _FechaUltMod = value; }get { return _FechaUltMod; } }
        public string UsuarioAltaID { set { _UsuarioAltaID = value; }get { return _UsuarioAltaID; } }
        public string UsuarioModID { set { _UsuarioModID = value; }get { return _UsuarioModID; } }
        public Int16 SucursalID { set { _SucursalID = value; }get { return _SucursalID; } }
        public string EmpresaID { set { _EmpresaID = value; }get { return _EmpresaID; } }
    }
}
