/*
 * Static helpers for the entity classes: parse an HTML color, pick a random known color, give
 * Spanish month names, compute an age in whole years, and convert images to and from byte arrays
 * or Base64 text. The methods are independent; their only shared state is one random generator.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;


namespace PeldeZa
{
    public class CNFuncionesEntidad
    {
        public CNFuncionesEntidad()
        {

        }

        private static readonly ImageConverter converter = new ImageConverter();

        /// <summary>
        /// One generator for the process, so quick repeated calls do not each build a new Random
        /// seeded from the same clock tick and return the same color.
        /// </summary>
        private static readonly Random generadorAleatorio = new Random();

        public static Color ConvertirDeHexaARGB(string c)
        {
            // FromHtml takes HTML notation, so "#FF0000" gives red, with components 255, 0, 0.
            return ColorTranslator.FromHtml(c);
        }

        public static Color GenerarColoresAleatorios()
        {
            Random random = generadorAleatorio;
            // KnownColor also lists system colors such as WindowText, so the pick can be a system
            // color; Next(Length) returns 0 to Length - 1, always a valid index.
            var availableColors = (KnownColor[])(Enum.GetValues(typeof(KnownColor)));
            return Color.FromKnownColor(availableColors[random.Next(availableColors.Length)]);
        }

        #region Funciones

        /// <summary>
        /// Maps 1 to 12 to the full Spanish name, for example 9 to "Setiembre"; 0, 13 or any other
        /// number matches no case and gives an empty string.
        /// </summary>
        public static string mpNombreMes(int _NroMes)
        {
            string NombreMes = string.Empty;

            switch (_NroMes)
            {
                case 1:
                    NombreMes = "Enero";
                    break;
                case 2:
                    NombreMes = "Febrero";
                    break;
                case 3:
                    NombreMes = "Marzo";
                    break;
                case 4:
                    NombreMes = "Abril";
                    break;
                case 5:
                    NombreMes = "Mayo";
                    break;
                case 6:
                    NombreMes = "Junio";
                    break;
                case 7:
                    NombreMes = "Julio";
                    break;
                case 8:
                    NombreMes = "Agosto";
                    break;
                case 9:
                    NombreMes = "Setiembre";
                    break;
                case 10:
                    NombreMes = "Octubre";
                    break;
                case 11:
                    NombreMes = "Noviembre";
                    break;
                case 12:
                    NombreMes = "Diciembre";
                    break;
            }

            return NombreMes;
        }


        /// <summary>
        /// Three-letter forms, for example 9 to "Sep"; numbers outside 1 to 12 give an empty
        /// string.
        /// </summary>
        public static string mpNombreMesAbreviado(int _NroMes)
        {
            string NombreMes = string.Empty;

            switch (_NroMes)
            {
                case 1:
                    NombreMes = "Ene";
                    break;
                case 2:
                    NombreMes = "Feb";
                    break;
                case 3:
                    NombreMes = "Mar";
                    break;
                case 4:
                    NombreMes = "Abr";
                    break;
                case 5:
                    NombreMes = "May";
                    break;
                case 6:
                    NombreMes = "Jun";
                    break;
                case 7:
                    NombreMes = "Jul";
                    break;
                case 8:
                    NombreMes = "Ago";
                    break;
                case 9:
                    NombreMes = "Sep";
                    break;
                    case 10:
                    NombreMes = "Oct";
                    break;
                case 11:
                    NombreMes = "Nov";
                    break;
                case 12:
                    NombreMes = "Dic";
                    break;
            }

            return NombreMes;
        }

        public static int mpCalcularEdad(DateTime _FechaNacimiento)
        {
            // Takes the difference in years, then subtracts one if this year's birthday is still
            // ahead: born month 8 day 15, checked month 8 day 10 thirty years on, gives 30 - 1 =
            // 29; on the birthday itself it stays 30.
            int edad = DateTime.Now.Year - _FechaNacimiento.Year;

            if (DateTime.Now.Month < _FechaNacimiento.Month || (DateTime.Now.Month == _FechaNacimiento.Month && DateTime.Now.Day < _FechaNacimiento.Day))
            {
                edad--;
            }

            return edad;
        }

        public static Image Bytes_A_Imagen(byte[] ImgBytes)
        {
            // The stream stays open because a Bitmap made from a stream needs it for the image's
            // lifetime; bytes that are not an image make the constructor throw.
            MemoryStream ms = new MemoryStream(ImgBytes);
            return new Bitmap(ms);
        }


        public static byte[] Imagen_A_Bytes(Image imageIn, ImageFormat _FormatoImg)
        {
            if(imageIn == null)
            {
                return null;
            }
            else
            {
                MemoryStream ms = new MemoryStream();
                imageIn.Save(ms, _FormatoImg);
                return ms.ToArray();
            }
        }

        public static Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image
            ms.Write(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(ms, true);
        }

        #endregion
    }
}
