/*
 * Holds one record of material data as a plain mutable object whose properties only read and write
 * private fields, with no checks. A new instance has DocumentoMaterialID at 0, every Nullable
 * field without a value and every string null until callers assign them.
 */
namespace TalreNia
{
    using System;
    
    public class DocumentoMaterial
    {
        private short documentoMaterialID;
        private string tipoObjetoID;
        private string tipoRecEnt;
        private Nullable<int> cuentaID;
        private Nullable<int> articuloID;
        private string descripcion;
        /// <summary>
        /// ObligatorioSN is a free string rather than a bool, so any text, an empty string or null
        /// is stored as given, and code reading it must compare against whatever values the rest of
        /// the program writes.
        /// </summary>
        private string obligatorioSN;
        /// <summary>
        /// CantXDefecto is Nullable&lt;byte&gt;, limited to 0 to 255, so an unchecked cast of 300
        /// stores 44. A null here means no value was set, which is distinct from 0.
        /// </summary>
        private Nullable<byte> cantXDefecto;
        private string estadoID;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        /// <summary>
        /// The audit users are strings here, whereas Documento keeps PersonaAltaID and PersonaModID
        /// as Nullable&lt;int&gt;.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private Nullable<short> sucursalID;
        private string empresaID;
    
        public short DocumentoMaterialID
        {
            get { return documentoMaterialID; }
            set { documentoMaterialID = value; }
        }
    
        public string TipoObjetoID
        {
            get { return tipoObjetoID; }
            set { tipoObjetoID = value; }
        }
    
        public string TipoRecEnt
        {
            get { return tipoRecEnt; }
            set { tipoRecEnt = value; }
        }
    
        public Nullable<int> CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }
    
        public Nullable<int> ArticuloID
        {
            get { return articuloID; }
            set { articuloID = value; }
        }
    
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
    
        public string ObligatorioSN
        {
            get { return obligatorioSN; }
            set { obligatorioSN = value; }
        }
    
        public Nullable<byte> CantXDefecto
        {
            get { return cantXDefecto; }
            set { cantXDefecto = value; }
        }
    
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
    
        public Nullable<System.DateTime> FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
    
        public Nullable<System.DateTime> FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
    
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
    
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
    
        public Nullable<short> SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
    
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }
}
