/*
 * Holds two strings, DigestValue and ValorFirma, both null until a caller sets them.
 */
namespace CPE
{
    public class FirmadoResponse
    {
        private string _DigestValue;
        private string _ValorFirma;

        public string DigestValue { get => _DigestValue; set => _DigestValue = value; }
        public string ValorFirma { get => _ValorFirma; set => _ValorFirma = value; }
    }
}
