/*
 * Describes an aula and uses DataAnnotations [Required] rules to validate its name, tipo,
 * ubicacion, estado and sede. Besides the stored fields, ColorPintado turns the ColorAula string
 * into a System.Drawing.Color each time it is read. It does this through the CNFuncionesEntidad
 * helpers, so its result depends on ColorAula at the moment of the read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace PeldeZa
{
    public class ENTAula
    {
        private Int16 vAulaID;
        private string vNombreAula;
        private string vTipoAulaID;
        private string vUbicacionID;
        private string vEstadoID;
        private string vDireccionAula;
        private string vColorAula;
        private Int16 vSucursalID;
        private string vEmpresaID;


        public ENTAula()
        {
        }

        public Int16 AulaID
        {
            get { return this.vAulaID; }
            set { this.vAulaID = value; }
        }

        /// <summary>
        /// With default settings, [Required] fails on a null, empty or whitespace-only string and
        /// then reports the ErrorMessage given here. The same rule applies to the other string
        /// properties marked [Required] below.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar el nombre identificador del aula")]
        public string NombreAula
        {
            get { return this.vNombreAula; }
            set { this.vNombreAula = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar un tipo")]
        public string TipoAulaID
        {
            get { return this.vTipoAulaID; }
            set { this.vTipoAulaID = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar una ubicación")]
        public string UbicacionID
        {
            get { return this.vUbicacionID; }
            set { this.vUbicacionID = value; }
        }

        [Required(ErrorMessage = "Debe seleccionar un estado")]
        public string EstadoID
        {
            get { return this.vEstadoID; }
            set { this.vEstadoID = value; }
        }

        public string DireccionAula
        {
            get { return this.vDireccionAula; }
            set { this.vDireccionAula = value; }
        }

        /// <summary>
        /// ColorAula holds the colour as text. ColorPintado reads it each time rather than caching
        /// a converted value.
        /// </summary>
        public string ColorAula
        {
            get { return vColorAula; }
            set { vColorAula = value; }
        }

        /// <summary>
        /// SucursalID is a non-nullable Int16, so it always has a value. This attribute therefore
        /// passes for any number, 0 included.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar una sede")]
        public Int16 SucursalID
        {
            get { return this.vSucursalID; }
            set { this.vSucursalID = value; }
        }

        public string EmpresaID
        {
            get { return this.vEmpresaID; }
            set { this.vEmpresaID = value; }
        }

        /// <summary>
        /// The getter recomputes the colour on every read and writes the result into vColorPintado.
        /// A value given to the setter is therefore replaced by the next read.
        /// </summary>
        public Color ColorPintado
        {
            get
            {
                // A null or empty ColorAula takes the GenerarColoresAleatorios branch. Any other
                // text, including whitespace such as " ", goes to ConvertirDeHexaARGB, because
                // IsNullOrEmpty does not treat whitespace as empty.
                if (string.IsNullOrEmpty(this.ColorAula))
                {
                    this.vColorPintado = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    this.vColorPintado = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(this.ColorAula));
                }

                return this.vColorPintado;
            }

            set { this.vColorPintado = value; }
        }

        /// <summary>
        /// Backing field for ColorPintado. It starts as the default Color (Color.Empty) until the
        /// getter or the setter writes it.
        /// </summary>
        private Color vColorPintado;
    }
}
