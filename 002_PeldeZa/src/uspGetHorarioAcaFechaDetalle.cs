/*
 * Holds seven values as pass-through properties over private fields, with no logic between them.
 * FeriadoSN and MotivoFeriado are stored independently. A true flag with a null reason, or a
 * reason with a false flag, is kept as assigned.
 */
using System;
namespace PeldeZa
{
    public class uspGetHorarioAcaFechaDetalle
    {
        public uspGetHorarioAcaFechaDetalle()
        {
        }
        public int HorarioFechaDetalleID
        {
            get { return horarioFechaDetalleID; }
            set { horarioFechaDetalleID = value; }
        }
        public short HorarioAcaID
        {
            get { return horarioAcaID; }
            set { horarioAcaID = value; }
        }
        public short GrupoFechaID
        {
            get { return grupoFechaID; }
            set { grupoFechaID = value; }
        }
        /// <summary>
        /// Nullable, so an unset Fecha has HasValue false, and reading .Value then throws.
        /// </summary>
        public Nullable<System.DateTime> Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        /// <summary>
        /// SemanaID is a short, limited to -32768 through 32767.
        /// </summary>
        public short SemanaID
        {
            get { return semanaID; }
            set { semanaID = value; }
        }
        /// <summary>
        /// Starts false, so an untouched instance reads as not flagged.
        /// </summary>
        public bool FeriadoSN
        {
            get { return feriadoSN; }
            set { feriadoSN = value; }
        }
        public string MotivoFeriado
        {
            get { return motivoFeriado; }
            set { motivoFeriado = value; }
        }
        /// <summary>
        /// Under the empty constructor every field keeps its type default.
        /// </summary>
        private int horarioFechaDetalleID;
        private short horarioAcaID;
        private short grupoFechaID;
        private Nullable<System.DateTime> fecha;
        private short semanaID;
        private bool feriadoSN;
        private string motivoFeriado;
    }
}
