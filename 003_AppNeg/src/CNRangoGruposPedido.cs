/*
 * Holds three counts set by the caller: CantAlumnos, CantAlumnosXGrupo and CantTotalGrupos. Each
 * property only stores and returns its backing field. Nothing checks the values or derives
 * CantTotalGrupos from the other two, so any relation between the three is kept by the caller.
 */
namespace AppNeg
{
    public class CNRangoGruposPedido
    {

        private int fCantAlumnos;
        private int fCantAlumnosXGrupo;
        private int fCantTotalGrupos;

        public CNRangoGruposPedido() { }

        public int CantAlumnos
        {
            set
            {
                fCantAlumnos = value;
            }
            get
            {
                return fCantAlumnos;
            }
        }

        public int CantAlumnosXGrupo
        {
            set
            {
                fCantAlumnosXGrupo = value;
            }
            get
            {
                return fCantAlumnosXGrupo;
            }
        }

        public int CantTotalGrupos
        {
            set
            {
                fCantTotalGrupos = value;
            }
            get
            {
                return fCantTotalGrupos;
            }

        }
    }
}
