/*
 * Holds one assignment row with its lesson, grading criterion, course keys, teacher and display
 * fields. Two properties derive their values on read instead of returning what was set:
 * DescripcionTareaCorta trims the description and DesarrolloID mirrors LeccionDesarrolloID.
 */
using System;

namespace PeldeZa
{
    public class ENTGetTarea_Result
    {
        public int TareaID { get; set; }
        public int LeccionID { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public int RegistroNotasID { get; set; }
        public int CriterioID { get; set; }
        public string TituloTarea { get; set; }
        public string DescripcionTarea { get; set; }
        /// <summary>
        /// Public, and also the backing store for DescripcionTareaCorta, which rewrites it on every
        /// get.
        /// </summary>
        public string vDescripcionTareaCorta { get; set; }
        public string DescripcionTareaCorta {
            get
            {
                // Math.Min keeps Substring inside the string: a 120-character description gives
                // its first 50 characters, and a 30-character one comes back whole.
                // DescripcionTarea must be non-null, or reading Length throws.
                int vMaxLength = Math.Min(DescripcionTarea.Length, 50);
                vDescripcionTareaCorta = DescripcionTarea.Substring(0, vMaxLength);
                return vDescripcionTareaCorta;
            }
            set
            {
                vDescripcionTareaCorta = value;
            }
        }
        public bool Calificable { get; set; }
        public bool RestringirFecha { get; set; }
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }
        public bool BancoTarea { get; set; }
        public string TituloLeccion { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public string TipoCriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        public byte UnidadID { get; set; }
        public string TituloDesarrollo { get; set; }
        protected Nullable<int> _DesarrolloID;
        public Nullable<int> DesarrolloID { get {

                // The getter copies LeccionDesarrolloID each time, so a read never yields null.
                // With LeccionDesarrolloID 0 it returns 0, and any value set earlier is replaced.
                _DesarrolloID = LeccionDesarrolloID;

                return _DesarrolloID;

            }
            set {
                _DesarrolloID = value;
            } }
        public string NotaAlumno { get; set; }
        public bool NotaGuardada { get; set; }
        public string EstadoID { get; set; }
        public bool VisibleTarea { get; set; }
    }
}
