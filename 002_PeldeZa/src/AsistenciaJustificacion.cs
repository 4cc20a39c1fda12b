/*
 * Holds one attendance justification record as plain get/set properties. It stores the student,
 * the date, the academic keys for period, career, semester, subject, shift and section, the
 * justification text, a status code and audit fields. Each property reads or writes its field with
 * no checks, so the object keeps whatever values it is given, in any combination.
 */
using System;

namespace PeldeZa
{
    public class AsistenciaJustificacion
    {
        int _JustificacionID;
        int _AlumnoID;
        DateTime _Fecha;
        short _PeriodoID;
        short _CarreraID;
        /// <summary>
        /// _SemestreID and _TurnoID are bytes and can only hold 0 through 255, while the other
        /// academic keys use short or int.
        /// </summary>
        byte _SemestreID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        int _PersonalID;
        string _Justificacion;
        /// <summary>
        /// _FechaDesde and _FechaHasta are nullable, unlike _Fecha, so null marks a missing bound
        /// instead of DateTime.MinValue; nothing here requires FechaDesde to come before
        /// FechaHasta.
        /// </summary>
        DateTime? _FechaDesde;
        string _EstadoID;
        DateTime? _FechaHasta;
        /// <summary>
        /// The audit dates are not nullable and read as DateTime.MinValue until assigned.
        /// </summary>
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        short _SucursalID;
        string _EmpresaID;

        #region Getters y Setters
        public int JustificacionID
        {
            get { return _JustificacionID; }
            set { _JustificacionID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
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
        public int PersonalID
        {
            get { return _PersonalID; }
            set { _PersonalID = value; }
        }
        public string Justificacion
        {
            get { return _Justificacion; }
            set { _Justificacion = value; }
        }
        public DateTime? FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID= value; }
        }
        public DateTime? FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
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

        #endregion
    }
}
