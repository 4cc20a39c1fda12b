/*
 * Holds one row of a teacher's academic schedule result as a flat set of settable properties:
 * identifiers, names, times, dates and links, plus a few display values. Only three members
 * compute anything. ColorPintadoAula and ColorPintadoMateria turn the ColorAula and ColorMateria
 * strings into a System.Drawing.Color through CNFuncionesEntidad, and NombreMesAbreviado turns the
 * month of Fecha into a name the same way. These are recomputed on each read rather than cached,
 * so they follow later changes to their source string or date, and no call order is required.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ENTGetHorarioAcademicoDocente_Result
    {
        /// <summary>
        /// Backing fields for the two color properties. Each getter overwrites its field before
        /// returning it, so the field only ever holds the last computed color.
        /// </summary>
        private System.Drawing.Color _colorPintadoAula;
        private System.Drawing.Color _colorPintadoMateria;
        private string _nombreMesAbreviado = string.Empty;

        #region PROPIEDADES

        public int HorarioAcademicoID { get; set; }
        public short PensunID { get; set; }
        public short PlanCurricularID { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public short AulaID { get; set; }
        public string NombreDia { get; set; }
        public byte SemanaID { get; set; }
        public int TemaID { get; set; }
        /// <summary>
        /// Nullable. While it is null, NombreMesAbreviado falls back to its stored value. When it
        /// is set, for example to a date in March, Month is 3, and that number is what gets passed
        /// to mpNombreMesAbreviado.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public byte DiaID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public System.DateTime FechaHoraInicioMarcacion { get; set; }
        public System.DateTime FechaHoraFinMarcacion { get; set; }
        public string DireccionAulaAux { get; set; }
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public System.DateTime FechaHoraConfirmacion { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public string NombrePeriodo { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string NombreCompletoDocente { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string DireccionAula { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoAulaID { get; set; }
        /// <summary>
        /// Read by ColorPintadoAula: a null or empty value selects GenerarColoresAleatorios instead
        /// of hex parsing.
        /// </summary>
        public string ColorAula { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string AliasSeccion { get; set; }
        public string TituloCiclo { get; set; }
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoHorarioID { get; set; }
        public int RegistroAsistenciaID { get; set; }
        public string DocenteIDString { get; set; }


        #endregion

        #region PROPIEDADES COMPLEMENTARIAS

        /// <summary>
        /// FechaHoraInicio and FechaHoraFin are plain auto-properties. Nothing in this class
        /// derives them from Fecha, HoraInicio or HoraFin, so they stay default(DateTime) unless a
        /// caller sets them.
        /// </summary>
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }
        public System.Drawing.Color ColorPintadoAula
        {
            // Recomputed on every read. A null or empty ColorAula yields
            // GenerarColoresAleatorios(), and any other text is passed to ConvertirDeHexaARGB.
            // Because both branches assign the field, a color stored through the setter is never
            // returned by a later get.
            get
            {
                if (string.IsNullOrEmpty(ColorAula))
                {
                    _colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    _colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorAula));

                }

                return _colorPintadoAula;
            }
            set
            {
                _colorPintadoAula = value;
            }
        }
        /// <summary>
        /// Follows the same rule as ColorPintadoAula, driven by ColorMateria instead: an empty or
        /// null value takes the generated color, and any other text is parsed as hex on each get.
        /// </summary>
        public System.Drawing.Color ColorPintadoMateria
        {


            get
            {
                if (string.IsNullOrEmpty(ColorMateria))
                {
                    _colorPintadoMateria = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    _colorPintadoMateria = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorMateria));

                }

                return _colorPintadoMateria;
            }
            set
            {
                _colorPintadoMateria = value;
            }
        }
        /// <summary>
        /// These description strings and HoraInicioFin are not built in this class; they are null
        /// until a caller assigns them.
        /// </summary>
        public string DescripcionHorario { get; set; }
        public string DescripcionHorarioDocente { get; set; }
        public string DescripcionHorarioDocenteSimplificado { get; set; }
        public string DescripcionHorarioPorGrupo { get; set; }
        public string HoraInicioFin { get; set; }
        /// <summary>
        /// Derived from Fecha on every read while Fecha has a value; a value set through the setter
        /// is then ignored by later gets, and is returned only while Fecha is null.
        /// </summary>
        public string NombreMesAbreviado {
            get { 
            // Fecha is nullable: the name is computed only when it has a value; otherwise the
            // stored name (string.Empty unless set) is returned.
            if (this.Fecha.HasValue)
                _nombreMesAbreviado = CNFuncionesEntidad.mpNombreMesAbreviado(this.Fecha.Value.Month);
                return _nombreMesAbreviado;
            }
            set {
                _nombreMesAbreviado = value;
            }
        }

        #endregion

    }
}
