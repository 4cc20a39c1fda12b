/*
 * Holds one CriterioNotaPlantilla record as a mutable object whose properties read and write
 * private fields with no checks. Its fields mirror ENTCriterioNota, but it has TipoPlantillaID and
 * RegistroNotasPlantillaID instead of RegistroNotasID. It also lacks CompetenciaID, CapacidadID,
 * IndicadorID, IndicadorCompetenciaID and InstrumentoID.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCriterioNotaPlantilla
    {
        private int criterioID;
        /// <summary>
        /// A string key, while the other IDs in this class are numeric, so it starts as null rather
        /// than 0.
        /// </summary>
        private string tipoPlantillaID;
        private int registroNotasPlantillaID;
        private byte unidadID;
        private byte ordenID;
        private string descripcionCriterio;
        /// <summary>
        /// PesoCriterio and PesoTipoCriterio are bytes from 0 to 255, and no cap or sum is enforced
        /// here.
        /// </summary>
        private byte pesoCriterio;
        private string tipoCriterioID;
        private byte pesoTipoCriterio;
        /// <summary>
        /// Not nullable, unlike FechaProgramada in ENTCriterioNota. An unset value reads as
        /// DateTime.MinValue, and copying a null from that class needs a fallback such as
        /// GetValueOrDefault, which also yields DateTime.MinValue.
        /// </summary>
        private DateTime fechaProgramada;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// The user IDs are strings, matching ENTCriterioNota.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// SucursalID is a short and EmpresaID a string, the same types as in ENTCriterioNota.
        /// </summary>
        private short sucursalID;
        private string empresaID;

        public ENTCriterioNotaPlantilla() {}

        public int CriterioID
        {
            get { return criterioID; }
            set { criterioID = value; }
        }

        public string TipoPlantillaID
        {
            get { return tipoPlantillaID; }
            set { tipoPlantillaID = value; }
        }

        public int RegistroNotasPlantillaID
        {
            get { return registroNotasPlantillaID; }
            set { registroNotasPlantillaID = value; }
        }

        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

        public byte OrdenID
        {
            get { return ordenID; }
            set { ordenID = value; }
        }

        public string DescripcionCriterio
        {
            get { return descripcionCriterio; }
            set { descripcionCriterio = value; }
        }

        public byte PesoCriterio
        {
            get { return pesoCriterio; }
            set { pesoCriterio = value; }
        }

        public string TipoCriterioID
        {
            get { return tipoCriterioID; }
            set { tipoCriterioID = value; }
        }

        public byte PesoTipoCriterio
        {
            get { return pesoTipoCriterio; }
            set { pesoTipoCriterio = value; }
        }

        public DateTime FechaProgramada
        {
            get { return fechaProgramada; }
            set { fechaProgramada = value; }
        }

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }

    #endregion
}
