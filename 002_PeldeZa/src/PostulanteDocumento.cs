/*
 * Holds one PostulanteDocumento row as plain properties with private backing fields. It is keyed
 * by its own id and refers by key to AdmisionID, PostulanteID, CarreraID and DocumentoID, and it
 * can also hold an Admision object. The setters do no checks, so the keys need not exist and the
 * Admision reference need not match AdmisionID.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
namespace PeldeZa
{
    public class PostulanteDocumento
    {
        private int postulanteDocumentoID;
        public int PostulanteDocumentoID
        {
            get { return postulanteDocumentoID; }
            set { postulanteDocumentoID = value; }
        }
        private short admisionID;
        public short AdmisionID
        {
            get { return admisionID; }
            set { admisionID = value; }
        }
        private int postulanteID;
        public int PostulanteID
        {
            get { return postulanteID; }
            set { postulanteID = value; }
        }
        private short carreraID;
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        private short documentoID;
        public short DocumentoID
        {
            get { return documentoID; }
            set { documentoID = value; }
        }
        /// <summary>
        /// Cantidad is a byte, so it holds 0 to 255 and defaults to 0. An int count above 255 needs
        /// an explicit cast, which wraps in an unchecked context; for example, 256 becomes 0.
        /// </summary>
        private byte cantidad;
        public byte Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }
        /// <summary>
        /// TipoReEnt is a free string, and no set of allowed values is enforced here. FechaRecEnt,
        /// below, is nullable and stays null until a date is assigned.
        /// </summary>
        private string tipoReEnt;
        public string TipoReEnt
        {
            get { return tipoReEnt; }
            set { tipoReEnt = value; }
        }
        private DateTime? fechaRecEnt;
        public DateTime? FechaRecEnt
        {
            get { return fechaRecEnt; }
            set { fechaRecEnt = value; }
        }
        private string observacion;
        public string Observacion
        {
            get { return observacion; }
            set { observacion = value; }
        }
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Admision is null until assigned and is not kept in step with AdmisionID.
        /// </summary>
        private Admision admision;
        public Admision Admision
        {
            get { return admision; }
            set { admision = value; }
        }
    }
}
