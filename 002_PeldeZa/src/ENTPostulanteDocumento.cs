/*
 * Holds one document line linking a PostulanteID, AdmisionID, CarreraID and DocumentoID, with a
 * count, a received date, a note, audit fields and a selection flag. Every property reads and
 * writes its own private field, with no checks. Unset values default to 0, null, false or
 * DateTime.MinValue by type.
 */
using System;

namespace PeldeZa
{
    public class ENTPostulanteDocumento
    {
        private int iPostulanteDocumentoID;
        public int PostulanteDocumentoID
        {
            get { return iPostulanteDocumentoID; }
            set { iPostulanteDocumentoID = value; }
        }
        private Int16 iAdmisionID;
        public Int16 AdmisionID
        {
            get { return iAdmisionID; }
            set { iAdmisionID = value; }
        }
        private int iPostulanteID;
        public int PostulanteID
        {
            get { return iPostulanteID; }
            set { iPostulanteID = value; }
        }
        private Int16 iCarreraID;
        public Int16 CarreraID
        {
            get { return iCarreraID; }
            set { iCarreraID = value; }
        }
        private Int16 iDocumentoID;
        public Int16 DocumentoID
        {
            get { return iDocumentoID; }
            set { iDocumentoID = value; }
        }
        /// <summary>
        /// A byte, so the count is limited to 0 to 255 and can never be negative.
        /// </summary>
        private byte iCantidad;
        public byte Cantidad
        {
            get { return iCantidad; }
            set { iCantidad = value; }
        }
        private string sTipoReEnt;
        public string TipoReEnt
        {
            get { return sTipoReEnt; }
            set { sTipoReEnt = value; }
        }
        /// <summary>
        /// Nullable, so null shows that no date is recorded, while FechaAlta and FechaUltMod below
        /// always hold a value.
        /// </summary>
        private DateTime? dFechaRecEnt;
        public DateTime? FechaRecEnt
        {
            get { return dFechaRecEnt; }
            set { dFechaRecEnt = value; }
        }
        private string sObservacion;
        public string Observacion
        {
            get { return sObservacion; }
            set { sObservacion = value; }
        }
        private DateTime dFechaAlta;
        public DateTime FechaAlta
        {
            get { return dFechaAlta; }
            set { dFechaAlta = value; }
        }
        private DateTime dFechaUltMod;
        public DateTime FechaUltMod
        {
            get { return dFechaUltMod; }
            set { dFechaUltMod = value; }
        }
        /// <summary>
        /// Strings here, whereas ENTPostulante keeps UsuarioAltaID and UsuarioModID as int, so
        /// values moved between the two classes need conversion.
        /// </summary>
        private string sUsuarioAltaID;
        public string UsuarioAltaID
        {
            get { return sUsuarioAltaID; }
            set { sUsuarioAltaID = value; }
        }
        private string sUsuarioModID;
        public string UsuarioModID
        {
            get { return sUsuarioModID; }
            set { sUsuarioModID = value; }
        }
        private Int16 iSucursalID;
        public Int16 SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        private string sEmpresaID;
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }
        /// <summary>
        /// Defaults to false. It is a plain stored flag and is not tied to Cantidad or FechaRecEnt.
        /// </summary>
        private bool bSeleccionado;
        public bool Seleccionado
        {
            get { return bSeleccionado; }
            set { bSeleccionado = value; }
        }
    }
}
