/*
 * Holds one row that pairs a day and session, given by ID and text, with a selection flag and
 * seven separate boolean flags, all as plain get/set properties. Nothing links DiaID to the seven
 * flags or to NombreDia, so setting DiaID does not switch any flag on, and several flags may be
 * true at once. A new instance has every flag false, every number 0 and every string null.
 */
using System;


namespace PeldeZa
{
    public class EntDisponibilidadDocenteDiaSesion
    {
        private short _HorarioAcaID;
        private short _FechaGrupoID;
        private Byte _DiaID;
        private string _NombreDia;
        private Byte _SesionID;
        private string _TipoSesionID;
        private string _NombreSesion;
        /// <summary>
        /// SeleccionadoSN is a bool, so it holds only true or false and starts false. It is
        /// independent of the seven flags below.
        /// </summary>
        private bool _SeleccionadoSN;
        /// <summary>
        /// Each of these seven flags is stored on its own: setting one leaves the others unchanged,
        /// and this class accepts a row with all seven false.
        /// </summary>
        private bool _LUN;
        private bool _MAR;
        private bool _MIE;
        private bool _JUE;
        private bool _VIE;
        private bool _SAB;
        private bool _DOM;

        public EntDisponibilidadDocenteDiaSesion()
        {

        }

        #region Propiedades

        public short HorarioAcaID
        {
            get { return _HorarioAcaID; }
            set { _HorarioAcaID = value; }
        }

        public short FechaGrupoID
        {
            get { return _FechaGrupoID; }
            set { _FechaGrupoID = value; }
        }

        public byte DiaID
        {
            get { return _DiaID; }
            set { _DiaID = value; }
        }

        public string NombreDia
        {
            get { return _NombreDia; }
            set { _NombreDia = value; }
        }

        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }

        public string TipoSesionID
        {
            get { return _TipoSesionID; }
            set { _TipoSesionID = value; }
        }

        public string NombreSesion
        {
            get { return _NombreSesion; }
            set { _NombreSesion = value; }
        }

        public bool SeleccionadoSN
        {
            get { return _SeleccionadoSN; }
            set { _SeleccionadoSN = value; }
        }

        public bool LUN
        {
            get { return _LUN; }
            set { _LUN = value; }
        }

        public bool MAR
        {
            get { return _MAR; }
            set { _MAR = value; }
        }

        public bool MIE
        {
            get { return _MIE; }
            set { _MIE = value; }
        }

        public bool JUE
        {
            get { return _JUE; }
            set { _JUE = value; }
        }

        public bool VIE
        {
            get { return _VIE; }
            set { _VIE = value; }
        }

        public bool SAB
        {
            get { return _SAB; }
            set { _SAB = value; }
        }

        public bool DOM
        {
            get { return _DOM; }
            set { _DOM = value; }
        }


        #endregion
    }
}
