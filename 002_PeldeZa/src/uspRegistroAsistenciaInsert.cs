/*
 * Holds a single int, UltimoIDAsistencia, which reads zero on a new instance and keeps whatever
 * int is assigned.
 */
namespace PeldeZa
{
    public class uspRegistroAsistenciaInsert
    {
        private int _UltimoIDAsistencia;
        public uspRegistroAsistenciaInsert()
        {

        }

        public int UltimoIDAsistencia
        {
            get { return _UltimoIDAsistencia; }
            set { _UltimoIDAsistencia = value; }
        }
    }
}
