/*
 * Carries the values of one grade record as a mutable object: an identifier, a set of academic
 * keys, the grade itself, its date, and the creation and last-change stamps with the users who
 * made them. Each property reads and writes its own private field directly, so no value is
 * checked, converted or derived, and the order in which properties are assigned makes no
 * difference. A new instance starts with zeros in the numeric keys and grade, null in the strings,
 * and DateTime.MinValue in the three dates until a caller sets them.
 */
using System;

namespace PeldeZa
{
    public class RegistroNotaSubsanacion
    {
        #region Atributos

        private int registroNotaSubsanacionID;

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

        private decimal nota;

        private DateTime fechaNota;

        private DateTime fechaAlta;

        private DateTime fechaUltMod;

        private string usuarioAltaID;

        private string usuarioModID;

        private short sucursalID;

        private string empresaID;

        #endregion
        #region Propiedades

        /// <summary>
        /// The public name RegistroNotasSubsanacionID differs by one letter from the field
        /// registroNotaSubsanacionID, so any code that matches properties by name must use this
        /// exact spelling.
        /// </summary>
        public int RegistroNotasSubsanacionID
        {
            get { return registroNotaSubsanacionID; }
            set { registroNotaSubsanacionID = value; }
        }

        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }

        public Int16 PeriodoID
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

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public Int16 MateriaID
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

        /// <summary>
        /// Nota is a decimal with no range or precision rule, so a negative value or one with many
        /// decimals is stored as given.
        /// </summary>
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

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        /// <summary>
        /// Setting the other properties does not update FechaUltMod; it changes only when assigned
        /// directly, and the same holds for UsuarioAltaID and UsuarioModID.
        /// </summary>
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        #endregion
    }
}
