/*
 * Holds one record made of SerieDocumento and NroDocumento strings; short keys RegDocumentoID,
 * FondoID, BancoID, CajaID, TipoDocumentoID and SucursalID; string codes EstadoID, TipoRegistroID
 * and EmpresaID; FechaUtilizacion; and the paired FechaAlta/PersonaAltaID and
 * FechaUltMod/PersonaModID values. Every property stores and returns its value unchanged. The
 * constructor assigns nothing, so the three DateTime values read DateTime.MinValue and the numeric
 * keys 0 until set. Nothing links related values: setting FechaUltMod or PersonaModID leaves
 * FechaAlta and PersonaAltaID as they were.
 */
using System;

namespace PeldeZa
{
    public class Documento
    {

        /// <summary>
        /// RegDocumentoID is a short, so it holds at most 32767, while the record keys of
        /// DeclaracionPago, DocCoordenadas and DTOAlumno are ints.
        /// </summary>
        private short regDocumentoIDField;

        /// <summary>
        /// FondoID, BancoID and CajaID are independent shorts; none is checked against the others.
        /// </summary>
        private short fondoIDField;

        private short bancoIDField;

        /// <summary>
        /// SerieDocumento and NroDocumento are separate strings. Nothing joins or pads them, so
        /// leading zeros survive only if the caller supplies them.
        /// </summary>
        private string serieDocumentoField;

        private string nroDocumentoField;

        /// <summary>
        /// Non-nullable like the two dates below, so an unused record reads DateTime.MinValue here
        /// rather than null.
        /// </summary>
        private System.DateTime fechaUtilizacionField;

        private System.DateTime fechaAltaField;

        private System.DateTime fechaUltModField;

        /// <summary>
        /// PersonaAltaID and PersonaModID are int keys, 0 until set; nothing here fills them.
        /// </summary>
        private int personaAltaIDField;

        private int personaModIDField;

        /// <summary>
        /// EstadoID is a free string; no allowed values or transitions are enforced.
        /// </summary>
        private string estadoIDField;

        private short cajaIDField;

        /// <summary>
        /// TipoDocumentoID is a short here, as in DTOAlumno, but a string in DocCoordenadas.
        /// </summary>
        private short tipoDocumentoIDField;

        /// <summary>
        /// TipoRegistroID is a string code, separate from the numeric TipoDocumentoID.
        /// </summary>
        private string tipoRegistroIDField;

        private short sucursalIDField;

        private string empresaIDField;

        public Documento()
        {
        }

        public short RegDocumentoID
        {
            get
            {
                return this.regDocumentoIDField;
            }
            set
            {
                this.regDocumentoIDField = value;
            }
        }

        public short FondoID
        {
            get
            {
                return this.fondoIDField;
            }
            set
            {
                this.fondoIDField = value;
            }
        }

        public short BancoID
        {
            get
            {
                return this.bancoIDField;
            }
            set
            {
                this.bancoIDField = value;
            }
        }

        public string SerieDocumento
        {
            get
            {
                return this.serieDocumentoField;
            }
            set
            {
                this.serieDocumentoField = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return this.nroDocumentoField;
            }
            set
            {
                this.nroDocumentoField = value;
            }
        }

        public System.DateTime FechaUtilizacion
        {
            get
            {
                return this.fechaUtilizacionField;
            }
            set
            {
                this.fechaUtilizacionField = value;
            }
        }

        public System.DateTime FechaAlta
        {
            get
            {
                return this.fechaAltaField;
            }
            set
            {
                this.fechaAltaField = value;
            }
        }

        public System.DateTime FechaUltMod
        {
            get
            {
                return this.fechaUltModField;
            }
            set
            {
                this.fechaUltModField = value;
            }
        }

        public int PersonaAltaID
        {
            get
            {
                return this.personaAltaIDField;
            }
            set
            {
                this.personaAltaIDField = value;
            }
        }

        public int PersonaModID
        {
            get
            {
                return this.personaModIDField;
            }
            set
            {
                this.personaModIDField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoIDField;
            }
            set
            {
                this.estadoIDField = value;
            }
        }

        public short CajaID
        {
            get
            {
                return this.cajaIDField;
            }
            set
            {
                this.cajaIDField = value;
            }
        }

        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoIDField;
            }
            set
            {
                this.tipoDocumentoIDField = value;
            }
        }

        public string TipoRegistroID
        {
            get
            {
                return this.tipoRegistroIDField;
            }
            set
            {
                this.tipoRegistroIDField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalIDField;
            }
            set
            {
                this.sucursalIDField = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaIDField;
            }
            set
            {
                this.empresaIDField = value;
            }
        }
    }
}
