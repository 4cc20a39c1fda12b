/*
 * Holds one row of academic schedule data with dates as a flat set of settable properties, plus
 * three computed ones. ColorPintadoAula and ColorPintadoMateria rebuild a System.Drawing.Color
 * through CNFuncionesEntidad from the ColorAula and ColorMateria strings on every read.
 * NombreMesAbreviado derives a short month name from Fecha when Fecha has a value. The description
 * strings and HoraInicioFin are plain storage that whatever fills the row must set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
namespace PeldeZa
{
    public class ENTGetHorarioAcademicoParametrosYFechas_Result
    {
        /// <summary>
        /// Backing field for ColorPintadoAula; the getter assigns it in both branches before
        /// returning, so a value stored through the setter is never what a read returns.
        /// </summary>
        private System.Drawing.Color _colorPintadoAula;
        private System.Drawing.Color _colorPintadoMateria;
        /// <summary>
        /// Starts as string.Empty so NombreMesAbreviado returns an empty string, not null, when
        /// Fecha is null and the setter was never called.
        /// </summary>
        private string _nombreMesAbreviado = string.Empty;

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
        /// Nullable, unlike the DateTime properties below; NombreMesAbreviado only overrides its
        /// stored name when this has a value.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public byte DiaID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a row that never assigns it reads as DateTime.MinValue; the
        /// same holds for FechaHoraFinMarcacion, FechaHoraConfirmacion, FechaHoraInicio and
        /// FechaHoraFin.
        /// </summary>
        public DateTime FechaHoraInicioMarcacion { get; set; }
        public DateTime FechaHoraFinMarcacion { get; set; }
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
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoHorarioID { get; set; }
        public int RegistroAsistenciaID { get; set; }
        public string DocenteIDString { get; set; }
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }

        public System.Drawing.Color ColorPintadoAula
        {
            get
            {
                // A null or empty ColorAula falls back to GenerarColoresAleatorios, which is
                // called again on each read rather than cached, because the field is reassigned
                // every time.
                if (string.IsNullOrEmpty(ColorAula))
                {
                    _colorPintadoAula = CNFuncionesEntidad.GenerarColoresAleatorios();


                }
                else
                {
                    // Any non-empty text goes to ConvertirDeHexaARGB; Convert.ToString on a string
                    // returns that same string, so the text passes through unchanged, and this
                    // getter catches nothing if the conversion throws.
                    _colorPintadoAula = CNFuncionesEntidad.ConvertirDeHexaARGB(Convert.ToString(ColorAula));
                }
                return _colorPintadoAula;
            }
            set
            {
                // The stored value lasts only until the next get, which overwrites
                // _colorPintadoAula before returning.
                _colorPintadoAula = value;
            }
        }
        public System.Drawing.Color ColorPintadoMateria
        {
            get
            {
                // Same rule as ColorPintadoAula, driven by ColorMateria: non-empty text is
                // converted, while null or empty calls GenerarColoresAleatorios on every read.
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
                // Overwritten by the next get, so setting this has no visible effect on reads.
                _colorPintadoMateria = value;
            }
        }
        /// <summary>
        /// None of these strings are derived from the other properties in this type; they stay null
        /// until assigned.
        /// </summary>
        public string DescripcionHorario { get; set; }
        public string DescripcionHorarioDocente { get; set; }
        public string DescripcionHorarioDocenteSimplificado { get; set; }
        public string DescripcionHorarioPorGrupo { get; set; }

        public string HoraInicioFin { get; set; }

        public string NombreMesAbreviado
        {
            get {
                // Fecha is nullable, so the name is computed only when Fecha has a value; otherwise
                // the stored name is returned. When Fecha has a value, the setter's value is replaced
                // on the next read, because the name is recomputed from Fecha.Value.Month each time.
                if (Fecha.HasValue)
                    _nombreMesAbreviado = CNFuncionesEntidad.mpNombreMesAbreviado(Fecha.Value.Month);
                return  _nombreMesAbreviado;
            }
            set { _nombreMesAbreviado = value; } }



    }
}
