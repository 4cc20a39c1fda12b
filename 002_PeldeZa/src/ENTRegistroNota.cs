/*
 * Holds one ENTRegistroNota record as mutable properties. It has identifiers such as PeriodoID,
 * CarreraID, SemestreID, MateriaID, TurnoID, SeccionID, DocenteID, UnidadID and the two plan IDs,
 * plus audit fields for creation and last change. A second group describes one criterion and
 * carries a TareaID and a QuizID. Every property is a direct get/set over a private field with no
 * checks, so the object enforces no relation between any of these values.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroNota
    {
        int _RegistroNotaID;
        short _PeriodoID;
        short _CarreraID;
        /// <summary>
        /// SemestreID, TurnoID and UnidadID are bytes, so only 0 to 255 fit. An int cast to byte in
        /// an unchecked context wraps; for example, (byte)256 becomes 0.
        /// </summary>
        byte _SemestreID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        int _DocenteID;
        byte _UnidadID;
        int _PlanEstudiosID;
        int _PlanEstudiosDetalleID;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        /// <summary>
        /// PesoUnidad is a byte too, limited to whole values from 0 to 255 with no fractional part.
        /// </summary>
        byte _PesoUnidad;
        string _DescripcionUnidad;
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so an unset range reads as null. FechaAlta,
        /// FechaUltMod and FechaProgramada are not nullable and fall back to DateTime.MinValue, so
        /// callers must test the two kinds differently.
        /// </summary>
        DateTime? _FechaInicio;
        DateTime? _FechaFin;
        short _SucursalID;
        string _EmpresaID;


        /// <summary>
        /// The criterion fields live in the same object as the unit fields above, so one instance
        /// describes a unit and one criterion together. Nothing here links the two groups or clears
        /// one when the other changes.
        /// </summary>
        int _CriterioID;
        string _TipoCriterioID;
        string _DescripcionCriterio;
        DateTime _FechaProgramada;
        int _IndicadorCompetenciaID;
        int _TareaID;
        int _QuizID;
        /// <summary>
        /// The property is RegistroNotasID while its field is _RegistroNotaID. Anything that binds
        /// by property name must use the plural spelling.
        /// </summary>
        public int RegistroNotasID
        {
            get { return _RegistroNotaID; }
            set { _RegistroNotaID = value; }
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

        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }

        public int PlanEstudiosID
        {
            get { return _PlanEstudiosID; }
            set { _PlanEstudiosID = value; }
        }

        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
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

        public byte PesoUnidad
        {
            get { return _PesoUnidad; }
            set { _PesoUnidad = value; }
        }

        public string DescripcionUnidad
        {
            get { return _DescripcionUnidad; }
            set { _DescripcionUnidad = value; }
        }

        public DateTime? FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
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

        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }

        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }

        public string DescripcionCriterio
        {
            get { return _DescripcionCriterio; }
            set { _DescripcionCriterio = value; }
        }

        public DateTime FechaProgramada
        {
            get { return _FechaProgramada; }
            set { _FechaProgramada = value; }
        }

        public int IndicadorCompetenciaID
        {
            get { return _IndicadorCompetenciaID; }
            set { _IndicadorCompetenciaID = value; }
        }

        public int TareaID
        {
            get { return _TareaID; }
            set { _TareaID = value; }
        }

        public int QuizID
        {
            get { return _QuizID; }
            set { _QuizID = value; }
        }
    }
}
