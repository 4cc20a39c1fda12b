/*
 * Carries one Encuesta header and its EncuestaPregunta list: the PeriodoID, CarreraID, SemestreID,
 * MateriaID, TurnoID, SeccionID and DocenteID fields, the opening and closing dates, instructions,
 * PuntajeMaximo, state and audit fields. Values pass through plain get/set properties with no
 * validation. The constructor creates an empty question list so questions can be added right after
 * construction; the setter can later replace that list or set it to null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region Clase Encuesta
    public class Encuesta
    {
        #region "Propiedades privadas"
        private int _EncuestaID;
        private string _TipoID;
        private string _NombreEncuesta;
        /// <summary>
        /// The short and byte IDs keep their type ranges: PeriodoID, CarreraID and MateriaID
        /// -32768..32767, SemestreID and TurnoID 0..255.
        /// </summary>
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private int _DocenteID;
        /// <summary>
        /// Both dates are non-nullable and start at DateTime.MinValue; the class does not check
        /// that FechaTermino follows FechaComienzo.
        /// </summary>
        private DateTime _FechaComienzo;
        private DateTime _FechaTermino;
        private string _Instrucciones;
        /// <summary>
        /// PuntajeMaximo is a short with no link to the questions; nothing here sums or caps their
        /// scores against it.
        /// </summary>
        private short _PuntajeMaximo;
        private string _EstadoID;
        /// <summary>
        /// Audit dates and user IDs are not stamped by the class; the caller sets them.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        private List<EncuestaPregunta> _EncuestaPregunta;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public int EncuestaID
        {
            get { return _EncuestaID; }
            set { _EncuestaID = value; }
        }
        public string TipoID
        {
            get { return _TipoID; }
            set { _TipoID = value; }
        }
        public string NombreEncuesta
        {
            get { return _NombreEncuesta; }
            set { _NombreEncuesta = value; }
        }
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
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
        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        public DateTime FechaComienzo
        {
            get { return _FechaComienzo; }
            set { _FechaComienzo = value; }
        }
        public DateTime FechaTermino
        {
            get { return _FechaTermino; }
            set { _FechaTermino = value; }
        }
        public string Instrucciones
        {
            get { return _Instrucciones; }
            set { _Instrucciones = value; }
        }
        public short PuntajeMaximo
        {
            get { return _PuntajeMaximo; }
            set { _PuntajeMaximo = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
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
        /// <summary>
        /// Returns the list itself, so changes made through it affect this Encuesta directly.
        /// </summary>
        public List<EncuestaPregunta> EncuestaPregunta
        {
            get { return _EncuestaPregunta; }
            set { _EncuestaPregunta = value; }
        }

        #endregion "Propiedades publicas"

        #region "Constructor de la clase"
        /// <summary>
        /// Only the question list is initialized; all other fields keep their type defaults.
        /// </summary>
        public Encuesta()
        {
            _EncuestaPregunta = new List<EncuestaPregunta>();
        }
        #endregion "Constructor de la clase"

    }
    #endregion
}
