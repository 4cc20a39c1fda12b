/*
 * Holds one record of twenty-four values in private fields, each behind a public property that
 * only returns or stores the field, with no validation or computed members. Many names match those
 * in the detail class, but the two are separate types with no conversion between them, so copying
 * is done property by property and must respect the differing widths. A new instance keeps each
 * type default until its setters run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlantillaPlanPago_Result
    {
        private Int32 _PlantillaID;
        /// <summary>
        /// CarreraID and SucursalID are Int16 and TurnoID, TipoTasaID and MesID are Byte, so
        /// assigning from an int needs casts that wrap when out of range: 300 as Byte becomes 44.
        /// </summary>
        private Int16 _CarreraID;
        private Byte _TurnoID;
        /// <summary>
        /// NombrePlantilla, NombreCarrera, NombreTasa and NombreMes are text stored as given, never
        /// derived from their matching ids.
        /// </summary>
        private String _NombrePlantilla;
        private Int32 _PlantillaDetalleID;
        private Int16 _TasaEducativaID;
        private Byte _TipoTasaID;
        private String _Descripcion;
        /// <summary>
        /// Monto and MontoAlt are separate decimals; neither is derived from the other, and
        /// negative or zero amounts are accepted.
        /// </summary>
        private Decimal _Monto;
        private Decimal _MontoAlt;
        /// <summary>
        /// FechaPagoProp is non-nullable, so an unset value reads DateTime.MinValue.
        /// </summary>
        private System.DateTime _FechaPagoProp;
        /// <summary>
        /// EstadoID is a String, unlike the numeric ids around it.
        /// </summary>
        private String _EstadoID;
        private Int16 _SucursalID;
        private Byte _MesID;
        private String _NombreMes;
        private String _NombreCarrera;
        private String _TipoCarreraID;
        private String _DescriTipoTasaEducativa;
        private String _NombreTasa;
        private String _DescriTipoCarrera;
        /// <summary>
        /// PlanEstudiosID sits beside PlantillaID with no check that the two belong together.
        /// </summary>
        private Int32 _PlanEstudiosID;
        /// <summary>
        /// Predeterminada and DescriPredeterminada are independent; the Boolean does not set the
        /// text.
        /// </summary>
        private Boolean _Predeterminada;
        private String _DescriPredeterminada;
        /// <summary>
        /// NroCuota is a Byte here, while the detail class uses Int32, so copying from there needs
        /// a cast: 256 becomes 0 and 300 becomes 44 unchecked.
        /// </summary>
        private Byte _NroCuota;
        /// <summary>
        /// Sets nothing: strings start null, numbers zero, Predeterminada false, FechaPagoProp
        /// DateTime.MinValue.
        /// </summary>
        public ENTGetPlantillaPlanPago_Result()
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
        /// <summary>
        /// SucursalID appears in this class but not in the detail class, so it cannot be copied
        /// from there.
        /// </summary>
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
        public String NombreCarrera
        {
            get
            {
                return _NombreCarrera;
            }

            set
            {
                _NombreCarrera = value;
            }
        }
        public String TipoCarreraID
        {
            get
            {
                return _TipoCarreraID;
            }

            set
            {
                _TipoCarreraID = value;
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
        public String NombreTasa
        {
            get
            {
                return _NombreTasa;
            }

            set
            {
                _NombreTasa = value;
            }
        }
        public String DescriTipoCarrera
        {
            get
            {
                return _DescriTipoCarrera;
            }

            set
            {
                _DescriTipoCarrera = value;
            }
        }
        public Int32 PlanEstudiosID
        {
            get
            {
                return _PlanEstudiosID;
            }

            set
            {
                _PlanEstudiosID = value;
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
        /// <summary>
        /// Accepts only 0 to 255; a cuota number of 256 or more cannot be stored in this property.
        /// </summary>
        public Byte NroCuota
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
    }
}
