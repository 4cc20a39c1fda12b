/*
 * Holds one ENTPromedioDescuento row as plain properties with no logic; nothing here applies
 * MontoDscto or compares NotaPromedio against anything.
 */
namespace PeldeZa
{
    public class ENTPromedioDescuento
    {
        private short _DsctoPromedioID;
        private string _DescripcionPromedio;
        /// <summary>
        /// NotaPromedio is a byte, so it holds whole numbers from 0 to 255 only. A fractional value
        /// such as 14.5 must be converted first, and an explicit cast from decimal truncates it to
        /// 14.
        /// </summary>
        private byte _NotaPromedio;
        private decimal _MontoDscto;
        /// <summary>
        /// EstadoID is a free string with no fixed set of allowed values in this class.
        /// </summary>
        private string _EstadoID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPromedioDescuento()
        { }

        public short DsctoPromedioID
        {
            get { return _DsctoPromedioID; }
            set { _DsctoPromedioID = value; }
        }
        public string DescripcionPromedio
        {
            get { return _DescripcionPromedio; }
            set { _DescripcionPromedio = value; }
        }
        public byte NotaPromedio
        {
            get { return _NotaPromedio; }
            set { _NotaPromedio = value; }
        }
        public decimal MontoDscto
        {
            get { return _MontoDscto; }
            set { _MontoDscto = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
