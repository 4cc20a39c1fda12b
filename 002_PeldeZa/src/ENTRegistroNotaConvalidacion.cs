/*
 * Holds one ENTRegistroNotaConvalidacion record as mutable properties over private fields. It
 * pairs a Nota for one AlumnoID and MateriaID with the period, semester, career, shift and section
 * fields, a MatriculaDetalleID, an EstadoMateriaID, and audit fields for creation and last change.
 * No logic runs in any accessor, so values are stored and returned exactly as assigned.
 */
using System;

namespace PeldeZa
{
     public class ENTRegistroNotaConvalidacion
    {
        private int _RegistroNotaConvalidacionID;
        private short _PeriodoID;
        /// <summary>
        /// SemestreID and TurnoID are bytes (0 to 255), while PeriodoID, CarreraID, MateriaID and
        /// SucursalID are shorts (-32768 to 32767), so IDs outside those ranges cannot be held. An
        /// unchecked cast wraps; for example, (byte)300 gives 44.
        /// </summary>
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private int _AlumnoID;
        /// <summary>
        /// FechaNota is not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _FechaNota;
        /// <summary>
        /// Nota is a nullable decimal, so null means no grade was set and stays distinct from a
        /// grade of 0. Reading .Value on a null Nota throws InvalidOperationException.
        /// </summary>
        private decimal? _Nota;
        private string _Observaciones;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private byte _TurnoID;
        private string _SeccionID;
        private string _EstadoMateriaID;
        private int _MatriculaDetalleID;
        private short _SucursalID;
        private string _EmpresaID;

        /// <summary>
        /// The public name RegistroNotasConvalidacionID has an extra "s" compared with its field
        /// _RegistroNotaConvalidacionID. Code that binds by name must use the property spelling.
        /// </summary>
        public int RegistroNotasConvalidacionID
        {
            get { return this._RegistroNotaConvalidacionID; }
            set { this._RegistroNotaConvalidacionID = value; }
        }

        public short PeriodoID
        {
            get { return this._PeriodoID; }
            set { this._PeriodoID = value; }
        }

        public byte SemestreID
        {
            get { return this._SemestreID; }
            set { this._SemestreID = value; }
        }

        public short CarreraID
        {
            get { return this._CarreraID; }
            set { this._CarreraID = value; }
        }

        public short MateriaID
        {
            get { return this._MateriaID; }
            set { this._MateriaID = value; }
        }

        public int AlumnoID
        {
            get { return this._AlumnoID; }
            set { this._AlumnoID = value; }
        }

        public DateTime FechaNota
        {
            get { return this._FechaNota; }
            set { this._FechaNota = value; }
        }

        public decimal? Nota
        {
            get { return this._Nota; }
            set { this._Nota = value; }
        }

        public string Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

        public DateTime FechaAlta
        {
            get { return this._FechaAlta; }
            set { this._FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return this._FechaUltMod; }
            set { this._FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return this._UsuarioAltaID; }
            set { this._UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return this._UsuarioModID; }
            set { this._UsuarioModID = value; }
        }

        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        public string EstadoMateriaID
        {
            get { return _EstadoMateriaID; }
            set { _EstadoMateriaID = value; }
        }

        public int MatriculaDetalleID
        {
            get { return _MatriculaDetalleID; }
            set { _MatriculaDetalleID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
