using System;
using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>
    /// Representa la estructura de un período académico.
    /// </summary>
    public class Periodo
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Periodo"/>.
        /// </summary>
        public Periodo()
        {
            // All four linked lists always start empty, not null, so a new period can be counted
            // or looped over directly.
            this.Admision = new List<Admision>();
            this.HorarioDisponibilidadColor = new List<HorarioDisponibilidadColor>();
            this.Matricula = new List<Matricula>();
            this.PlanEstudios = new List<PlanEstudios>();
        }
        /// <summary>
        /// This is a short key; an unset value is 0.
        /// </summary>
        private short periodoID;
        private string nombrePeriodo;
        /// <summary>
        /// The year is a short, which is enough for four-digit years.
        /// </summary>
        private short anioPeriodo;
        /// <summary>
        /// Nothing here checks that FechaInicio comes before FechaFin. Both default to
        /// DateTime.MinValue, so an unset period looks like a zero-length range on that date.
        /// </summary>
        private System.DateTime fechaInicio;
        private System.DateTime fechaFin;
        /// <summary>
        /// Nothing in this class prevents several periods from being marked as default at once. If
        /// only one should be, that has to be enforced where periods are saved.
        /// </summary>
        private bool xDefecto;
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// The state is a free-form string code with no validation here.
        /// </summary>
        private string estadoID;
        private string tipoNotaRec;
        /// <summary>
        /// This is a byte (0..255) with a default of 0.
        /// </summary>
        private byte unidadRecuperacion;
        /// <summary>
        /// This is a byte giving how many late arrivals count as one absence. For example, with a
        /// value of 3, seven late arrivals make 2 whole absences under integer division. A value of
        /// 0 would make that division invalid, so the caller must guard against it.
        /// </summary>
        private byte tardanzasXFaltas;
        /// <summary>
        /// When this is false, attendance rules may be skipped; the flag defaults to false.
        /// </summary>
        private bool considerarAsistencias;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// None of the linked lists has its back-reference set automatically when an item is added.
        /// </summary>
        private System.Collections.Generic.List<Admision> admision;
        private System.Collections.Generic.List<HorarioDisponibilidadColor> horarioDisponibilidadColor;
        private System.Collections.Generic.List<Matricula> matricula;
        private System.Collections.Generic.List<PlanEstudios> planEstudios;

        /// <summary>
        /// Obtiene o establece el identificador del período.
        /// </summary>
        public short PeriodoID { get => periodoID; set => periodoID = value; }

        /// <summary>
        /// Obtiene o establece el nombre del período académico.
        /// </summary>
        public string NombrePeriodo { get => nombrePeriodo; set => nombrePeriodo = value; }

        /// <summary>
        /// Obtiene o establece el año del período académico.
        /// </summary>
        public short AnioPeriodo { get => anioPeriodo; set => anioPeriodo = value; }

        /// <summary>
        /// Obtiene o establece la fecha de inicio del período.
        /// </summary>
        public System.DateTime FechaInicio { get => fechaInicio; set => fechaInicio = value; }

        /// <summary>
        /// Obtiene o establece la fecha de finalización del período.
        /// </summary>
        public System.DateTime FechaFin { get => fechaFin; set => fechaFin = value; }

        /// <summary>
        /// Indica si el período es el predeterminado.
        /// </summary>
        public bool XDefecto { get => xDefecto; set => xDefecto = value; }

        /// <summary>
        /// Obtiene o establece la fecha de alta del período.
        /// </summary>
        public System.DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }

        /// <summary>
        /// Obtiene o establece la última fecha de modificación del período.
        /// </summary>
        public System.DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }

        /// <summary>
        /// Obtiene o establece el usuario que realizó el alta del período.
        /// </summary>
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }

        /// <summary>
        /// Obtiene o establece el usuario que realizó la última modificación del período.
        /// </summary>
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }

        /// <summary>
        /// Obtiene o establece el estado del período.
        /// </summary>
        public string EstadoID { get => estadoID; set => estadoID = value; }

        /// <summary>
        /// Obtiene o establece el tipo de nota utilizado para recuperación.
        /// </summary>
        public string TipoNotaRec { get => tipoNotaRec; set => tipoNotaRec = value; }

        /// <summary>
        /// Obtiene o establece la unidad de recuperación del período.
        /// </summary>
        public byte UnidadRecuperacion { get => unidadRecuperacion; set => unidadRecuperacion = value; }

        /// <summary>
        /// Obtiene o establece la cantidad de tardanzas que comprenden una falta.
        /// </summary>
        public byte TardanzasXFaltas { get => tardanzasXFaltas; set => tardanzasXFaltas = value; }

        /// <summary>
        /// Indica si las asistencias se consideran en el período académico.
        /// </summary>
        public bool ConsiderarAsistencias { get => considerarAsistencias; set => considerarAsistencias = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal asociada.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa a la que pertenece el registro.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece la lista de admisiones vinculadas a este período.
        /// </summary>
        public List<Admision> Admision { get => admision; set => admision = value; }

        /// <summary>
        /// Obtiene o establece la lista de disponibilidad y colores de horarios asociados a este período.
        /// </summary>
        public List<HorarioDisponibilidadColor> HorarioDisponibilidadColor { get => horarioDisponibilidadColor; set => horarioDisponibilidadColor = value; }

        /// <summary>
        /// Obtiene o establece la lista de matrículas asociadas a este período.
        /// </summary>
        public List<Matricula> Matricula { get => matricula; set => matricula = value; }

        /// <summary>
        /// Obtiene o establece la lista de planes de estudio correspondientes a este período.
        /// </summary>
        public List<PlanEstudios> PlanEstudios { get => planEstudios; set => planEstudios = value; }
    }
}
