/*
 * Holds one record that links a person to a cash register, along with the register's own settings
 * and the audit columns of the link. Every member is a plain get/set property over a private
 * backing field. Nothing validates, converts or derives a value, so whatever a caller assigns is
 * read back unchanged. Unset members keep their type defaults: null for strings, zero for numbers,
 * false for flags and DateTime.MinValue for dates.
 */
using System;

namespace PeldeZa
{
    public class ENTCajaPersona
    {
        #region Propiedades

        /// <summary>
        /// Each property below reads and writes exactly the field whose name matches it without the
        /// leading underscore, so changing a field's type means changing its property's type as
        /// well.
        /// </summary>
        private int _PersonaCajaID;
        private int _PersonaID;
        /// <summary>
        /// CajaID and SucursalID are short, so identifiers above 32767 do not fit; a wider key
        /// needs the field and its property changed together.
        /// </summary>
        private short _CajaID;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// HoraInicio and HoraFin are full DateTime values, and nothing here checks that the end
        /// follows the start or strips the date part.
        /// </summary>
        private DateTime _HoraInicio;
        private DateTime _HoraFin;
        private short _SucursalID;
        private string _EmpresaID;
        private string _NombreCaja;
        private string _TipoCajaID;
        private string _NroAutImpresora;
        private string _ModeloImpresora;
        private string _MensajeImpresora;
        /// <summary>
        /// Acumulativa and Principal are independent flags, and nothing in the class stops both
        /// from being true at once.
        /// </summary>
        private bool _Acumulativa;
        private bool _Principal;
        private DateTime _FechaProceso;
        private string _EstadoCaja;

        public int PersonaCajaID { get { return _PersonaCajaID; } set { _PersonaCajaID = value; } }
        public int PersonaID { get { return _PersonaID; } set { _PersonaID = value; } }
        public short CajaID { get { return _CajaID; } set { _CajaID = value; } }
        public string EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }
        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }
        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }
        public DateTime HoraInicio { get { return _HoraInicio; } set { _HoraInicio = value; } }
        public DateTime HoraFin { get { return _HoraFin; } set { _HoraFin = value; } }
        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }
        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
        public string NombreCaja { get { return _NombreCaja; } set { _NombreCaja = value; } }
        public string TipoCajaID { get { return _TipoCajaID; } set { _TipoCajaID = value; } }
        public string NroAutImpresora { get { return _NroAutImpresora; } set { _NroAutImpresora = value; } }
        public string ModeloImpresora { get { return _ModeloImpresora; } set { _ModeloImpresora = value; } }
        public string MensajeImpresora { get { return _MensajeImpresora; } set { _MensajeImpresora = value; } }
        public bool Acumulativa { get { return _Acumulativa; } set { _Acumulativa = value; } }
        public bool Principal { get { return _Principal; } set { _Principal = value; } }
        public DateTime FechaProceso { get { return _FechaProceso; } set { _FechaProceso = value; } }
        public string EstadoCaja { get { return _EstadoCaja; } set { _EstadoCaja = value; } }
        #endregion
    }
}
