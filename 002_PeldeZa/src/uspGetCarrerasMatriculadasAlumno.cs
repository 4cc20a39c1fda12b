/*
 * Holds one student's enrolment in a program for a period as a mutable object. Each property gets
 * and sets its own private field with no checks. Unset numbers read as 0, and unset strings read
 * as null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCarrerasMatriculadasAlumno
    {
        private int _alumnoID;
        /// <summary>
        /// PeriodoID and CarreraID are shorts, limited to the range -32768 to 32767.
        /// </summary>
        private short _periodoID;
        private short _carreraID;
        private string _nombreCarrera;
        private string _tipoPlanID;
        private string _tipoCarreraID;

        public int AlumnoID { get => _alumnoID; set => _alumnoID = value; }

        public short PeriodoID { get => _periodoID; set => _periodoID = value; }

        public short CarreraID { get => _carreraID; set => _carreraID = value; }

        public string NombreCarrera { get => _nombreCarrera; set => _nombreCarrera = value; }

        public string TipoPlanID { get => _tipoPlanID; set => _tipoPlanID = value; }

        public string TipoCarreraID { get => _tipoCarreraID; set => _tipoCarreraID = value; }
    }
}
