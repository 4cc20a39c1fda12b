/*
 * Stores one record of period, sucursal, date-range and status values as plain private fields
 * behind get/set properties, with no checks or logic between them.
 */
namespace PeldeZa
{
    public class uspGetAdmisionAll
    {
        /// <summary>
        /// AdmisionID is a short, so it cannot hold values above 32767. Reading it from a wider
        /// integer needs a cast, and an unchecked cast of 32768 yields -32768.
        /// </summary>
        private short admisionID;
        private short periodoID;
        private string descripcion;
        /// <summary>
        /// Both dates are nullable and set independently, so a record may carry one, both or
        /// neither, and nothing orders them.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        private string nombrePeriodo;
        private short sucursalID;
        private string nombreSucursal;
        /// <summary>
        /// EstadoID is text, so under ordinary string equality case and spacing matter: "A" and "a"
        /// are different values.
        /// </summary>
        private string estadoID;
        /// <summary>
        /// Because the constructor is empty, unassigned strings such as NombrePeriodo and
        /// NombreSucursal stay null rather than empty.
        /// </summary>
        public uspGetAdmisionAll()
        {
        }
        public short AdmisionID
        {
            get
            {
                return this.admisionID;
            }
            set
            {
                this.admisionID = value;
            }
        }
        public short PeriodoID
        {
            get
            {
                return this.periodoID;
            }
            set
            {
                this.periodoID = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public string NombrePeriodo
        {
            get
            {
                return this.nombrePeriodo;
            }
            set
            {
                this.nombrePeriodo = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        public string NombreSucursal
        {
            get
            {
                return this.nombreSucursal;
            }
            set
            {
                this.nombreSucursal = value;
            }
        }
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }
    }
}
