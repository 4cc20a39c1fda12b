/*
 * Declares five plain data classes, each holding one row of values in public auto-properties:
 * grade entries, unit-level records with dates and weights, a per-student grade sheet, a
 * type-and-ID pair, and income records. None of them has constructors or methods, so they share no
 * state, need no call order, and are filled and read only through their setters and getters.
 */
using System;
using System.Web;

using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;


namespace PeldeZa
{
    /// <summary>
    /// Apart from Nota, every field here is a non-nullable value type or a string, so an unset
    /// field reads as 0, false or null.
    /// </summary>
    public class ENTGetRegistroNotasSubsanacion_Result
    {
        public int RegistroNotasSubsanacionID { get; set; }

        public string TipoID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        /// <summary>
        /// Byte fields such as SemestreID, TurnoID and UnidadID can only hold 0 to 255, while the
        /// short IDs range from -32768 to 32767.
        /// </summary>
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }

        public byte UnidadID { get; set; }
        public int AlumnoID { get; set; }
        /// <summary>
        /// Nota is nullable, so a missing grade can be told apart from a grade of 0; the
        /// grade-sheet fields in ENTGetRegistroNotas_Result cannot do this.
        /// </summary>
        public decimal? Nota { get; set; }
        /// <summary>
        /// Being non-nullable, FechaNota reads as DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime FechaNota { get; set; }

    }
    public class ENTGetRegistroNotasXPeriodo_Result
    {
        public int RegistroNotasID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }

        public byte UnidadID { get; set; }

        /// <summary>
        /// As a byte, PesoUnidad holds whole numbers from 0 to 255 only; a fractional weight cannot
        /// be stored.
        /// </summary>
        public byte PesoUnidad { get; set; }
        /// <summary>
        /// The start and end dates may be null, unlike FechaRegistro, which falls back to
        /// DateTime.MinValue when left unset.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public string DescripcionUnidad { get; set; }
        public string TipoCriterioID { get; set; }

        public string DescripcionCriterio { get; set; }


        public System.DateTime FechaRegistro { get; set; }
        public string Mes { get; set; }
    }
    public class ENTGetRegistroNotas_Result
    {
        public short PeriodoID { get; set; }

        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }

        public byte UnidadID { get; set; }

        public int AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresCompletosAlumno { get; set; }

        /// <summary>
        /// NP1 through NPU are all non-nullable decimals defaulting to 0, so an absent grade and an
        /// actual zero look identical.
        /// </summary>
        public decimal NP1 { get; set; }
        public decimal NP2 { get; set; }
        public decimal NP3 { get; set; }
        public decimal NP4 { get; set; }
        public decimal NP5 { get; set; }
        public decimal NP6 { get; set; }
        public decimal NP7 { get; set; }
        public decimal NP8 { get; set; }
        public decimal NP9 { get; set; }
        public decimal NP10 { get; set; }
        public decimal NP11 { get; set; }
        public decimal NP12 { get; set; }
        public decimal NP13 { get; set; }
        public decimal NPP { get; set; }
        public decimal NC1 { get; set; }
        public decimal NC2 { get; set; }
        public decimal NC3 { get; set; }
        public decimal NC4 { get; set; }
        public decimal NC5 { get; set; }
        public decimal NC6 { get; set; }
        public decimal NC7 { get; set; }
        public decimal NC8 { get; set; }
        public decimal NC9 { get; set; }
        public decimal NC10 { get; set; }
        public decimal NC11 { get; set; }
        public decimal NC12 { get; set; }
        public decimal NC13 { get; set; }
        public decimal NPC { get; set; }
        public decimal NPA { get; set; }
        public decimal NTE { get; set; }
        public decimal NPR { get; set; }
        public decimal EXU { get; set; }
        public decimal NPU { get; set; }

    }
    public class ENTGetRegistrosNotasAsistenciasXAlumno_Result
    {
        /// <summary>
        /// Tipo and ID are independent fields; nothing here ties a given Tipo to a valid ID.
        /// </summary>
        public string Tipo { get; set; }
        public int ID { get; set; }
    }
    public class ENTGetRendicionIngresos_Result
    {
        public int IngresoID { get; set; }
        public int PersonaID { get; set; }
        public string RazonSocial { get; set; }
        public string TipoFondoID { get; set; }
        public string BancoID { get; set; }
        public short MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string TipoIngresoID { get; set; }
        public short TipoDocumentoID { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public string TipoPersonaID { get; set; }
        public DateTime FechaProceso { get; set; }

        public string EstadoID { get; set; }
        /// <summary>
        /// IncluyeIgv defaults to false, and MontoTotal is stored as given; no code here derives
        /// one from the other.
        /// </summary>
        public bool IncluyeIgv { get; set; }
        public decimal MontoTotal { get; set; }

    }
}
