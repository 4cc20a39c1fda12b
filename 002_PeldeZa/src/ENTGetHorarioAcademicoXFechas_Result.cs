/*
 * Holds one row of data in auto-properties and adds three computed properties that derive display
 * values when read. ColorPintadoAula and ColorPintadoMateria turn the strings ColorAula and
 * ColorMateria into System.Drawing.Color values through CNFuncionesEntidad. NombreMesAbreviado
 * turns the month of Fecha into a name the same way. These getters read other properties, so
 * ColorAula, ColorMateria and Fecha must be set before the derived values are read.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    public class ENTGetHorarioAcademicoXFechas_Result
    {
        #region Miembros
        /// <summary>
        /// Backing field for ColorPintadoAula. Each get overwrites it, so a value stored by the
        /// setter lasts only until the next read.
        /// </summary>
        Color colorPintadoAula;
        Color colorPintadoMateria;
        /// <summary>
        /// Starts empty, but the getter always replaces it before returning, so this initial value
        /// is never returned.
        /// </summary>
        string nombreMesAbreviado = string.Empty;
        #endregion

        #region Propiedades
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
        /// Nullable. NombreMesAbreviado checks HasValue before it reads Month.
        /// </summary>
        public Nullable<DateTime> Fecha { get; set; }

        public byte DiaID { get; set; }

        public TimeSpan HoraInicio { get; set; }

        public TimeSpan HoraFin { get; set; }

        public DateTime FechaHoraInicioMarcacion { get; set; }

        public DateTime FechaHoraFinMarcacion { get; set; }

        public string DireccionAulaAux { get; set; }

        public string ConfirmadoSN { get; set; }

        public string Referencia { get; set; }

        public string Observaciones { get; set; }

        /// <summary>
        /// A non-nullable DateTime that is never assigned stays at DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime FechaHoraConfirmacion { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        public string NombrePeriodo { get; set; }

        public string NombreCarrera { get; set; }

        public string TipoPlanID { get; set; }

        public string NombreMateria { get; set; }

        /// <summary>
        /// Input to ColorPintadoMateria. A null or empty string selects GenerarColoresAleatorios,
        /// and any other text goes to ConvertirDeHexaARGB.
        /// </summary>
        public string ColorMateria { get; set; }

        public string NombreCompletoDocente { get; set; }

        public string NombreAula { get; set; }

        public string TipoAulaID { get; set; }

        public string DireccionAula { get; set; }

        /// <summary>
        /// Input to ColorPintadoAula, with the same null-or-empty rule as ColorMateria.
        /// </summary>
        public string ColorAula { get; set; }

        public string TipoTemaID { get; set; }

        public string NombreTema { get; set; }

        public Nullable<DateTime> FechaInicio { get; set; }

        public Nullable<DateTime> FechaFin { get; set; }

        public string AliasSeccion { get; set; }

        public string TituloCiclo { get; set; }

        public string UrlReunion { get; set; }

        public string UrlGrabacion { get; set; }

        public string EstadoHorarioID { get; set; }

        public DateTime ParamFechaInicio { get; set; }

        public DateTime ParamFechaFin { get; set; }

        public int RegistroAsistenciaID { get; set; }

        public string DocenteIDString { get; set; }

        public DateTime FechaHoraInicio { get; set; }

        public DateTime FechaHoraFin { get; set; }

        /// <summary>
        /// The getter recomputes on every read and ignores whatever the setter stored. Reading it
        /// twice calls CNFuncionesEntidad twice.
        /// </summary>
        public Color ColorPintadoAula
        {
            set
            {
                colorPintadoAula = value;
            }
            get
            {
                // IsNullOrEmpty treats null and "" alike. A whitespace-only value such as " " is
                // not empty, so it goes to ConvertirDeHexaARGB.
                if (string.IsNullOrEmpty(ColorAula))
                {
                    colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorAula));
                }


                return colorPintadoAula;
            }
        }

        /// <summary>
        /// Works like ColorPintadoAula, but reads ColorMateria and writes colorPintadoMateria.
        /// </summary>
        public Color ColorPintadoMateria
        {
            set
            {
                colorPintadoMateria = value;
            }
            get
            {
                if (string.IsNullOrEmpty(ColorMateria))
                {
                    colorPintadoMateria = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    colorPintadoMateria = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorMateria));
                }


                return colorPintadoMateria;
            }
        }

        public string DescripcionHorario { get; set; }

        public string DescripcionHorarioDocente { get; set; }


        public string DescripcionHorarioDocenteSimplificado { get; set; }

        public string DescripcionHorarioPorGrupo { get; set; }

        /// <summary>
        /// Plain text that is set separately from HoraInicio and HoraFin. Nothing in this class
        /// keeps it in step with them.
        /// </summary>
        public string HoraInicioFin { get; set; }

        /// <summary>
        /// Passes Fecha.Value.Month, which is always 1 to 12, to mpNombreMesAbreviado. For example,
        /// a Fecha in March passes 3. As with the color properties, the setter's value is replaced
        /// on the next read.
        /// </summary>
        public string NombreMesAbreviado
        {
            set
            {
                nombreMesAbreviado = value;
            }

            get
            {
                // A row without a date gives an empty month name.
                nombreMesAbreviado = Fecha.HasValue ? CNFuncionesEntidad.mpNombreMesAbreviado(Fecha.Value.Month) : string.Empty;
                return nombreMesAbreviado;
            }
        }

        public TimeSpan Tardanza { get; set; }

        public string NombreEmpresa { get; set; }

        public string RUC { get; set; }



        #endregion
    }
}
