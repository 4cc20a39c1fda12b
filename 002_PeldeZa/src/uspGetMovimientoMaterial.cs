/*
 * Holds one movement record for a material in eighteen settable fields with no logic or
 * validation. The three dates are all nullable, so each can be left null independently of the
 * others. Status ids and their description strings come in separate pairs, once for the Alquiler
 * side and once for the Entrega side. Because nothing ties each id to its text, setting one field
 * of a pair leaves the other unchanged. Cantidad is a byte, which limits the count it can hold.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetMovimientoMaterial
    {
        /// <summary>
        /// Defaults to 0 until assigned, like the other int ids.
        /// </summary>
        int movimientoMaterialID;
        int personaID;
        /// <summary>
        /// Stored beside personaID but not derived from it. The caller keeps the two in step.
        /// </summary>
        string nombrePersona;
        /// <summary>
        /// All three dates are DateTime?, so null means "no value". Compare them only after
        /// checking HasValue, because lifted comparisons with a null operand return false.
        /// </summary>
        DateTime? fechaMovimiento;
        DateTime? fechaAEntregar;
        DateTime? fechaEntrega;
        int materialID;
        string tituloMaterial;
        /// <summary>
        /// Each id is paired with a descri field. The class never derives one from the other, so a
        /// description can go stale if only the id changes.
        /// </summary>
        string estadoMaterialIDAlquiler;
        string descriEstadoMatAlquiler;
        string estadoMaterialIDEntrega;
        string descriEstadoMatEntrega;
        /// <summary>
        /// A byte, so it ranges from 0 to 255. Storing a larger int needs a cast: in an unchecked
        /// context (byte)300 becomes 44, because 300 minus 256 is 44. Negative values cannot be
        /// held.
        /// </summary>
        byte cantidad;
        string estadoMovimientoID;
        /// <summary>
        /// Free-text strings with no length or content check, null until set.
        /// </summary>
        string observacionesAlquiler;
        string observacionesEntrega;
        /// <summary>
        /// A short that defaults to 0. It is independent of serieNumero below.
        /// </summary>
        short tipoDocumentoID;
        /// <summary>
        /// A string, so it keeps any letters, separators or leading zeros exactly as assigned.
        /// </summary>
        string serieNumero;
        /// <summary>
        /// Starts with the ints and the byte at 0, all three nullable dates null and all strings
        /// null.
        /// </summary>
        public uspGetMovimientoMaterial()
        {
        }
        public int MovimientoMaterialID
        {
            get
            {
                return this.movimientoMaterialID;
            }
            set
            {
                this.movimientoMaterialID = value;
            }
        }
        public int PersonaID
        {
            get
            {
                return this.personaID;
            }
            set
            {
                this.personaID = value;
            }
        }
        public string NombrePersona
        {
            get
            {
                return this.nombrePersona;
            }
            set
            {
                this.nombrePersona = value;
            }
        }
        public DateTime? FechaMovimiento
        {
            get
            {
                return this.fechaMovimiento;
            }
            set
            {
                this.fechaMovimiento = value;
            }
        }
        public DateTime? FechaAEntregar
        {
            get
            {
                return this.fechaAEntregar;
            }
            set
            {
                this.fechaAEntregar = value;
            }
        }
        public DateTime? FechaEntrega
        {
            get
            {
                return this.fechaEntrega;
            }
            set
            {
                this.fechaEntrega = value;
            }
        }
        public int MaterialID
        {
            get
            {
                return this.materialID;
            }
            set
            {
                this.materialID = value;
            }
        }
        public string TituloMaterial
        {
            get
            {
                return this.tituloMaterial;
            }
            set
            {
                this.tituloMaterial = value;
            }
        }
        public string EstadoMaterialIDAlquiler
        {
            get
            {
                return this.estadoMaterialIDAlquiler;
            }
            set
            {
                this.estadoMaterialIDAlquiler = value;
            }
        }
        public string DescriEstadoMatAlquiler
        {
            get
            {
                return this.descriEstadoMatAlquiler;
            }
            set
            {
                this.descriEstadoMatAlquiler = value;
            }
        }
        public string EstadoMaterialIDEntrega
        {
            get
            {
                return this.estadoMaterialIDEntrega;
            }
            set
            {
                this.estadoMaterialIDEntrega = value;
            }
        }
        public string DescriEstadoMatEntrega
        {
            get
            {
                return this.descriEstadoMatEntrega;
            }
            set
            {
                this.descriEstadoMatEntrega = value;
            }
        }
        /// <summary>
        /// Reads 0 when never set, which looks the same as an explicit count of zero.
        /// </summary>
        public byte Cantidad
        {
            get
            {
                return this.cantidad;
            }
            set
            {
                this.cantidad = value;
            }
        }
        public string EstadoMovimientoID
        {
            get
            {
                return this.estadoMovimientoID;
            }
            set
            {
                this.estadoMovimientoID = value;
            }
        }
        public string ObservacionesAlquiler
        {
            get
            {
                return this.observacionesAlquiler;
            }
            set
            {
                this.observacionesAlquiler = value;
            }
        }
        public string ObservacionesEntrega
        {
            get
            {
                return this.observacionesEntrega;
            }
            set
            {
                this.observacionesEntrega = value;
            }
        }
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }
        public string SerieNumero
        {
            get
            {
                return this.serieNumero;
            }
            set
            {
                this.serieNumero = value;
            }
        }
    }
}
