/*
 * Bundles four settable values with no checks: three strings and one int flag, which starts at 0
 * unless set.
 */
namespace CPE
{
    public class FirmadoRequest
    {
        private string _ruta_Firma;
        private string _contra_Firma;
        private string _ruta_xml;
        private int _flg_firma;

        public string ruta_Firma { get => _ruta_Firma; set => _ruta_Firma = value; }
        public string contra_Firma { get => _contra_Firma; set => _contra_Firma = value; }
        public string ruta_xml { get => _ruta_xml; set => _ruta_xml = value; }
        public int flg_firma { get => _flg_firma; set => _flg_firma = value; }
    }
}
