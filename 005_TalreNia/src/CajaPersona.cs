/*
 * Records the link between one person and one cash register, with a time window, status and audit
 * fields, all as unchecked get/set properties. Both sides are carried twice: as nullable keys
 * (PersonaID, CajaID, SucursalID) and as the Personal and Caja navigation objects, which are set
 * independently. Caja.CajaPersona holds instances in a HashSet that compares them by reference,
 * since no Equals override exists here.
 */
namespace TalreNia
{
    using System;

    public class CajaPersona
    {
        /// <summary>
        /// PersonaCajaID is the only non-nullable key, so a new instance starts at 0 until it is
        /// assigned.
        /// </summary>
        private Int32 _PersonaCajaID;
        private Int32? _PersonaID;
        /// <summary>
        /// Int16? matches the short Caja.CajaID, and null means no register is set. Nothing keeps
        /// this value in step with the Caja property below.
        /// </summary>
        private Int16? _CajaID;
        private String _EstadoID;
        private DateTime? _FechaAlta;
        private DateTime? _FechaUltMod;
        private String _UsuarioAltaID;
        private String _UsuarioModID;
        /// <summary>
        /// HoraInicio and HoraFin are stored as given and the class never compares them, so a
        /// HoraFin earlier than HoraInicio, or either one null, is accepted.
        /// </summary>
        private DateTime? _HoraInicio;
        private DateTime? _HoraFin;
        private Int16? _SucursalID;
        private String _EmpresaID;
        private Personal _Personal;
        private Caja _Caja;

        public CajaPersona() {
        }

        public Int32 PersonaCajaID
        {
            get { return this._PersonaCajaID; }
            set { this._PersonaCajaID = value; }
        }
        public Int32? PersonaID
        {
            get { return this._PersonaID; }
            set { this._PersonaID = value; }
        }
        public Int16? CajaID
        {
            get { return this._CajaID; }
            set { this._CajaID = value; }
        }
        public String EstadoID
        {
            get { return this._EstadoID; }
            set { this._EstadoID = value; }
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
        public DateTime? HoraInicio
        {
            get { return this._HoraInicio; }
            set { this._HoraInicio = value; }
        }
        public DateTime? HoraFin
        {
            get { return this._HoraFin; }
            set { this._HoraFin = value; }
        }
        public Int16? SucursalID
        {
            get { return this._SucursalID; }
            set { this._SucursalID = value; }
        }
        public String EmpresaID
        {
            get { return this._EmpresaID; }
            set { this._EmpresaID = value; }
        }

        public virtual Personal Personal
        {
            get { return this._Personal; }
            set { this._Personal = value; }
        }
        public virtual Caja Caja
        {
            get { return this._Caja; }
            set { this._Caja = value; }
        }
    }
}
