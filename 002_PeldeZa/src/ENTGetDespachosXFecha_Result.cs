/*
 * Holds one record with an int identifier, two optional dates, a status code and a description.
 * Each property stores and returns its private field unchanged, and no value is derived from
 * another.
 */
using System;

namespace PeldeZa {
    public class ENTGetDespachosXFecha_Result{

        private int despachoID;
        /// <summary>
        /// Both dates are nullable, so an unset date reads as null rather than DateTime.MinValue.
        /// Nothing orders FechaAlta relative to FechaProceso.
        /// </summary>
        private Nullable<DateTime> fechaProceso;
        private Nullable<DateTime> fechaAlta;
        private String estadoID;
        private String descripcionDespacho;
       /// <summary>
       /// Leaves DespachoID at 0 and the dates and strings null.
       /// </summary>
       public ENTGetDespachosXFecha_Result () {
       }

        public int DespachoID {
            get {
                return this.despachoID;
            }
            set {
                this.despachoID = value;
            }
        }

        public Nullable<DateTime> FechaProceso {
            get {
                return this.fechaProceso;
            }
            set {
                this.fechaProceso = value;
            }
        }

        public Nullable<DateTime> FechaAlta {
            get {
                return this.fechaAlta;
            }
            set {
                this.fechaAlta = value;
            }
        }

        public String EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }

        public String DescripcionDespacho {
            get {
                return this.descripcionDespacho;
            }
            set {
                this.descripcionDespacho = value;
            }
        }

    }
}
