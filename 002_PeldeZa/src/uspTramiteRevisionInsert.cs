/*
 * Keeps a single int, UltimoIDRevision, that reads zero until set and accepts any int without
 * checks.
 */
namespace PeldeZa
{
    public class uspTramiteRevisionInsert
    {
        private int _UltimoIDRevision;
        public uspTramiteRevisionInsert()
        {

        }

        public int UltimoIDRevision
        {
            get { return _UltimoIDRevision; }
            set { _UltimoIDRevision = value; }
        }
    }
}
