/*
 * Holds one record of twelve values in private fields, each behind a public property that returns
 * and stores the field as is, with no validation or derived values. The properties are independent
 * of one another, so they can be set in any order, and an instance from the empty constructor
 * keeps each type default until assigned.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result
    {
        private Int32 _PlantillaPagoPlanEstudiosID;
        /// <summary>
        /// PlantillaPagoPlanEstudiosID, PlantillaID and PlanEstudiosID are three separate Int32
        /// values; nothing here checks that they refer to each other.
        /// </summary>
        private Int32 _PlantillaID;
        private Int32 _PlanEstudiosID;
        private Int16 _TasaEducativaID;
        /// <summary>
        /// TipoTasaID is Int16 here but Byte in the other template classes; copying it into a Byte
        /// property needs a cast, and an unchecked cast of 300 stores 44.
        /// </summary>
        private Int16 _TipoTasaID;
        private String _DescriTipoTasaEducativa;
        /// <summary>
        /// FechaPagoProp is non-nullable, so an unset value reads DateTime.MinValue, not null.
        /// </summary>
        private System.DateTime _FechaPagoProp;
        private Byte _MesID;
        private String _NombreMes;
        private String _Descripcion;
        /// <summary>
        /// Monto accepts any decimal, including zero and negative amounts, with no rounding
        /// applied.
        /// </summary>
        private Decimal _Monto;
        /// <summary>
        /// NroCuota is Int16 (up to 32767); an int above that needs a cast that wraps, e.g. 40000
        /// becomes -25536 unchecked.
        /// </summary>
        private Int16 _NroCuota;
        /// <summary>
        /// Assigns nothing: strings start null, numbers zero, and the date DateTime.MinValue.
        /// </summary>
        public ENTGetPlantillaPlanPagoPlanEstudiosDetalle_Result()
        {
        }
        public Int32 PlantillaPagoPlanEstudiosID
        {
            get
            {
                return _PlantillaPagoPlanEstudiosID;
            }

            set
            {
                _PlantillaPagoPlanEstudiosID = value;
            }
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
        public Int16 TipoTasaID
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
        public Int16 NroCuota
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
