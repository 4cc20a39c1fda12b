/*
 * Pairs a string Tipo with an int ID, both settable and returned unchanged; an instance with
 * nothing set has Tipo null and ID 0.
 */
namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados del stored usp_Get_Registros_Notas_Asistencias_X_Alumno.
    /// </summary>
    public class uspGetRegistrosNotasAsistenciasXAlumno
    {
        private string tipo;
        private int id;

        public uspGetRegistrosNotasAsistenciasXAlumno() { }

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
    }
}
