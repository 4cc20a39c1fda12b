/*
 * Stores a single decimal exposed as UltimoIDPermisoSub; a fresh instance reads zero, and each set
 * replaces it.
 */
namespace PeldeZa
{
    public class uspPermisosSubInsert
    {
        private decimal _UltimoIDPermisoSub;
        public uspPermisosSubInsert()
        {

        }

        public decimal UltimoIDPermisoSub
        {
            get { return _UltimoIDPermisoSub; }
            set { _UltimoIDPermisoSub = value; }
        }
    }
}
