/*
 * Stores thirteen values in a mutable class where each property is a straight get/set over its
 * field; the constructor sets nothing, so ints read 0, strings null and both DateTimes
 * DateTime.MinValue until assigned. ReunionDetalle declares an int ReunionID of the same type as
 * this one, so a value copies across without a cast.
 */
using System;


namespace PeldeZa
{
    public class Reunion
    {
        private int _ReunionID;
        private int _HorarioAcademicoID;
        private int _RegistroAsistenciaID;
        /// <summary>
        /// _MateriaID is a short while the other ids here are int or string, so assigning an int id
        /// to it requires a cast.
        /// </summary>
        private short _MateriaID;
        private int _DocenteID;
        /// <summary>
        /// Nothing checks that _FechaHoraInicio precedes _FechaHoraFin; FechaHoraFin -
        /// FechaHoraInicio gives a TimeSpan, e.g. 10:00 to 11:30 yields 01:30:00, and it turns
        /// negative if the two are swapped.
        /// </summary>
        private DateTime _FechaHoraInicio;
        private DateTime _FechaHoraFin;
        private string _UrlReunion;
        private string _UrlGrabacion;
        private string _EstadoID;
        /// <summary>
        /// The user ids are int here, whereas SaldosCaja keeps its UsuarioAltaID and UsuarioModID
        /// as strings.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private string _EmpresaID;


        public Reunion() { }

        public int ReunionID
        {
            get { return _ReunionID; }
            set { this._ReunionID = value; }
        }

        public int HorarioAcademicoID
        {
            get { return _HorarioAcademicoID; }
            set { this._HorarioAcademicoID = value; }
        }

        public int RegistroAsistenciaID
        {
            get { return _RegistroAsistenciaID; }
            set { this._RegistroAsistenciaID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { this._MateriaID = value; }
        }

        public int DocenteID
        {
            get { return _DocenteID; }
            set { this._DocenteID = value; }
        }

        public DateTime FechaHoraInicio
        {
            get { return _FechaHoraInicio; }
            set { this._FechaHoraInicio = value; }
        }

        public DateTime FechaHoraFin
        {
            get { return _FechaHoraFin; }
            set { this._FechaHoraFin = value; }
        }

        public string UrlReunion
        {
            get { return _UrlReunion; }
            set { this._UrlReunion = value; }
        }

        public string UrlGrabacion
        {
            get { return _UrlGrabacion; }
            set { this._UrlGrabacion = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { this._EstadoID = value; }
        }

        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { this._UsuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { this._UsuarioModID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { this._EmpresaID = value; }
        }
    }
}
