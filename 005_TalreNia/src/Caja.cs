/*
 * Holds one cash register record as plain get/set properties over private backing fields, with no
 * validation or derived values, so every setter stores exactly what it is given. The scalar fields
 * overlap the arguments that the uspCajaInsert and uspCajaUpdate wrappers send. Sucursal,
 * CajaPersona and CajaTipoDoc link the record to related objects. The constructor is the only code
 * that runs on creation, and it just gives the two collections an empty starting set.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;

    public class Caja
    {
        private short _CajaID;
        private short _SucursalID;
        private String _NombreCaja;
        /// <summary>
        /// Nullable flags have three states: true, false, and null for not set, so callers must
        /// handle null rather than assume false.
        /// </summary>
        private Boolean? _Principal;
        private Boolean? _CobranzaWeb;
        private String _EstadoID;
        private String _TipoCajaID;
        private String _NroAutImpresora;
        private String _ModeloImpresora;
        private String _MensajeImpresora;
        private String _RutaArchivosSunat;
        private Boolean? _Acumulativa;
        /// <summary>
        /// The audit timestamps are nullable and nothing here fills them in; they stay null until a
        /// caller or loader assigns them.
        /// </summary>
        private DateTime? _FechaAlta;
        private DateTime? _FechaUltMod;
        private String _UsuarioAltaID;
        private String _UsuarioModID;
        private String _EmpresaID;
        private String _SunatRutaCertificado;
        private String _SunatRutaProduccion;
        /// <summary>
        /// This navigation to the branch is held separately from _SucursalID, and no code here
        /// keeps the two in agreement.
        /// </summary>
        private Sucursal _Sucursal;
        private ICollection<CajaPersona> _CajaPersona;
        private ICollection<CajaTipoDoc> _CajaTipoDoc;

        /// <summary>
        /// Starting both collections as empty HashSets lets callers add children right away without
        /// a null check, though the setters below can still replace them with any ICollection or
        /// with null. A HashSet drops a second Add of the same instance. CajaPersona does not
        /// override Equals, so two distinct objects with equal IDs are both kept.
        /// </summary>
        public Caja() {
            this.CajaPersona = new HashSet<CajaPersona>();
            this.CajaTipoDoc = new HashSet<CajaTipoDoc>();
        }

        /// <summary>
        /// CajaID is a short, so identifiers fit the range -32768 to 32767; CajaPersona refers back
        /// to it through a nullable Int16.
        /// </summary>
        public short CajaID
        {
            get { return this._CajaID; }
            set { this._CajaID = value; }
        }
        public short SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }
        public String NombreCaja
        {
            get { return this._NombreCaja; }
            set { this._NombreCaja = value; }
        }
        public Boolean? Principal
        {
            get { return this._Principal; }
            set { this._Principal = value; }
        }
        public Boolean? CobranzaWeb
        {
            get { return this._CobranzaWeb; }
            set { this._CobranzaWeb = value; }
        }
        public String EstadoID
        {
            get { return this._EstadoID; }
            set { this._EstadoID = value; }
        }
        public String TipoCajaID
        {
            get { return this._TipoCajaID; }
            set { this._TipoCajaID = value; }
        }
        public String NroAutImpresora
        {
            get { return this._NroAutImpresora; }
            set { this._NroAutImpresora = value; }
        }
        public String ModeloImpresora
        {
            get { return this._ModeloImpresora; }
            set { this._ModeloImpresora = value; }
        }
        public String MensajeImpresora
        {
            get { return this._MensajeImpresora; }
            set { this._MensajeImpresora = value; }
        }
        public String RutaArchivosSunat
        {
            get { return this._RutaArchivosSunat; }
            set { this._RutaArchivosSunat = value; }
        }
        public Boolean? Acumulativa
        {
            get { return this._Acumulativa; }
            set { this._Acumulativa = value; }
        }
        public DateTime? FechaAlta
        {
            get { return this._FechaAlta; }
            set { this._FechaAlta = value; }
        }
        public DateTime? FechaUltMod
        {
            get { return this._FechaUltMod; }
            set { this._FechaUltMod = value; }
        }
        public String UsuarioAltaID
        {
            get { return this._UsuarioAltaID; }
            set { this._UsuarioAltaID = value; }
        }
        public String UsuarioModID
        {
            get { return this._UsuarioModID; }
            set { this._UsuarioModID = value; }
        }
        public String EmpresaID
        {
            get { return this._EmpresaID; }
            set { this._EmpresaID = value; }
        }
        public String SunatRutaCertificado
        {
            get { return this._SunatRutaCertificado; }
            set { this._SunatRutaCertificado = value; }
        }
        public String SunatRutaProduccion
        {
            get { return this._SunatRutaProduccion; }
            set { this._SunatRutaProduccion = value; }
        }

        /// <summary>
        /// The navigation and collection properties are virtual so a derived type can override
        /// their accessors; the plain scalar properties are not.
        /// </summary>
        public virtual Sucursal Sucursal
        {
            get { return this._Sucursal; }
            set { this._Sucursal = value; }
        }
        public virtual ICollection<CajaPersona> CajaPersona
        {
            get { return this._CajaPersona; }
            set { this._CajaPersona = value; }
        }
        public virtual ICollection<CajaTipoDoc> CajaTipoDoc
        {
            get { return this._CajaTipoDoc; }
            set { this._CajaTipoDoc = value; }
        }
    }
}
