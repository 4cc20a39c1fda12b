/*
 * Holds values for a caja, a person linked to it and that person's name parts, as get/set
 * properties over private fields. Each setter stores its value unchanged, with no checks. Each
 * getter returns its stored field, except NombresCompletosPersona, which builds the full name from
 * ApellidoPaterno, ApellidoMaterno and NombresPersonal on every read. For that reason,
 * ApellidoPaterno and NombresPersonal must be set before it is read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    /// <summary>
    /// Only the default constructor exists. A new instance starts with zero IDs, false flags and
    /// null strings (apart from _NombresCompletosPersona), and callers fill it through the setters.
    /// </summary>
    public class ENTGetCajaPersonaXCajaID_Result
    {
        private Int32 _PersonaCajaID;
        private Int32 _PersonaID;
        private Int16 _CajaID;
        private Int16 _SucursalID;
        private String _EstadoIDCajaPersona;
        private String _NombreCaja;
        private String _TipoCajaID;
        private String _EstadoCaja;
        private String _NroAutImpresora;
        private String _ModeloImpresora;
        private String _MensajeImpresora;
        private Boolean _Acumulativa;
        private Boolean _Principal;
        private String _RutaArchivosSunat;
        private String _ApellidoPaterno;
        private String _ApellidoMaterno;
        private String _NombresPersonal;
        /// <summary>
        /// Starts as empty, but the NombresCompletosPersona getter overwrites it on every read, so
        /// this initial value is never returned.
        /// </summary>
        private String _NombresCompletosPersona = string.Empty;

        public ENTGetCajaPersonaXCajaID_Result()
        {

        }

        /// <summary>
        /// PersonaCajaID and PersonaID are Int32, while CajaID and SucursalID are Int16, so the
        /// latter two hold only -32768 through 32767.
        /// </summary>
        public Int32 PersonaCajaID
        {
            set{_PersonaCajaID=value;}
            get{return _PersonaCajaID;}
        }

        public Int32 PersonaID
        {
            set { _PersonaID = value; }
            get { return _PersonaID; }
        }

        public Int16 CajaID
        {
            set{_CajaID=value;}
            get{return _CajaID;}
        }

        public Int16 SucursalID
        {
            set{_SucursalID=value;}
            get{return _SucursalID;}
        }

        public String EstadoIDCajaPersona
        {
            set{_EstadoIDCajaPersona=value;}
            get{return _EstadoIDCajaPersona;}
        }

        public String NombreCaja
        {
            set{_NombreCaja=value;}
            get{return _NombreCaja;}
        }

        public String TipoCajaID
        {
            set{_TipoCajaID=value;}
            get{return _TipoCajaID;}
        }

        public String EstadoCaja
        {
            set{_EstadoCaja=value;}
            get{return _EstadoCaja;}
        }

        public String NroAutImpresora
        {
            set{_NroAutImpresora=value;}
            get{return _NroAutImpresora;}
        }

        public String ModeloImpresora
        {
            set{_ModeloImpresora=value;}
            get{return _ModeloImpresora;}
        }

        public String MensajeImpresora
        {
            set{_MensajeImpresora=value;}
            get{return _MensajeImpresora;}
        }

        public Boolean Acumulativa
        {
            set{_Acumulativa=value;}
            get{return _Acumulativa;}
        }

        public Boolean Principal
        {
            set{_Principal=value;}
            get{return _Principal;}
        }

        public String RutaArchivosSunat
        {
            set{_RutaArchivosSunat=value;}
            get{return _RutaArchivosSunat;}
        }

        /// <summary>
        /// ApellidoPaterno, ApellidoMaterno and NombresPersonal are stored as given, untrimmed;
        /// trimming happens only when NombresCompletosPersona is read.
        /// </summary>
        public String ApellidoPaterno
        {
            set { _ApellidoPaterno = value; }
            get { return _ApellidoPaterno; }
        }

        public String ApellidoMaterno
        {
            set { _ApellidoMaterno = value; }
            get { return _ApellidoMaterno; }
        }

        public String NombresPersonal
        {
            set { _NombresPersonal = value; }
            get { return _NombresPersonal; }
        }

        /// <summary>
        /// Reading this property also writes the built text back to _NombresCompletosPersona. With
        /// a null ApellidoMaterno both separating spaces remain, so "Rojas", null, "Ana" gives
        /// "Rojas  Ana" with two spaces.
        /// </summary>
        public String NombresCompletosPersona
        {
            set { _NombresCompletosPersona = value; }
            // Rebuilt on every read from the three name parts, so a value given to the setter is
            // overwritten here. A null maternal surname is taken as empty; any other part must be
            // non-null, or Trim throws a NullReferenceException. Example: "Rojas ", " Diaz", "Ana"
            // gives "Rojas Diaz Ana".
            get { return _NombresCompletosPersona=ApellidoPaterno.Trim()+" "+(ApellidoMaterno ?? string.Empty).Trim()+" "+NombresPersonal.Trim(); }
        }


    }
}
