/*
 * Holds one Combinacion record as a mutable object in which every public property reads and writes
 * its own private field, with no checks or conversion. Nothing in the class assigns values, so a
 * new instance keeps the type defaults until the caller fills it: 0 for the numeric IDs, null for
 * the string IDs and DateTime.MinValue for both dates.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCombinacion
    {
        /// <summary>
        /// Typed int, like CombinacionID in ENTCombinacionDetalle, so values can be compared or
        /// copied between the two without conversion.
        /// </summary>
        private int combinacionID;
        private string tipoComprasVentasID;
        private short cuentaID;
        private short tasaEducativaTipoID;
        private short medioPagoID;
        private short cuentaBancoID;
        private short tipoDocumentoID;
        private string estadoID;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are int here, while ENTCriterioNota and ENTCuenta declare
        /// fields of the same names as string, so copying between them needs a conversion.
        /// </summary>
        private int usuarioAltaID;
        private int usuarioModID;
        /// <summary>
        /// EmpresaID is a string here but an int in ENTDHBGetMatriculasAll_Result, so the two
        /// cannot be assigned to each other directly.
        /// </summary>
        private string empresaID;

        public ENTCombinacion() { }

         public int CombinacionID
        {
            get { return combinacionID; }
            set { combinacionID = value; }
        }

        public string TipoComprasVentasID
        {
            get { return tipoComprasVentasID; }
            set { tipoComprasVentasID = value; }
        }

        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public short TasaEducativaTipoID
        {
            get { return tasaEducativaTipoID; }
            set { tasaEducativaTipoID = value; }
        }

        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }
        
        public short CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }
        
        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
        
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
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
        
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        
        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }

    #endregion
}
