/*
 * Holds one flat record in private fields, each read and written through a public property whose
 * getter returns the field and whose setter stores the value as given. No member validates,
 * converts or derives anything, and no property reads another, so callers may fill and read them
 * in any order. A value never assigned keeps the default for its type, which the instance cannot
 * tell apart from one set to that default.
 */
using System;

using System.Data.SqlClient;

namespace PeldeZa
{
   public class ENTGetCarrera_Result
    {
        /// <summary>
        /// Signed 16-bit, so CarreraID holds -32768 to 32767; an int narrowed into it with a cast
        /// in an unchecked context wraps, e.g. (short)40000 stores -25536.
        /// </summary>
        private short carreraID;
        private string nombreCarrera;
        /// <summary>
        /// This and the other ID fields below are strings while carreraID is numeric, so these
        /// identifiers compare as text rather than by value.
        /// </summary>
        private string tipoCarreraID;
        private string descriTipoCarrera;
        private string tipoPlanID;
        private string descriTipoPlan;
        private string tipoGestionID;
        /// <summary>
        /// descriTipoPlanAux and descriTipoPlan are separate fields; setting one leaves the other
        /// untouched.
        /// </summary>
        private string descriTipoPlanAux;
        private string descriTipoGestion;
        private string nroAutCarrera;
        /// <summary>
        /// Non-nullable, so an absent authorisation date can only show up as DateTime.MinValue,
        /// never as null.
        /// </summary>
        private DateTime fechaAutCarrera;
        /// <summary>
        /// This and the other byte fields hold 0 to 255; (byte)300 in an unchecked context keeps
        /// only the low 8 bits and stores 44.
        /// </summary>
        private byte cantUnidadesXDefecto;
        private byte cantPerXGrupoPedido;
        /// <summary>
        /// Defaults to false, so an instance that never had this set reads as the flag being off.
        /// </summary>
        private bool cnfControlaConsistenciaEnHorario;
        private byte cnfNotaMinimaAprobatoria;
        private byte cantidadSemestres;
        /// <summary>
        /// Decimal keeps base-10 fractions exact, e.g. 0.1m * 3 is exactly 0.3m where double gives
        /// 0.30000000000000004, and the setter stores the value without rounding.
        /// </summary>
        private decimal totalCreditos;

        /// <summary>
        /// Sets nothing, so strings start null, numbers 0, the bool false and fechaAutCarrera
        /// DateTime.MinValue.
        /// </summary>
        public ENTGetCarrera_Result()
        {
        }

        /// <summary>
        /// Every property in this class has the same shape, a plain get/set over its field with no
        /// change notification, so nothing is told when a value changes.
        /// </summary>
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }

            set
            {
                this.carreraID = value;
            }
        }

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

        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }

            set
            {
                this.tipoCarreraID = value;
            }
        }

        public string DescriTipoCarrera
        {
            get
            {
                return this.descriTipoCarrera;
            }

            set
            {
                this.descriTipoCarrera = value;
            }
        }

        public string TipoPlanID
        {
            get
            {
                return this.tipoPlanID;
            }

            set
            {
                this.tipoPlanID = value;
            }
        }

        public string DescriTipoPlan
        {
            get
            {
                return this.descriTipoPlan;
            }

            set
            {
                this.descriTipoPlan = value;
            }
        }

        public string TipoGestionID
        {
            get
            {
                return this.tipoGestionID;
            }

            set
            {
                this.tipoGestionID = value;
            }
        }

        public string DescriTipoPlanAux
        {
            get
            {
                return this.descriTipoPlanAux;
            }

            set
            {
                this.descriTipoPlanAux = value;
            }
        }

        public string DescriTipoGestion
        {
            get
            {
                return this.descriTipoGestion;
            }

            set
            {
                this.descriTipoGestion = value;
            }
        }

        public string NroAutCarrera
        {
            get
            {
                return this.nroAutCarrera;
            }

            set
            {
                this.nroAutCarrera = value;
            }
        }

        public DateTime FechaAutCarrera
        {
            get
            {
                return this.fechaAutCarrera;
            }

            set
            {
                this.fechaAutCarrera = value;
            }
        }

        public byte CantUnidadesXDefecto
        {
            get
            {
                return this.cantUnidadesXDefecto;
            }

            set
            {
                this.cantUnidadesXDefecto = value;
            }
        }

        public byte CantPerXGrupoPedido
        {
            get
            {
                return this.cantPerXGrupoPedido;
            }

            set
            {
                this.cantPerXGrupoPedido = value;
            }
        }

        public bool CNFControlaConsistenciaEnHorario
        {
            get
            {
                return this.cnfControlaConsistenciaEnHorario;
            }

            set
            {
                this.cnfControlaConsistenciaEnHorario = value;
            }
        }

        public byte CNFNotaMinimaAprobatoria
        {
            get
            {
                return this.cnfNotaMinimaAprobatoria;
            }

            set
            {
                this.cnfNotaMinimaAprobatoria = value;
            }
        }

        public byte CantidadSemestres
        {
            get
            {
                return this.cantidadSemestres;
            }

            set
            {
                this.cantidadSemestres = value;
            }
        }

        public decimal TotalCreditos
        {
            get
            {
                return this.totalCreditos;
            }

            set
            {
                this.totalCreditos = value;
            }
        }
    }
}
