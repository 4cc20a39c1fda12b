/*
 * Holds one row keyed by an int AlumnoID and an Int16 MateriaID, as get/set properties with no
 * logic. NotaFinal and PorAsis are strings, so numeric comparison or sorting needs parsing first,
 * because as text "9" sorts after "10".
 */
using System;

namespace PeldeZa
{
    public class ENTDocNomActasAluNotaAsis
    {
        public ENTDocNomActasAluNotaAsis()
        {
        }

        private int _AlumnoID;
        private Int16 _MateriaID;
        private string _NotaFinal;
        private string _PorAsis;
        private string _Observaciones;
        private int _TotalRetirados;
        public int AlumnoID { set { _AlumnoID = value; }get { return _AlumnoID; } }
        public Int16 MateriaID { set { _MateriaID = value; }get { return _MateriaID; } }
        public string NotaFinal { set { _NotaFinal = value; }get { return _NotaFinal; } }
        public string PorAsis { set { _PorAsis = value; }get { return _PorAsis; } }
        public string Observaciones { set { _Observaciones = value; }get { return _Observaciones; } }
        public int TotalRetirados { set { _TotalRetirados = value; }get { return _TotalRetirados; } }
    }
}
