/*
 * Defines CriterioNota, a criterion row tied to a RegistroNota. It carries ordering and weight
 * bytes, several integer IDs, audit fields and three child lists. All members are plain properties
 * over private fields with no validation. The constructor creates empty RegistroNotaDetalleGen,
 * Quiz and Tarea lists, so callers can add to them without a null check. The RegistroNota
 * reference starts null and is kept separate from RegistroNotasID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class CriterioNota
    {
        private int _CriterioID;
        private int _RegistroNotasID;
        /// <summary>
        /// UnidadID and OrdenID are bytes, so each one holds only 0 to 255.
        /// </summary>
        private byte _UnidadID;
        private byte _OrdenID;
        private string _DescripcionCriterio;
        /// <summary>
        /// PesoCriterio and PesoTipoCriterio are separate byte weights; this class stores them on
        /// their own and computes nothing from them.
        /// </summary>
        private byte _PesoCriterio;
        private string _TipoCriterioID;
        private int _IndicadorCompetenciaID;
        private byte _PesoTipoCriterio;
        /// <summary>
        /// This date is nullable, unlike FechaProgramada in CriterioNotaPlantilla, so null here
        /// means no date is set, where the template would read DateTime.MinValue.
        /// </summary>
        private DateTime? _FechaProgramada;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User IDs are strings here, unlike the int user IDs in Combinacion and CuentaEnlace, so
        /// copying between them needs a conversion.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private int _CompetenciaID;
        private int _CapacidadID;
        private int _IndicadorID;
        /// <summary>
        /// InstrumentoID is short, while CompetenciaID, CapacidadID and IndicadorID are int, so
        /// moving values between them may need a cast.
        /// </summary>
        private short _InstrumentoID;
        private short _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Starts null; setting RegistroNotasID does not load it, and setting it does not change
        /// RegistroNotasID.
        /// </summary>
        private RegistroNota _RegistroNota;
        /// <summary>
        /// The three child lists are created in the constructor; passing null to one of their
        /// setters makes it null again, and later Add calls on it then throw a
        /// NullReferenceException.
        /// </summary>
        private List<RegistroNotaDetalleGen> _RegistroNotaDetalleGen;
        private List<Quiz> _Quiz;
        private List<Tarea> _Tarea;
        public CriterioNota() { 
            RegistroNotaDetalleGen = new List<RegistroNotaDetalleGen>();
            Quiz = new List<Quiz>();
            Tarea = new List<Tarea>();
        }
        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }
        public int RegistroNotasID
        {
            get { return _RegistroNotasID; }
            set { _RegistroNotasID = value; }
        }
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }
        public byte OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }
        public string DescripcionCriterio
        {
            get { return _DescripcionCriterio; }
            set { _DescripcionCriterio = value; }
        }
        public byte PesoCriterio
        {
            get { return _PesoCriterio; }
            set { _PesoCriterio = value; }
        }
        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }
        public int IndicadorCompetenciaID
        {
            get { return _IndicadorCompetenciaID; }
            set { _IndicadorCompetenciaID = value; }
        }
        public byte PesoTipoCriterio
        {
            get { return _PesoTipoCriterio; }
            set { _PesoTipoCriterio = value; }
        }
        public DateTime? FechaProgramada
        {
            get { return _FechaProgramada; }
            set { _FechaProgramada = value; }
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
        public int CompetenciaID
        {
            get { return _CompetenciaID; }
            set { _CompetenciaID = value; }
        }
        public int CapacidadID
        {
            get { return _CapacidadID; }
            set { _CapacidadID = value; }
        }
        public int IndicadorID
        {
            get { return _IndicadorID; }
            set { _IndicadorID = value; }
        }
        public short InstrumentoID
        {
            get { return _InstrumentoID; }
            set { _InstrumentoID = value; }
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
        public RegistroNota RegistroNota
        {
            get { return _RegistroNota; }
            set { _RegistroNota = value; }
        }
        public List<RegistroNotaDetalleGen> RegistroNotaDetalleGen
        {
            get { return _RegistroNotaDetalleGen; }
            set { _RegistroNotaDetalleGen = value; }
        }
        public List<Quiz> Quiz
        {
            get { return _Quiz; }
            set { _Quiz = value; }
        }
        public List<Tarea> Tarea
        {
            get { return _Tarea; }
            set { _Tarea = value; }
        }
    }
}
