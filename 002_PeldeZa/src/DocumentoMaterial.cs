/*
 * Holds one record's values as a plain data object. Each private field is read and written only
 * through its matching public property, with no validation, defaults or side effects, so whatever
 * a caller assigns is stored unchanged. The empty constructor leaves numeric fields at zero, the
 * two dates at DateTime.MinValue and the strings null.
 */
using System;

namespace PeldeZa
{
    public class DocumentoMaterial
    {
        private short _DocumentoMaterialID;
        private string _TipoObjetoID;
        private string _TipoRecEnt;
        private int _CuentaID;
        private int _ArticuloID;
        private string _Descripcion;
        private string _ObligatorioSN;
        /// <summary>
        /// A byte limits this count to 0 to 255. Converting an int of 300 to byte in an unchecked
        /// context gives 44 rather than failing, so larger counts must be checked before they are
        /// assigned.
        /// </summary>
        private byte _CantXDefecto;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public DocumentoMaterial() { }

        public short DocumentoMaterialID { get => _DocumentoMaterialID; set => _DocumentoMaterialID = value; }
        public string TipoObjetoID { get => _TipoObjetoID; set => _TipoObjetoID = value; }
        public string TipoRecEnt { get => _TipoRecEnt; set => _TipoRecEnt = value; }
        public int CuentaID { get => _CuentaID; set => _CuentaID = value; }
        public int ArticuloID { get => _ArticuloID; set => _ArticuloID = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        /// <summary>
        /// Kept as free text: the setter accepts any string or null, so any set of allowed values
        /// can only be enforced by callers.
        /// </summary>
        public string ObligatorioSN { get => _ObligatorioSN; set => _ObligatorioSN = value; }
        public byte CantXDefecto { get => _CantXDefecto; set => _CantXDefecto = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public string UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public string UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }
    }
}
