/*
 * Extends uspGetAgendaDetalleDia with enrolment and attendance counts, two Decimal percentages, a
 * cycle description and per-row AlumnoID, NombresAlumno and AsistioSN values, all as plain
 * settable properties. The percentages are stored as given, not computed from the counts. For
 * example, setting CantAluMatVigentes to 30 and CantAluMatriculados to 40 leaves
 * PorVigenteVsMatriculados at 0 until it is assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAgendaDetalleDiaNuevo_Result:uspGetAgendaDetalleDia
    {
        private Int32 _CantAluAsisEnFecha;
        public Int32 CantAluAsisEnFecha
        {
            get { return _CantAluAsisEnFecha; }
            set { _CantAluAsisEnFecha = value; }
        }
        private Int32 _CantAluMatriculados;
        public Int32 CantAluMatriculados
        {
            get { return _CantAluMatriculados; }
            set { _CantAluMatriculados = value; }
        }
        private Int32 _CantAluMatVigentes;
        public Int32 CantAluMatVigentes
        {
            get { return _CantAluMatVigentes; }
            set { _CantAluMatVigentes = value; }
        }
        private Int32 _CantAluMatRetirados;
        public Int32 CantAluMatRetirados
        {
            get { return _CantAluMatRetirados; }
            set { _CantAluMatRetirados = value; }
        }
        /// <summary>
        /// No range or scale is enforced. Whether 75 or 0.75 is stored depends entirely on what the
        /// caller assigns.
        /// </summary>
        private Decimal _PorVigenteVsMatriculados;
        public Decimal PorVigenteVsMatriculados
        {
            get { return _PorVigenteVsMatriculados; }
            set { _PorVigenteVsMatriculados = value; }
        }
        private Decimal _PorAsistentesVsVigentes;
        public Decimal PorAsistentesVsVigentes
        {
            get { return _PorAsistentesVsVigentes; }
            set { _PorAsistentesVsVigentes = value; }
        }
        private string _DescriCiclo;
        public string DescriCiclo
        {
            get { return _DescriCiclo; }
            set { _DescriCiclo = value; }
        }
        private Int32 _AlumnoID;
        public Int32 AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        private string _NombresAlumno;
        public string NombresAlumno
        {
            get { return _NombresAlumno; }
            set { _NombresAlumno = value; }
        }
        private string _AsistioSN;
        public string AsistioSN
        {
            get { return _AsistioSN; }
            set { _AsistioSN = value; }
        }
        /// <summary>
        /// Auto-properties with compiler-generated backing fields. They behave like the other
        /// properties and default to null.
        /// </summary>
        public string EstadoMateriaID { get; set; }
        public string TipoFechaID { get; set; }
    }
}
