/*
 * Defines CriterioNotaPlantilla, a criterion row keyed by TipoPlantillaID and
 * RegistroNotasPlantillaID. It shares many of CriterioNota's descriptive, weight and audit fields.
 * It has no child lists and no parent object reference, only IDs, and every property simply stores
 * its value.
 */
using System;

namespace PeldeZa
{
    public class CriterioNotaPlantilla
    {
        private int _CriterioID;
        /// <summary>
        /// TipoPlantillaID is a string and RegistroNotasPlantillaID is an int; each is stored as
        /// given and the class does not combine them into a key.
        /// </summary>
        private string _TipoPlantillaID;
        private int _RegistroNotasPlantillaID;
        private byte _UnidadID;
        private byte _OrdenID;
        private string _DescripcionCriterio;
        /// <summary>
        /// The weights are bytes from 0 to 255, so 30 and 70 both fit; working out any total from
        /// them is left to callers.
        /// </summary>
        private byte _PesoCriterio;
        private string _TipoCriterioID;
        private byte _PesoTipoCriterio;
        /// <summary>
        /// This date is non-nullable, so an unset value reads as DateTime.MinValue; copying it into
        /// CriterioNota's nullable FechaProgramada carries MinValue across rather than null, unless
        /// the caller converts it.
        /// </summary>
        private DateTime _FechaProgramada;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// User IDs are strings here, as in CriterioNota, so values copy between the two without
        /// conversion.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        public CriterioNotaPlantilla() { }
        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }
        public string TipoPlantillaID
        {
            get { return _TipoPlantillaID; }
            set { _TipoPlantillaID = value; }
        }
        public int RegistroNotasPlantillaID
        {
            get { return _RegistroNotasPlantillaID; }
            set { _RegistroNotasPlantillaID = value; }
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
        public byte PesoTipoCriterio
        {
            get { return _PesoTipoCriterio; }
            set { _PesoTipoCriterio = value; }
        }
        public DateTime FechaProgramada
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
