/*
 * Holds one payment plan template in memory: identifiers for career, shift, branch and company, a
 * required name, a state code, audit dates and users, and two child lists, one of detail rows and
 * one of study plan links. The class has no logic beyond field access. Any consistency between the
 * template and its children, such as matching PlantillaID values, is left to the code that fills
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTPlantillaPlanPago
    {
        private Int32 plantId;
        private Int16 carrId;
        private Byte turnId;
        private string nombrePlantilla;
        private String estaId;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private String usuaAltaId;
        private String usuaModId;
        private Int16 sucuId;
        private String empreId;
        private List<ENTPlantillaPlanPagoDetalle> entdetplanpagoplantilla;
        private List<ENTPlantillaPlanPagoPlanEstudios> entdetplanpagoestudios;

        /// <summary>
        /// Starts both child lists empty so callers can add rows at once. A later set through
        /// either list property can still replace a list with null.
        /// </summary>
        public ENTPlantillaPlanPago()
        {
            this.ENTPlantillaPlanPagoDetalle = new List<ENTPlantillaPlanPagoDetalle>();
            this.ENTPlantillaPlanPagoPlanEstudios = new List<ENTPlantillaPlanPagoPlanEstudios>();
        }

        public Int32 PlantillaID
        {
            get { return plantId; }
            set { plantId = value; }
        }
        public Int16 CarreraID
        {
            get { return carrId; }
            set { carrId = value; }
        }
        public Byte TurnoID {
            get { return turnId; }
            set { turnId = value; }
        }

        /// <summary>
        /// DataAnnotations checks this only when a validator runs over the object. By default it
        /// rejects null, empty and whitespace-only names.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar un nombre identificador de plantilla")]
        public String NombrePlantilla
        {
            get { return nombrePlantilla; }
            set { nombrePlantilla = value; }
        }

        public String EstadoID
        {
            get { return estaId; }
            set { estaId = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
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
        public String UsuarioAltaID
        {
            get { return usuaAltaId; }
            set { usuaAltaId = value; }
        }
        public String UsuarioModID
        {
            get { return usuaModId; }
            set { usuaModId = value; }
        }
        public Int16 SucursalID
        {
            get { return sucuId; }
            set { sucuId = value; }
        }
        public String EmpresaID
        {
            get { return empreId; }
            set { empreId = value; }
        }
        /// <summary>
        /// Rows here carry their own CarreraID, TurnoID and PlantillaID. Nothing in this class
        /// copies the template's values into them.
        /// </summary>
        public List<ENTPlantillaPlanPagoDetalle> ENTPlantillaPlanPagoDetalle
        {
            get { return this.entdetplanpagoplantilla; }
            set { this.entdetplanpagoplantilla = value; }
        }
        public List<ENTPlantillaPlanPagoPlanEstudios> ENTPlantillaPlanPagoPlanEstudios
        {
            get { return this.entdetplanpagoestudios; }
            set { this.entdetplanpagoestudios = value; }
        }
    }
}
