/*
 * Carries the filter values for a graduates report: one career, optional date ranges for
 * graduation and for degree award, a type text and a period. Only the date bounds are nullable, so
 * they alone can be left truly unset. No property checks that a start date comes before its end
 * date.
 */
using System;

namespace PeldeZa
{
    /// <summary>Entidad ParamRepAlumnosEgresadosTitulados</summary>
    public class ParamRepAlumnosEgresadosTitulados
    {
        private short carreraID;
        /// <summary>Id de la Carrera</summary>
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        /// <summary>
        /// Nullable, so null stays distinct from every real date, including DateTime.MinValue.
        /// </summary>
        private DateTime? fechaIniEgreso;
        /// <summary>Fecha Inicio Egreso. Opcional</summary>
        public DateTime? FechaIniEgreso
        {
            get { return fechaIniEgreso; }
            set { fechaIniEgreso = value; }
        }
        private DateTime? fechaFinEgreso;
        /// <summary>Fecha Fin Egreso. Opcional</summary>
        public DateTime? FechaFinEgreso
        {
            get { return fechaFinEgreso; }
            set { fechaFinEgreso = value; }
        }
        private DateTime? fechaIniTitulacion;
        /// <summary>Fecha Inicio Titulacion. Opcional</summary>
        public DateTime? FechaIniTitulacion
        {
            get { return fechaIniTitulacion; }
            set { fechaIniTitulacion = value; }
        }
        private DateTime? fechaFinTitulacion;
        /// <summary>Fecha Fin Titulacion. Opcional</summary>
        public DateTime? FechaFinTitulacion
        {
            get { return fechaFinTitulacion; }
            set { fechaFinTitulacion = value; }
        }
        /// <summary>
        /// Any string is accepted; nothing here limits it to a fixed set of values.
        /// </summary>
        private string tipo;
        /// <summary>Tipo (Egresado/Titulado)</summary>
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        /// <summary>
        /// A plain short, not nullable, so an unset period reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private short _periodoIDEgreso;
        /// <summary>Periodo Id de Egreso. Opcional</summary>
        public short periodoIDEgreso
        {
            get { return _periodoIDEgreso; }
            set { _periodoIDEgreso = value; }
        }
    }
}
