/*
 * Holds one record of nineteen values in private fields, each exposed through a public property
 * whose getter returns the field and whose setter stores the given value unchanged, with no
 * checks, conversions or change events. No property reads another, so callers may set them in any
 * order and read each back at once. An instance built with the empty constructor keeps every field
 * at its type default until something assigns it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlantillaPlanPagoDetalle_Result
    {
        /// <summary>
        /// PlantillaID and PlantillaDetalleID are separate Int32 values; nothing here ties a detail
        /// id to a template id, so a caller can set one without the other.
        /// </summary>
        private Int32 _PlantillaID;
        private String _NombrePlantilla;
        private Int32 _PlantillaDetalleID;
        /// <summary>
        /// CarreraID is Int16 (range -32768 to 32767); assigning an int needs an explicit cast, and
        /// an unchecked cast of 40000 stores -25536 (40000 - 65536).
        /// </summary>
        private Int16 _CarreraID;
        /// <summary>
        /// TurnoID, TipoTasaID and MesID are Byte, so only 0 to 255 fit; an unchecked cast of 300
        /// stores 44 (300 - 256).
        /// </summary>
        private Byte _TurnoID;
        private Int16 _TasaEducativaID;
        /// <summary>
        /// Monto, MontoAlt and Saldo are independent decimals; the setters accept zero or negative
        /// amounts, and no sum or difference among them is kept in step here.
        /// </summary>
        private Decimal _Monto;
        private Byte _TipoTasaID;
        /// <summary>
        /// FechaPagoProp is a non-nullable DateTime, so a record that never had it set reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _FechaPagoProp;
        private Decimal _MontoAlt;
        private String _Descripcion;
        /// <summary>
        /// MesID and NombreMes are stored separately; changing one leaves the other as it was.
        /// </summary>
        private Byte _MesID;
        private String _NombreMes;
        /// <summary>
        /// NroCuota is Int32 here, while the other template classes hold it as Int16 or Byte, so
        /// copying it into those needs an explicit narrowing cast.
        /// </summary>
        private Int32 _NroCuota;
        private String _DescriTipoTasaEducativa;
        /// <summary>
        /// Predeterminada and DescriPredeterminada are independent; setting the Boolean does not
        /// update the text, and the reverse also holds.
        /// </summary>
        private Boolean _Predeterminada;
        private String _DescriPredeterminada;
        private Decimal _Saldo;
        /// <summary>
        /// EstadoID is a String, not a number, so comparisons against it are text comparisons and a
        /// new instance holds null.
        /// </summary>
        private String _EstadoID;
        /// <summary>
        /// Sets nothing, so strings start null, numbers at zero, Predeterminada at false and
        /// FechaPagoProp at DateTime.MinValue; a reader cannot tell an unset field from one set to
        /// that default.
        /// </summary>
        public ENTGetPlantillaPlanPagoDetalle_Result()
        {
        }
        public Int32 PlantillaID
        {
            get
            {
                return _PlantillaID;
            }

            set
            {
                _PlantillaID = value;
            }
        }
        public String NombrePlantilla
        {
            get
            {
                return _NombrePlantilla;
            }

            set
            {
                _NombrePlantilla = value;
            }
        }
        public Int32 PlantillaDetalleID
        {
            get
            {
                return _PlantillaDetalleID;
            }

            set
            {
                _PlantillaDetalleID = value;
            }
        }
        public Int16 CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }
        public Byte TurnoID
        {
            get
            {
                return _TurnoID;
            }

            set
            {
                _TurnoID = value;
            }
        }
        public Int16 TasaEducativaID
        {
            get
            {
                return _TasaEducativaID;
            }

            set
            {
                _TasaEducativaID = value;
            }
        }
        public Decimal Monto
        {
            get
            {
                return _Monto;
            }

            set
            {
                _Monto = value;
            }
        }
        public Byte TipoTasaID
        {
            get
            {
                return _TipoTasaID;
            }

            set
            {
                _TipoTasaID = value;
            }
        }
        public System.DateTime FechaPagoProp
        {
            get
            {
                return _FechaPagoProp;
            }

            set
            {
                _FechaPagoProp = value;
            }
        }
        public Decimal MontoAlt
        {
            get
            {
                return _MontoAlt;
            }

            set
            {
                _MontoAlt = value;
            }
        }
        public String Descripcion
        {
            get
            {
                return _Descripcion;
            }

            set
            {
                _Descripcion = value;
            }
        }
        public Byte MesID
        {
            get
            {
                return _MesID;
            }

            set
            {
                _MesID = value;
            }
        }
        public String NombreMes
        {
            get
            {
                return _NombreMes;
            }

            set
            {
                _NombreMes = value;
            }
        }
        public Int32 NroCuota
        {
            get
            {
                return _NroCuota;
            }

            set
            {
                _NroCuota = value;
            }
        }
        public String DescriTipoTasaEducativa
        {
            get
            {
                return _DescriTipoTasaEducativa;
            }

            set
            {
                _DescriTipoTasaEducativa = value;
            }
        }
        public Boolean Predeterminada
        {
            get
            {
                return _Predeterminada;
            }

            set
            {
                _Predeterminada = value;
            }
        }
        public String DescriPredeterminada
        {
            get
            {
                return _DescriPredeterminada;
            }

            set
            {
                _DescriPredeterminada = value;
            }
        }
        public Decimal Saldo
        {
            get
            {
                return _Saldo;
            }

            set
            {
                _Saldo = value;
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
    }
}
