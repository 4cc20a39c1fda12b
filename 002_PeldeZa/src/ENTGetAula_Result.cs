/*
 * Carries one record of short and string values as get/set properties over private fields, with no
 * checks on what is stored. The only logic is ColorPintado, which builds a System.Drawing.Color
 * from the ColorAula text through CNFuncionesEntidad, or calls GenerarColoresAleatorios when that
 * text is null or empty.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    public class ENTGetAula_Result
    {
        private short _AulaID;
        private string _NombreAula;
        private string _TipoAulaID;
        private string _UbicacionID;
        private string _EstadoID;
        private string _DireccionAula;
        private string _ColorAula;
        private string _DescriTipoAula;
        private string _DescriUbicacion;
        private string _DescriEstado;
        private short _SucursalID;
        private string _NombreSucursal;
        /// <summary>
        /// Only a cache for the getter: every read of ColorPintado overwrites it from ColorAula, so
        /// a value put in through the setter is not what the next read returns.
        /// </summary>
        private System.Drawing.Color _ColorPintado;

        public short AulaID { get => _AulaID; set => _AulaID = value; }
        public string NombreAula { get => _NombreAula; set => _NombreAula = value; }
        public string TipoAulaID { get => _TipoAulaID; set => _TipoAulaID = value; }
        public string UbicacionID { get => _UbicacionID; set => _UbicacionID = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public string DireccionAula { get => _DireccionAula; set => _DireccionAula = value; }
        public string ColorAula { get => _ColorAula; set => _ColorAula = value; }
        public string DescriTipoAula { get => _DescriTipoAula; set => _DescriTipoAula = value; }
        public string DescriUbicacion { get => _DescriUbicacion; set => _DescriUbicacion = value; }
        public string DescriEstado { get => _DescriEstado; set => _DescriEstado = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string NombreSucursal { get => _NombreSucursal; set => _NombreSucursal = value; }
        public Color ColorPintado { get {

                // Recomputed on every read, so GenerarColoresAleatorios is called again each time
                // ColorAula is null or empty; nothing is kept between reads.
                if (String.IsNullOrEmpty(ColorAula))
                    _ColorPintado = CNFuncionesEntidad.GenerarColoresAleatorios();
                else
                    _ColorPintado = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorAula));
                return _ColorPintado;
            } set => _ColorPintado = value; }
    }
}
