/*
 * Holds four values as plain read-write properties over private fields. GrupoFechaID and
 * HorarioAcaID have the same short type as the identically named members in the other classes
 * here.
 */
using System;
namespace PeldeZa
{
    public class uspGetHorarioAcaFechaGrupo
    {
        public uspGetHorarioAcaFechaGrupo()
        {
        }
        public short GrupoFechaID
        {
            get { return grupoFechaID; }
            set { grupoFechaID = value; }
        }
        public short HorarioAcaID
        {
            get { return horarioAcaID; }
            set { horarioAcaID = value; }
        }
        /// <summary>
        /// Both bounds are nullable and set independently, so an open range, with one side missing,
        /// is allowed. Nothing checks that FechaInicio comes before FechaFin.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        private short grupoFechaID;
        private short horarioAcaID;
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
    }
}
