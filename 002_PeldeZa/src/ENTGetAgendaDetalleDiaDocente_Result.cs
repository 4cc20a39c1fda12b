/*
 * Holds one record as a mutable object. Every member is a get/set property over a private backing
 * field, with no validation and no links between members. The two exceptions are the color
 * properties, which compute their result on each read from the matching hex string property.
 * Setting one property never fills another. So members that look related, such as Fecha with
 * HoraInicio and FechaHoraInicio, or DocenteID and DocenteIDString, stay independent, and callers
 * must assign each one they need. Reading ColorPintadoAula or ColorPintadoMateria runs code in
 * CNFuncionesEntidad, so those reads depend on it.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with the C# defaults. These are zero
    /// for the numeric IDs and counts, null for strings and nullable dates, TimeSpan.Zero for
    /// HoraInicio and HoraFin, DateTime.MinValue for FechaHoraInicio and FechaHoraFin, and
    /// Color.Empty in the two color backing fields.
    /// </summary>
    public class ENTGetAgendaDetalleDiaDocente_Result
    {
        private Int32 _AgendaDetalleDiaID;
        public Int32 AgendaDetalleDiaID
        {
            get { return _AgendaDetalleDiaID; }
            set { _AgendaDetalleDiaID = value; }
        }
        /// <summary>
        /// Int16 IDs such as PeriodoID, AulaID, MateriaID, CarreraID and PensunID hold at most
        /// 32767. A wider source value has to be converted before it is assigned here.
        /// </summary>
        private Int16 _PeriodoID;
        public Int16 PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        private string _NombrePeriodo;
        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }
        /// <summary>
        /// Byte members such as CantSemanas, SemanaID, CantHoras, SesionID, SemestreID and TurnoID
        /// range from 0 to 255 and cannot hold negative values.
        /// </summary>
        private byte _CantSemanas;
        public byte CantSemanas
        {
            get { return _CantSemanas; }
            set { _CantSemanas = value; }
        }
        private Int32 _AgendaDetalleID;
        public Int32 AgendaDetalleID
        {
            get { return _AgendaDetalleID; }
            set { _AgendaDetalleID = value; }
        }
        private byte _SemanaID;
        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so null means no date was supplied. Reading
        /// .Value without checking HasValue throws InvalidOperationException when the date is null.
        /// </summary>
        private Nullable<System.DateTime> _FechaInicio;
        public Nullable<System.DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        private Nullable<System.DateTime> _FechaFin;
        public Nullable<System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        private byte _CantHoras;
        public byte CantHoras
        {
            get { return _CantHoras; }
            set { _CantHoras = value; }
        }
        private byte _SesionID;
        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }
        private Int16 _AulaID;
        public Int16 AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }
        /// <summary>
        /// Stored as free text. Nothing here limits it to particular values, so comparisons
        /// elsewhere must match whatever content the source supplies.
        /// </summary>
        private string _ConfirmadoSN;
        public string ConfirmadoSN
        {
            get { return _ConfirmadoSN; }
            set { _ConfirmadoSN = value; }
        }
        private string _NombreAula;
        public string NombreAula
        {
            get { return _NombreAula; }
            set { _NombreAula = value; }
        }
        private string _TipoAulaID;
        public string TipoAulaID
        {
            get { return _TipoAulaID; }
            set { _TipoAulaID = value; }
        }
        private string _UbicacionID;
        public string UbicacionID
        {
            get { return _UbicacionID; }
            set { _UbicacionID = value; }
        }
        private string _EstadoID;
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        private string _DireccionAula;
        public string DireccionAula
        {
            get { return _DireccionAula; }
            set { _DireccionAula = value; }
        }
        /// <summary>
        /// Source string for ColorPintadoAula. When it is null or empty, that property calls
        /// GenerarColoresAleatorios instead of ConvertirDeHexaARGB.
        /// </summary>
        private string _ColorAula;
        public string ColorAula
        {
            get { return _ColorAula; }
            set { _ColorAula = value; }
        }
        
        private Int32 _DocenteID;
        public Int32 DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        private Int16 _MateriaID;
        public Int16 MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        private Int32 _TemaID;
        public Int32 TemaID
        {
            get { return _TemaID; }
            set { _TemaID = value; }
        }
        private Int32 _AnioID;
        public Int32 AnioID
        {
            get { return _AnioID; }
            set { _AnioID = value; }
        }
        private Int32 _MesID;
        public Int32 MesID
        {
            get { return _MesID; }
            set { _MesID = value; }
        }
        private Int32 _DiaID;
        public Int32 DiaID
        {
            get { return _DiaID; }
            set { _DiaID = value; }
        }
        private string _NombreDia;
        public string NombreDia
        {
            get { return _NombreDia; }
            set { _NombreDia = value; }
        }
        private Nullable<System.DateTime> _Fecha;
        public Nullable<System.DateTime> Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        private string _Referencia;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        private string _Observaciones;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        private string _NombreDocente;
        public string NombreDocente
        {
            get { return _NombreDocente; }
            set { _NombreDocente = value; }
        }
        private Int32 _PlanEstudiosID;
        public Int32 PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }
        private Int16 _CarreraID;
        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        private byte _SemestreID;
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        private Int16 _PensunID;
        public Int16 PensunID
        {
            get { return _PensunID; }
            set { _PensunID = value; }
        }
        private string _TituloCiclo;
        public string TituloCiclo
        {
            get { return _TituloCiclo; }
            set { _TituloCiclo = value; }
        }
        private byte _TurnoID;
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        private string _NombreTurno;
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        private string _SeccionID;
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        private string _AliasSeccion;
        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { _AliasSeccion = value; }
        }
        private Int32 _PlanEstudiosDetalleID;
        public Int32 PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }
        /// <summary>
        /// Kept separate from DocenteID and NombreDocente. Nothing here copies one pair into the
        /// other, so either pair may be zero or null while the other is set.
        /// </summary>
        private Int32 _DocenteIDAlt;
        public Int32 DocenteIDAlt
        {
            get { return _DocenteIDAlt; }
            set { _DocenteIDAlt = value; }
        }
        private string _NombreDocenteAlt;
        public string NombreDocenteAlt
        {
            get { return _NombreDocenteAlt; }
            set { _NombreDocenteAlt = value; }
        }
        private string _NombreCarrera;
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        private string _TipoPlanID;
        public string TipoPlanID
        {
            get { return _TipoPlanID; }
            set { _TipoPlanID = value; }
        }
        private string _NombreMateria;
        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
        private string _ColorMateria;
        public string ColorMateria
        {
            get { return _ColorMateria; }
            set { _ColorMateria = value; }
        }
        private string _TipoTemaID;
        public string TipoTemaID
        {
            get { return _TipoTemaID; }
            set { _TipoTemaID = value; }
        }
        private string _NombreTema;
        public string NombreTema
        {
            get { return _NombreTema; }
            set { _NombreTema = value; }
        }
        /// <summary>
        /// Holds only a time as a TimeSpan, apart from Fecha. This class does not combine the two
        /// into FechaHoraInicio, so a caller that needs a full timestamp must build it.
        /// </summary>
        private TimeSpan _HoraInicio;
        public TimeSpan HoraInicio
        {
            get { return _HoraInicio; }
            set { _HoraInicio = value; }
        }
        private TimeSpan _HoraFin;
        public TimeSpan HoraFin
        {
            get { return _HoraFin; }
            set { _HoraFin = value; }
        }
        private string _Receso;
        public string Receso
        {
            get { return _Receso; }
            set { _Receso = value; }
        }
        /// <summary>
        /// Nullable like FechaInicio, so a missing bound reads as null rather than as a sentinel
        /// date.
        /// </summary>
        private Nullable<System.DateTime> _FechaMinimaAgenda;
        public Nullable<System.DateTime> FechaMinimaAgenda
        {
            get { return _FechaMinimaAgenda; }
            set { _FechaMinimaAgenda = value; }
        }
        private Nullable<System.DateTime> _FechaMaximaAgenda;
        public Nullable<System.DateTime> FechaMaximaAgenda
        {
            get { return _FechaMaximaAgenda; }
            set { _FechaMaximaAgenda = value; }
        }
        /// <summary>
        /// Not tied to DocenteID. Setting DocenteID to 15 leaves this string unchanged, so the two
        /// can disagree unless both are assigned.
        /// </summary>
        private string _DocenteIDString;
        public string DocenteIDString
        {
            get { return _DocenteIDString; }
            set { _DocenteIDString = value; }
        }
        /// <summary>
        /// Non-nullable, unlike Fecha. An unassigned value reads as DateTime.MinValue, which is the
        /// only sign that it was never set. The same holds for FechaHoraFin.
        /// </summary>
        private DateTime _FechaHoraInicio;
        public DateTime FechaHoraInicio
        {
            get { return _FechaHoraInicio; }
            set { _FechaHoraInicio = value; }
        }
        private DateTime _FechaHoraFin;
        public DateTime FechaHoraFin
        {
            get { return _FechaHoraFin; }
            set { _FechaHoraFin = value; }
        }

        /// <summary>
        /// Backing field that the getter overwrites on every read. It does not keep its value
        /// between reads.
        /// </summary>
        private Color _ColorPintadoAula;
        public Color ColorPintadoAula
        {
            get
            {
                // The result depends only on ColorAula. A null or empty string, for example "" or
                // null, takes the first branch. Any other text is handed to ConvertirDeHexaARGB.
                if (string.IsNullOrEmpty(this.ColorAula))
                {
                    // Called again on each read while ColorAula stays empty, so an earlier result
                    // is not reused.
                    _ColorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    // Convert.ToString on a string returns that same string, so ColorAula reaches
                    // ConvertirDeHexaARGB exactly as stored.
                    _ColorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(this.ColorAula));
                }

                return _ColorPintadoAula;
            }
            set
            {
                // Only changes the backing field. The next get replaces it with a value computed
                // from ColorAula, so to change the color that readers see, assign ColorAula
                // instead.
                _ColorPintadoAula = value;
            }
        }

        private Color _ColorPintadoMateria;
        public Color ColorPintadoMateria
        {
            get
            {
                // Same rule as ColorPintadoAula, driven by ColorMateria. An empty or null
                // ColorMateria calls GenerarColoresAleatorios on each read, and any other text
                // goes to ConvertirDeHexaARGB.
                if (string.IsNullOrEmpty(this.ColorMateria))
                {
                    _ColorPintadoMateria = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    _ColorPintadoMateria = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(this.ColorMateria));
                }

                return _ColorPintadoMateria;
            }
            set
            {
                // Like the ColorPintadoAula setter, this assignment lasts only until the next read
                // recomputes the value from ColorMateria.
                _ColorPintadoMateria = value;
            }
        }
        

        /// <summary>
        /// The description strings from here on are stored as assigned. None of them is built from
        /// the date, time or name members.
        /// </summary>
        private string _DescripcionHorario;
        public string DescripcionHorario
        {
            get { return _DescripcionHorario; }
            set { _DescripcionHorario = value; }
        }
        private string _DescripcionHorarioDocente;
        public string DescripcionHorarioDocente
        {
            get { return _DescripcionHorarioDocente; }
            set { _DescripcionHorarioDocente = value; }
        }
        private string _DescripcionHorarioDocenteSimplificado;
        public string DescripcionHorarioDocenteSimplificado
        {
            get { return _DescripcionHorarioDocenteSimplificado; }
            set { _DescripcionHorarioDocenteSimplificado = value; }
        }
        private string _DescripcionHorarioPorGrupo;
        public string DescripcionHorarioPorGrupo
        {
            get { return _DescripcionHorarioPorGrupo; }
            set { _DescripcionHorarioPorGrupo = value; }
        }
        /// <summary>
        /// Plain text, not computed from HoraInicio and HoraFin. Changing either time leaves this
        /// string as it was.
        /// </summary>
        private string _HoraInicioFin;
        public string HoraInicioFin
        {
            get { return _HoraInicioFin; }
            set { _HoraInicioFin = value; }
        }
    }
}
