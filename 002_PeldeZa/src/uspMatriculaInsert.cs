/*
 * Carries one decimal value through the UltimaMatriculaID property, which reads zero until a
 * caller assigns it.
 */
namespace PeldeZa
{
    public class uspMatriculaInsert
    {
        private decimal _UltimaMatriculaID;

        public uspMatriculaInsert()
        {

        }

        public decimal UltimaMatriculaID
        {
            get { return _UltimaMatriculaID; }
            set { _UltimaMatriculaID = value; }
        }
    }
}
