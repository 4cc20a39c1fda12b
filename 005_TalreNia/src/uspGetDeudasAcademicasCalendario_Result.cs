/*
 * Holds per-student schedule and contact values alongside instalment amounts as public read-write
 * properties, with no logic of its own. Nearly every property is nullable or a string, so
 * consumers must expect missing values throughout.
 */
using System;

namespace TalreNia
{
    public class uspGetDeudasAcademicasCalendario_Result
    {
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string EstadoMatriculaID { get; set; }
        public string DescriEstadoMatricula { get; set; }
        public string NombresApellidosAlumno { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// TipoDocumentoID is the only non-nullable value-type property in this class, so it reads
        /// 0 when it is unset instead of null.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string TipoPagoID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<byte> NroCuota { get; set; }
        public Nullable<byte> MesID { get; set; }
        /// <summary>
        /// The month, year and day parts sit beside a full FechaVencimiento, but nothing in the
        /// class keeps them consistent with one another.
        /// </summary>
        public Nullable<int> AnioFechaVcto { get; set; }
        public Nullable<int> DiaID { get; set; }
        public Nullable<System.DateTime> FechaVencimiento { get; set; }
        /// <summary>
        /// The class derives none of these four amounts from the others, so any relation among them
        /// holds only if whoever fills the instance makes it hold.
        /// </summary>
        public Nullable<decimal> MontoCuota { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        public Nullable<decimal> Deuda { get; set; }
        public Nullable<decimal> MontoVencido { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<short> SucursalID { get; set; }
    }
}
