/*
 * Holds one educational-fee type with its account link, editable flag and status code, plus status
 * text derived from that code.
 */
namespace PeldeZa
{
    public class ENTGetTasaEducativaTipoAll_Result
    {
        public short TasaEducativaTipoID { get; set; }
        public string Descripcion { get; set; }
        public short CuentaID { get; set; }
        public bool Editable { get; set; }
        public string EstadoID { get; set; }
        public string CtaCnt { get; set; }
        public string NombreCuenta { get; set; }
        protected string _DescriEstado;
        public string DescriEstado
        {
            get
            {
                // Only the code "0002" gives "No vigente"; any other value, null included, gives
                // "Vigente", and the setter's value is overwritten on the next read.
                if ( EstadoID == "0002")
                    _DescriEstado = "No vigente";
                else
                    _DescriEstado = "Vigente";

                return _DescriEstado;
            }
            set
            {
                _DescriEstado = value;
            }
        }
    }
}
