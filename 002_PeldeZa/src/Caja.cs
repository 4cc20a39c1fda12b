/*
 * Holds the configuration of one cash register at a branch: its key, branch key, name, flags for
 * principal, web collection and accumulative behavior, status and type ids, printer authorization,
 * model and message, paths for SUNAT files and certificates, audit dates and users, the company
 * id, the Sucursal object and lists of CajaPersona and CajaTipoDoc entries. Every property is a
 * plain get and set with no validation. The constructor creates both lists but leaves Sucursal
 * null, so code that walks the lists can skip a null check while code reading Sucursal cannot.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Caja
    {
        public Caja()
        {
            this.CajaPersona = new List<CajaPersona>();
            // Both lists start empty; assigning either property replaces its list, and assigning
            // null brings the null check back.
            this.CajaTipoDoc = new List<CajaTipoDoc>();
        }

        private Int16 _CajaID;
        /// <summary>
        /// SucursalID and the Sucursal object are separate fields; setting one does not change the
        /// other, so a caller that sets both has to keep them in step.
        /// </summary>
        private Int16 _SucursalID;
        private String _NombreCaja;
        /// <summary>
        /// A plain flag; nothing in this class stops several records of one branch from all being
        /// marked principal.
        /// </summary>
        private Boolean _Principal;
        private Boolean _CobranzaWeb;
        private String _EstadoID;
        private String _TipoCajaID;
        private String _NroAutImpresora;
        /// <summary>
        /// Printer authorization number, model and message are free text with no length or format
        /// checks.
        /// </summary>
        private String _ModeloImpresora;
        private String _MensajeImpresora;
        /// <summary>
        /// The three SUNAT paths are kept as text; nothing here checks that the folders or files
        /// exist.
        /// </summary>
        private String _RutaArchivosSunat;
        private String _SunatRutaCertificado;
        private String _SunatRutaProduccion;
        /// <summary>
        /// Acumulativa is a separate flag from Principal and CobranzaWeb; no member combines them
        /// or enforces any pairing.
        /// </summary>
        private Boolean _Acumulativa;
        /// <summary>
        /// DateTime cannot be null, so an unset creation or modification date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User ids for creation and last change are stored as given; no member updates them or
        /// FechaUltMod when another property changes.
        /// </summary>
        private String _UsuarioAltaID;
        private String _UsuarioModID;
        /// <summary>
        /// EmpresaID is text while CajaID and SucursalID are Int16 keys limited to -32768 through
        /// 32767.
        /// </summary>
        private String _EmpresaID;
        private Sucursal _Sucursal;
        private List<CajaPersona> _CajaPersona;
        private List<CajaTipoDoc> _CajaTipoDoc;

        #region Propiedades

        public Int16 CajaID
        {
            get
            {
                return _CajaID;
            }
            set
            {
                _CajaID = value;
            }
        }

        public Int16 SucursalID
        {
            get
            {
                return _SucursalID;
            }
            set
            {
                _SucursalID = value;
            }
        }

        public String NombreCaja
        {
            get
            {
                return _NombreCaja;
            }
            set
            {
                _NombreCaja = value;
            }
        }

        public Boolean Principal
        {
            get
            {
                return _Principal;
            }
            set
            {
                _Principal = value;
            }
        }

        public Boolean CobranzaWeb
        {
            get
            {
                return _CobranzaWeb;
            }
            set
            {
                _CobranzaWeb = value;
            }
        }

        public String EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }
        }

        public String TipoCajaID
        {
            get
            {
                return _TipoCajaID;
            }
            set
            {
                _TipoCajaID = value;
            }
        }

        public String NroAutImpresora
        {
            get
            {
                return _NroAutImpresora;
            }
            set
            {
                _NroAutImpresora = value;
            }
        }

        public String ModeloImpresora
        {
            get
            {
                return _ModeloImpresora;
            }
            set
            {
                _ModeloImpresora = value;
            }
        }

        public String MensajeImpresora
        {
            get
            {
                return _MensajeImpresora;
            }
            set
            {
                _MensajeImpresora = value;
            }
        }

        public String RutaArchivosSunat
        {
            get
            {
                return _RutaArchivosSunat;
            }
            set
            {
                _RutaArchivosSunat = value;
            }
        }

        public String SunatRutaCertificado
        {
            get
            {
                return _SunatRutaCertificado;
            }
            set
            {
                _SunatRutaCertificado = value;
            }
        }

        public String SunatRutaProduccion
        {
            get
            {
                return _SunatRutaProduccion;
            }
            set
            {
                _SunatRutaProduccion = value;
            }
        }

        public Boolean Acumulativa
        {
            get
            {
                return _Acumulativa;
            }
            set
            {
                _Acumulativa = value;
            }
        }

        public DateTime FechaAlta
        {
            get
            {
                return _FechaAlta;
            }
            set
            {
                _FechaAlta = value;
            }
        }

        public DateTime FechaUltMod
        {
            get
            {
                return _FechaUltMod;
            }
            set
            {
                _FechaUltMod = value;
            }
        }

        public String UsuarioAltaID
        {
            get
            {
                return _UsuarioAltaID;
            }
            set
            {
                _UsuarioAltaID = value;
            }
        }

        public String UsuarioModID
        {
            get
            {
                return _UsuarioModID;
            }
            set
            {
                _UsuarioModID = value;
            }
        }

        public String EmpresaID
        {
            get
            {
                return _EmpresaID;
            }
            set
            {
                _EmpresaID = value;
            }
        }

        public Sucursal Sucursal
        {
            get
            {
                return _Sucursal;
            }
            set
            {
                _Sucursal = value;
            }
        }

        public List<CajaPersona> CajaPersona
        {
            get
            {
                return _CajaPersona;
            }
            set
            {
                _CajaPersona = value;
            }
        }

        public List<CajaTipoDoc> CajaTipoDoc
        {
            get
            {
                return _CajaTipoDoc;
            }
            set
            {
                _CajaTipoDoc = value;
            }
        }

        #endregion
    }
}
