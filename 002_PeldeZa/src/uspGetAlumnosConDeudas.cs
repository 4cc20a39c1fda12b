/*
 * Carries one line of a student's outstanding charge: the section and program it belongs to, the
 * student, the fee type, the installment number and two money amounts. Each value is a private
 * field behind a public get/set property with no checks, and the empty constructor is the only
 * other member, so properties can be set in any order. Unset numbers read 0 and unset strings read
 * null.
 */
namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnosConDeudas
    /// </summary>  
    public class uspGetAlumnosConDeudas
    {
        /// <summary>
        /// Empty constructor; a new instance has both amounts at 0 and every text field null until
        /// set.
        /// </summary>
        public uspGetAlumnosConDeudas()
        {
        }
        /// <summary>
        /// SemestreID corresponde a semestre_id_m
        /// </summary>
        private byte semestreID;
        public byte SemestreID
        {
            get
            {
                return this.semestreID;
            }

            set
            {
                this.semestreID = value;
            }
        }
        /// <summary>
        /// NombreCarrera corresponde a nombre_c
        /// </summary>
        private string nombreCarrera;
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }

            set
            {
                this.nombreCarrera = value;
            }
        }
        /// <summary>
        /// NombreTurno corresponde a nombre_t
        /// </summary>
        private string nombreTurno;
        public string NombreTurno
        {
            get
            {
                return this.nombreTurno;
            }

            set
            {
                this.nombreTurno = value;
            }
        }
        /// <summary>
        /// SeccionID corresponde a seccion_id_a
        /// </summary>
        private string seccionID;
        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }

            set
            {
                this.seccionID = value;
            }
        }
        /// <summary>
        /// CodigoAlumno corresponde a codigo_alu
        /// </summary>
        private string codigoAlumno;
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }

            set
            {
                this.codigoAlumno = value;
            }
        }
        /// <summary>
        /// NombresCompletosAlumno corresponde a nombre_completo_p
        /// </summary>
        private string nombresCompletosAlumno;
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }

            set
            {
                this.nombresCompletosAlumno = value;
            }
        }
        /// <summary>
        /// TipoTasaID corresponde a tasa_m
        /// </summary>
        private byte tipoTasaID;
        /// <summary>
        /// TipoTasaID is a byte (0 to 255), with its text held separately in DescripcionTasa; the
        /// two are not kept in step here.
        /// </summary>
        public byte TipoTasaID
        {
            get
            {
                return this.tipoTasaID;
            }

            set
            {
                this.tipoTasaID = value;
            }
        }
        /// <summary>
        /// DescripcionTasa corresponde a descripcion_t
        /// </summary>
        private string descripcionTasa;
        public string DescripcionTasa
        {
            get
            {
                return this.descripcionTasa;
            }

            set
            {
                this.descripcionTasa = value;
            }
        }
        /// <summary>
        /// NroCuota corresponde a nro_cuota_m
        /// </summary>
        private byte nroCuota;
        /// <summary>
        /// NroCuota is a byte, so installment numbers above 255 do not fit; an unchecked cast of
        /// 256 stores 0.
        /// </summary>
        public byte NroCuota
        {
            get
            {
                return this.nroCuota;
            }

            set
            {
                this.nroCuota = value;
            }
        }
        /// <summary>
        /// MontoAPagar corresponde a monto_a_pagar_m
        /// </summary>
        private decimal montoAPagar;
        /// <summary>
        /// MontoAPagar and MontoDeuda are two independent decimals, and neither is computed from
        /// the other in this class. A caller comparing them, for example 150.00 to pay against
        /// 50.00 owed, gets exactly those stored values with no rounding.
        /// </summary>
        public decimal MontoAPagar
        {
            get
            {
                return this.montoAPagar;
            }

            set
            {
                this.montoAPagar = value;
            }
        }
        /// <summary>
        /// MontoDeuda corresponde a monto_deuda_m
        /// </summary>
        private decimal montoDeuda;
        /// <summary>
        /// No sign check is made, so a negative or zero MontoDeuda is stored as given.
        /// </summary>
        public decimal MontoDeuda
        {
            get
            {
                return this.montoDeuda;
            }

            set
            {
                this.montoDeuda = value;
            }
        }
    }
}
