/*
 * Holds one row of academic schedule data as settable properties. It matches the dated row type
 * except that it lacks FechaHoraInicioMarcacion, FechaHoraFinMarcacion, UrlReunion, UrlGrabacion,
 * EstadoHorarioID, RegistroAsistenciaID and NombreMesAbreviado, and it adds
 * DescripcionHorarioAlumno. Its two colour properties use the same getter logic: each read
 * rebuilds the Color from ColorAula or ColorMateria via CNFuncionesEntidad. Because of that, the
 * backing fields never keep a set value across a read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
namespace PeldeZa
{
    public class ENTGetHorarioAcademicoParametros_Result
    {
        /// <summary>
        /// Both fields are reassigned by their getters in every branch, so they only hold the
        /// result of the latest read or set.
        /// </summary>
        private System.Drawing.Color _colorPintadoAula;
        private System.Drawing.Color _colorPintadoMateria;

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
        /// Nullable, but nothing in this type reads it; FechaHoraInicio and FechaHoraFin below are
        /// plain DateTime and read as DateTime.MinValue if never assigned.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public byte DiaID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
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
        public string ColorAula { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string AliasSeccion { get; set; }
        public string TituloCiclo { get; set; }
        public string DocenteIDString { get; set; }
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }


        public System.Drawing.Color ColorPintadoAula
        {
            get
            {
                // Null or empty ColorAula falls back to GenerarColoresAleatorios, called anew on
                // every read; the result is not reused later because the field is reassigned
                // first.
                if (string.IsNullOrEmpty(ColorAula))
                {
                    _colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();


                }
                else
                {
                    // Non-empty text reaches ConvertirDeHexaARGB unchanged, since Convert.ToString
                    // of a string returns it as is; any exception from the conversion propagates
                    // out of the getter.
                    _colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorAula));
                }
                return _colorPintadoAula;
            }
            set
            {
                // Kept only until the next get, which replaces _colorPintadoAula before returning
                // it.
                _colorPintadoAula = value;
            }
        }
        public System.Drawing.Color ColorPintadoMateria
        {
            get
            {
                // Same choice for ColorMateria: empty or null uses GenerarColoresAleatorios on
                // each read, and anything else is converted from text.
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
                // Overwritten on the next read, so a value set here is never returned by the
                // getter.
                _colorPintadoMateria = value;
            }
        }
        public string DescripcionHorario { get; set; }
        public string DescripcionHorarioDocente { get; set; }
        public string DescripcionHorarioDocenteSimplificado { get; set; }
        public string DescripcionHorarioPorGrupo { get; set; }
        /// <summary>
        /// Only this row type has this property; like the other description strings and
        /// HoraInicioFin, it is stored as given and stays null until assigned.
        /// </summary>
        public string DescripcionHorarioAlumno { get; set; }
        public string HoraInicioFin { get; set; }


    }
}
