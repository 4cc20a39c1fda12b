/*
 * Offers two independent helpers. One renders a PDF417 barcode from values in a string dictionary
 * and writes it as an image file. The other cleans text by deleting a fixed set of symbols and
 * tilde-wrapped codes and folding accented Latin letters to plain ASCII. The class has no fields,
 * so the methods share no state and can be called in any order. The second is one long chain of
 * ordinal String.Replace calls whose order decides the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography;
using Ionic.Zip;
using iTextSharp.text.pdf;

namespace CPE
{
    public class Metodos
    {
        public void generarPDF417(Dictionary<string, string> obj)
        {
            string strHtml;

            BarcodePDF417 p417 = new BarcodePDF417();

            // All five keys must be present, since the Dictionary indexer throws
            // KeyNotFoundException for a missing one; no value is checked further.
            string v_rtaCodigoQR = obj["ArchivoCodigoQR"];
            string v_tipoDocRecep = obj["TipoDocumentoHijo"];
            string v_numDocRecep = obj["NroDocumento"];
            string v_tipoComprobante = obj["TipoDocumento"];
            string v_codigoQR = obj["CodigoQR"];

            // Aspect-ratio mode lets the library size rows and columns from the text instead of
            // using a fixed column count. Level 8 is the highest error correction PDF417 defines,
            // which makes the symbol larger but more tolerant of damage.
            p417.Options = BarcodePDF417.PDF417_USE_ASPECT_RATIO;
            p417.ErrorLevel = 8;

            // Starts with a pipe and puts a pipe between values. For example, TipoDocumento A,
            // ArchivoCodigoQR B, TipoDocumentoHijo C and NroDocumento D give |A|B|C|D. A value
            // that itself contains a pipe goes in as is and adds a field.
            strHtml = "|" + v_tipoComprobante + "|" + v_rtaCodigoQR + "|" + v_tipoDocRecep + "|" + v_numDocRecep;
            p417.SetText(strHtml);

            // Draws black modules on white, copies the drawing into a Bitmap and writes it to the
            // path held under CodigoQR.
            Bitmap bmp = new Bitmap(p417.CreateDrawingImage(Color.Black, Color.White));
            bmp.Save(v_codigoQR);
        }

        /// <summary>
        /// Returns a copy of the text with every listed symbol removed, accented vowels, Ñ/ñ, Ý/ý
        /// and ð folded to plain letters, and anything not listed (lowercase ç, a lone tilde) left
        /// unchanged. A null argument throws NullReferenceException at the first Replace, and an
        /// empty string comes back empty. Example: Año Nº 5! loses º and ! to the symbol removals,
        /// then ñ becomes n, giving Ano N 5.
        /// </summary>
        public string ValidarCaracteresInv(string texto)
        {
            // Each Replace builds a new string, so the text is scanned once per step, over a
            // hundred times in all. Multi-character targets such as two apostrophes, US$ or ~1~ go
            // only as whole sequences, so a single apostrophe or a bare $ stays. Order matters:
            // ~!~ loses its ! to an earlier step and is left as ~~.
            return texto
                .Replace("\u00AA", string.Empty)
                .Replace("\u00BA", string.Empty)
                .Replace("°", string.Empty)
                .Replace("''", string.Empty)
                .Replace("\\", string.Empty)
                .Replace("|", string.Empty)
                .Replace("°", string.Empty)
                .Replace("\u00C7", string.Empty)
                .Replace("Ç", string.Empty)
                .Replace("#", string.Empty)
                .Replace("N°", string.Empty)
                .Replace("\u20A1", string.Empty)
                .Replace("¥", string.Empty)
                .Replace("US$", string.Empty)
                .Replace("¢", string.Empty)
                .Replace("©", string.Empty)
                .Replace("®", string.Empty)
                .Replace("¹", string.Empty)
                .Replace("²", string.Empty)
                .Replace("¿", string.Empty)
                .Replace("³", string.Empty)
                .Replace("!", string.Empty)
                .Replace("\u0118", string.Empty)
                .Replace("?", string.Empty)
                .Replace("§", string.Empty)
                .Replace("´", string.Empty)
                .Replace("¨", string.Empty)
                .Replace("‘", string.Empty)
                .Replace("^", string.Empty)
                .Replace("¯", string.Empty)
                .Replace("·", string.Empty)
                .Replace("¸", string.Empty)
                .Replace("£", string.Empty)
                .Replace("º", string.Empty)
                .Replace("«", string.Empty)
                .Replace("»", string.Empty)
                .Replace("±", string.Empty)
                .Replace("ß", string.Empty)
                .Replace("ª", string.Empty)
                .Replace("œ", string.Empty)
                .Replace("€", string.Empty)
                .Replace("ƒ", string.Empty).Replace("Ÿ", string.Empty)
                .Replace("·", string.Empty)
                .Replace("Ž", string.Empty)
                .Replace("Œ", string.Empty)
                .Replace("𝑥", string.Empty)
                .Replace("𝑦", string.Empty)
                .Replace("𝘡", string.Empty)
                .Replace("~`~", string.Empty)
                .Replace("~!~", string.Empty)
                .Replace("~1~", string.Empty)
                .Replace("~@~", string.Empty)
                .Replace("~2~", string.Empty)
                .Replace("~#~", string.Empty)
                .Replace("~3~", string.Empty)
                .Replace("~$~", string.Empty)
                .Replace('À', 'A')
                .Replace('Á', 'A')
                .Replace('Â', 'A')
                .Replace('Ã', 'A')
                .Replace('Ä', 'A')
                .Replace('Å', 'A')
                .Replace("~4~", string.Empty)
                .Replace("~%~", string.Empty)
                .Replace('È', 'E')
                .Replace('É', 'E')
                .Replace('Ê', 'E')
                .Replace('Ë', 'E')
                .Replace('Ì', 'I')
                .Replace('Í', 'I')
                .Replace('Î', 'I')
                .Replace('Ï', 'I')
                .Replace("~5~", string.Empty)
                .Replace('Ñ', 'N')
                .Replace('Ò', 'O')
                .Replace('Ó', 'O')
                .Replace('Ô', 'O')
                .Replace('Õ', 'O')
                .Replace('Ö', 'O')
                .Replace("~^~", string.Empty)
                .Replace("~6~", string.Empty)
                .Replace('Ù', 'U')
                .Replace('Ú', 'U')
                .Replace('Û', 'U')
                .Replace('Ü', 'U')
                .Replace('Ý', 'Y')
                .Replace("~&~", string.Empty)
                .Replace("~7~", string.Empty)
                .Replace('à', 'a')
                .Replace('á', 'a')
                .Replace('â', 'a')
                .Replace('ã', 'a')
                .Replace('ä', 'a')
                .Replace('å', 'a')
                .Replace("~'~", string.Empty)
                .Replace("~8~", string.Empty)
                .Replace('è', 'e')
                .Replace('é', 'e')
                .Replace('ê', 'e')
                .Replace('ë', 'e')
                .Replace('ì', 'i')
                .Replace('í', 'i')
                .Replace('î', 'i')
                .Replace('ï', 'i')
                .Replace('ð', 'o')
                .Replace('ñ', 'n')
                .Replace('ò', 'o')
                .Replace('ó', 'o')
                .Replace('ô', 'o')
                .Replace('õ', 'o')
                .Replace('ö', 'o')
                .Replace("~*~", string.Empty)
                .Replace("~9~", string.Empty)
                .Replace('ù', 'u')
                .Replace('ú', 'u')
                .Replace('û', 'u')
                .Replace('ü', 'u')
                .Replace('ý', 'y')
                .Replace("~(~", string.Empty)
                .Replace("~0~", string.Empty)
                .Replace("~)~", string.Empty)
                .Replace("~-~", string.Empty)
                .Replace("~_~", string.Empty)
                .Replace("~=~", string.Empty)
                .Replace("~+~", string.Empty)
                .Replace("~q~", string.Empty)
                .Replace("~Q~", string.Empty)
                .Replace("~w~", string.Empty)
                .Replace("~W~", string.Empty)
                .Replace("~e~", string.Empty)
                .Replace("~E~", string.Empty)
                .Replace("~r~", string.Empty)
                .Replace("~R~", string.Empty)
                .Replace("~t~", string.Empty)
                .Replace("~T~", string.Empty)
                .Replace("~y~", string.Empty)
                .Replace("~Y~", string.Empty)
                .Replace("~u~", string.Empty)
                .Replace("~U~", string.Empty)
                .Replace("~i~", string.Empty);
        }
    }
}
