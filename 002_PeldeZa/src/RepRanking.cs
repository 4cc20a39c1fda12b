/*
 * Holds one row of values in a mutable class: every public property reads and writes its own
 * private field with no checks, so other code fills it field by field after the parameterless
 * constructor and reads it back. Nothing here computes or relates the values, including
 * PromedioSemestre and PromedioFinal.
 */
namespace PeldeZa
{
    public class RepRanking
    {
        /// <summary>
        /// short holds -32768 to 32767, and an int cast into it wraps in an unchecked context, so
        /// (short)40000 becomes -25536.
        /// </summary>
        private short _PeriodoID;
        /// <summary>
        /// byte holds 0 to 255 and reads 0 until set.
        /// </summary>
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private string _NombreMateria;
        private int _AlumnoID;
        private string _NombresCompletosAlumno;
        private short _CantMaterias;
        /// <summary>
        /// _NotaFinal is an int while the two averages below are decimal, so assigning one of those
        /// here needs an explicit cast that drops the fraction, e.g. (int)14.6m gives 14.
        /// </summary>
        private int _NotaFinal;
        private decimal _PromedioSemestre;
        private decimal _PromedioFinal;


        public RepRanking() { }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public byte SemestreID
        {
            get { return _SemestreID; }
            set { this._SemestreID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { this._CarreraID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { this._MateriaID = value; }
        }

        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { this._NombreMateria = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { this._AlumnoID = value; }
        }

        public string NombresCompletosAlumno
        {
            get { return _NombresCompletosAlumno; }
            set { this._NombresCompletosAlumno = value; }
        }

        public short CantMaterias
        {
            get { return _CantMaterias; }
            set { this._CantMaterias = value; }
        }

        public int NotaFinal
        {
            get { return _NotaFinal; }
            set { this._NotaFinal = value; }
        }

        public decimal PromedioSemestre
        {
            get { return _PromedioSemestre; }
            set { this._PromedioSemestre = value; }
        }

        public decimal PromedioFinal
        {
            get { return _PromedioFinal; }
            set { this._PromedioFinal = value; }
        }
    }
}
