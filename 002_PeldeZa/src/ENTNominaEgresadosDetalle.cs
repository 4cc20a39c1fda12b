/*
 * Holds one detail record that links a NominaEgresadosID to an AlumnoID, with an extra text, a
 * visibility flag and audit fields. Each value is a private field behind a get/set property that
 * stores it unchanged.
 */
using System;

namespace PeldeZa
{
    public class ENTNominaEgresadosDetalle
    {
        #region atributos

        private Int32 nominaEgresadosDetalleID;
        /// <summary>
        /// A plain int, not an object reference. The class neither loads nor checks the record it
        /// points to.
        /// </summary>
        private Int32 nominaEgresadosID;
        private Int32 alumnoID;
        private String alumnoAdicional;
        /// <summary>
        /// Defaults to false after construction until it is set.
        /// </summary>
        private Boolean visualizarSN;
        /// <summary>
        /// Non-nullable, so unset audit dates read DateTime.MinValue.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private String usuarioAltaID;
        private String usuarioModID;
        /// <summary>
        /// Int16 here, while the detail and header ids above are Int32; values over 32767 do not
        /// fit.
        /// </summary>
        private Int16 sucursalID;
        private String empresaID;

        #endregion

        public ENTNominaEgresadosDetalle() { }

        #region Propiedades

        public Int32 NominaEgresadosDetalleID
        {
            get { return nominaEgresadosDetalleID; }
            set { nominaEgresadosDetalleID = value; }
        }

        public Int32 NominaEgresadosID
        {
            get { return nominaEgresadosID; }
            set { nominaEgresadosID = value; }
        }

        public Int32 AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public String AlumnoAdicional
        {
            get { return alumnoAdicional; }
            set { alumnoAdicional = value; }
        }

        public Boolean VisualizarSN
        {
            get { return visualizarSN; }
            set { visualizarSN = value; }
        }

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public String UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public String UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        #endregion


    }
}
