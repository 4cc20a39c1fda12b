/*
 * Holds one set of values per instance in private fields behind get/set properties that store and
 * return values unchanged. The fields from TipoID to AlumnoID have the same names and types as in
 * uspGetRegistroNotasSubsaIngreso, and apart from its own ID it adds only Nota and FechaNota.
 * System is imported for DateTime, the only type used here that needs it.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados del stored usp_Get_Registro_NotasSubsanacion.
    /// </summary>
    public class uspGetRegistroNotasSubsanacion
    {
        private int registroNotasSubsanacionID;
        private string tipoID;
        private short periodoID;
        private int docenteID;
        private byte semestreID;
        private short carreraID;
        private short materiaID;
        private byte turnoID;
        private string seccionID;
        private byte unidadID;
        private int alumnoID;
        /// <summary>
        /// Nota is decimal, which keeps base-10 fractions exact, so 0.1 plus 0.2 stores exactly
        /// 0.3, unlike double.
        /// </summary>
        private decimal nota;
        /// <summary>
        /// FechaNota is a non-nullable DateTime, so an instance where it was never set reports
        /// DateTime.MinValue rather than null, unlike FechaInicio in uspGetRegistroNotasXPeriodo,
        /// which is nullable.
        /// </summary>
        private DateTime fechaNota;

        /// <summary>
        /// With no arguments the constructor sets nothing, so TipoID and SeccionID stay null and
        /// every numeric field stays 0 until assigned.
        /// </summary>
        public uspGetRegistroNotasSubsanacion() { }

        public int RegistroNotasSubsanacionID
        {
            get { return registroNotasSubsanacionID; }
            set { registroNotasSubsanacionID = value; }
        }

        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public decimal Nota
        {
            get { return nota; }
            set { nota = value; }
        }

        public DateTime FechaNota
        {
            get { return fechaNota; }
            set { fechaNota = value; }
        }
    }
}
