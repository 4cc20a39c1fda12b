/*
 * Defines CuentaEnlace, a link row that pairs a short CuentaID with a TasaEducativaID and adds
 * TipoDH, Porcentaje and audit fields. Properties pass values straight to private fields. The
 * TasaEducativa object and TasaEducativaID are stored separately, and the class holds only the ID
 * of its Cuenta, not the object.
 */
using System;

namespace PeldeZa
{
    public class CuentaEnlace
    {
        private int _CuentaEnlaceID;
        private short _TasaEducativaID;
        private short _CuentaID;
        /// <summary>
        /// TipoDH is free text, and no list of allowed values is applied here.
        /// </summary>
        private string _TipoDH;
        /// <summary>
        /// Stored as a byte, so only whole values from 0 to 255 fit; a share of 12.5 cannot be
        /// held.
        /// </summary>
        private byte _Porcentaje;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User IDs are int here, unlike the string user IDs in Cuenta, so copying audit data
        /// between the two needs a conversion.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;
        /// <summary>
        /// Starts null and is not filled when TasaEducativaID is set.
        /// </summary>
        private TasaEducativa _TasaEducativa;
        public CuentaEnlace() { }
        public int CuentaEnlaceID
        {
            get { return _CuentaEnlaceID; }
            set { _CuentaEnlaceID = value; }
        }
        public short TasaEducativaID
        {
            get { return _TasaEducativaID; }
            set { _TasaEducativaID = value; }
        }
        public short CuentaID
        {
            get { return _CuentaID; }
            set { _CuentaID = value; }
        }
        public string TipoDH
        {
            get { return _TipoDH; }
            set { _TipoDH = value; }
        }
        public byte Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        public TasaEducativa TasaEducativa
        {
            get { return _TasaEducativa; }
            set { _TasaEducativa = value; }
        }
    }
}
