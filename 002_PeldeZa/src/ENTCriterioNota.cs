/*
 * Holds one CriterioNota record as a mutable object in which every property stores and returns a
 * private field unchanged. It has the same core fields as ENTCriterioNotaPlantilla, plus
 * CompetenciaID, CapacidadID, IndicadorID, IndicadorCompetenciaID and InstrumentoID, and
 * RegistroNotasID takes the place of TipoPlantillaID and RegistroNotasPlantillaID. No value is
 * computed or checked here, so any consistency between the IDs and the weights is left to the code
 * that fills the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTCriterioNota
    {
        private int criterioID;
        private int registroNotasID;
        /// <summary>
        /// UnidadID and OrdenID are bytes, so each holds only 0 to 255.
        /// </summary>
        private byte unidadID;
        private byte ordenID;
        private string descripcionCriterio;
        /// <summary>
        /// PesoCriterio and PesoTipoCriterio are bytes from 0 to 255. No rule here caps them or
        /// ties them together.
        /// </summary>
        private byte pesoCriterio;
        private string tipoCriterioID;
        /// <summary>
        /// Stored apart from CompetenciaID and IndicadorID, so setting one does not change the
        /// others.
        /// </summary>
        private int indicadorCompetenciaID;
        private byte pesoTipoCriterio;
        /// <summary>
        /// Nullable, so null can stand for no date given. In ENTCriterioNotaPlantilla the same
        /// field is a plain DateTime, and copying into it with .Value throws
        /// InvalidOperationException when this is null.
        /// </summary>
        private DateTime? fechaProgramada;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// The user IDs are strings here, unlike the int fields of the same names in
        /// ENTCombinacion.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private int competenciaID;
        private int capacidadID;
        private int indicadorID;
        /// <summary>
        /// A short, so it ranges from -32768 to 32767.
        /// </summary>
        private short instrumentoID;
        private short sucursalID;
        private string empresaID;

        public ENTCriterioNota() {}

        public int CriterioID
        {
            get { return criterioID; }
            set { criterioID = value; }
        }

        public int RegistroNotasID
        {
            get { return registroNotasID; }
            set { registroNotasID = value; }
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

        public int IndicadorCompetenciaID
        {
            get { return indicadorCompetenciaID; }
            set { indicadorCompetenciaID = value; }
        }

        public byte PesoTipoCriterio
        {
            get { return pesoTipoCriterio; }
            set { pesoTipoCriterio = value; }
        }

        public DateTime? FechaProgramada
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

        public int CompetenciaID
        {
            get { return competenciaID; }
            set { competenciaID = value; }
        }

        public int CapacidadID
        {
            get { return capacidadID; }
            set { capacidadID = value; }
        }

        public int IndicadorID
        {
            get { return indicadorID; }
            set { indicadorID = value; }
        }

        public short InstrumentoID
        {
            get { return instrumentoID; }
            set { instrumentoID = value; }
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
