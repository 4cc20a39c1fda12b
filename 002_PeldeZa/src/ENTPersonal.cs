/*
 * Carries one staff member's record as plain settable properties: identity and document, contact
 * data, job and area keys, account and password fields, audit stamps, and the branch and company
 * keys that the other entities in this document also carry. The only logic is in ColorPersonaARGB,
 * which turns the text in the Color string into a System.Drawing.Color through CNFuncionesEntidad.
 * The nullable dates, such as FechaNacimiento and FechaSalida, can stay empty. FechaAlta and
 * FechaUltMod are not nullable, so they hold DateTime.MinValue until they are set.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    public class ENTPersonal
    {
        /// <summary>
        /// Backing field for ColorPersonaARGB. The getter overwrites it on every read, so it only
        /// holds the value from the last read or set.
        /// </summary>
        private Color colorPersonaARGB;

        public ENTPersonal()
        {
        }

        public Int32 PersonalID { get; set; }
        public String UsuarioID { get; set; }
        public String ApellidoPaterno { get; set; }
        public String ApellidoMaterno { get; set; }
        public String NombresPersonal { get; set; }
        public String Direccion { get; set; }
        public String ReferenciaDireccion { get; set; }
        public String TipoDocumentoID { get; set; }
        public String NroDocumento { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public String TelefonoFijo { get; set; }
        public String TelefonoMovil { get; set; }
        public String Sexo { get; set; }
        public String Email { get; set; }
        public Int16 ProfesionID { get; set; }
        public String UltimoTitulo { get; set; }
        public Byte AniosExperiencia { get; set; }
        public DateTime? FechaEntrada { get; set; }
        public String CuentaID { get; set; }
        public String EstadoID { get; set; }
        public Int32 IdAnterior { get; set; }
        public String EstadoCivil { get; set; }
        public String Password { get; set; }
        public String PasswordTemporal { get; set; }
        public DateTime? FechaSalida { get; set; }
        public Int16 CargoID { get; set; }
        public Int16 AreaID { get; set; }
        public Boolean ExcluirCotejoConAgenda { get; set; }
        public String Color { get; set; }
        public Boolean RestablecerPassword { get; set; }
        public Boolean FotoSN { get; set; }
        public Boolean ColaboradorExterno { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
        public String NombresCompletosPersonal { get; set; }
        public String NombreArea { get; set; }
        public Color ColorPersonaARGB // en esta variable se va a pintar los colores ya q no acepta #
        {
            get
            {
                // The color is recomputed from the Color string on every read. A change to Color
                // shows up on the next get, and any value given to the setter is replaced by that
                // read.
                colorPersonaARGB = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(Color));
                return colorPersonaARGB;
            }
            set { colorPersonaARGB = value; }
        }
        public String FotoPersonaUrl { get; set; }
    }
}
