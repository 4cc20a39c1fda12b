/*
 * Holds one row of matricula data as a mutable object in which every property stores and returns a
 * private field unchanged. Besides the IDs it carries text such as NombreCarrera, DescriTipoPlan,
 * NombrePeriodo and NombrePersonaAlta, and nothing here keeps that text consistent with CarreraID,
 * PeriodoID or PersonalID. A new instance has 0 in the numeric fields, null in the strings and
 * DateTime.MinValue in FechaMatricula until the caller assigns them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    #region encapsuladores

    public class ENTDHBGetMatriculasAll_Result
    {
        private int matriculaID;
        /// <summary>
        /// TipoMatriculaID, SemestreID and TurnoID are bytes, so each holds only 0 to 255.
        /// </summary>
        private byte tipoMatriculaID;
        private int alumnoID;
        /// <summary>
        /// PeriodoID and CarreraID are shorts, which top out at 32767, narrower than the int
        /// MatriculaID and AlumnoID.
        /// </summary>
        private short periodoID;
        private short carreraID;
        private byte semestreID;
        private byte turnoID;
        /// <summary>
        /// SeccionID is a string, unlike the numeric IDs around it, so it starts as null.
        /// </summary>
        private string seccionID;
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaMatricula;
        private string estadoID;
        private string condicionID;
        private string observaciones;
        private short sucursalID;
        private string tipoCarreraID;
        private string nombreCarrera;
        private string descriTipoPlan;
        private string nombrePeriodo;
        /// <summary>
        /// A plain count set by the caller; the class does not compute it from other fields.
        /// </summary>
        private int cantMatriculas;
        /// <summary>
        /// TrabajaSiNo, TrabajaEnSuRamoSiNo, TituladoSiNo, PasantiaSiNo and Concluido are strings,
        /// not bools. Any text is accepted, and no value is mapped to true or false here.
        /// </summary>
        private string trabajaSiNo;
        private string trabajaEnSuRamoSiNo;
        private string tituladoSiNo;
        private string pasantiaSiNo;
        private string concluido;
        /// <summary>
        /// EmpresaID is an int here but a string in ENTCombinacion, ENTConfiguracionSistema,
        /// ENTCriterioNota, ENTCriterioNotaPlantilla and ENTCuenta, so values cannot be copied
        /// between them without conversion.
        /// </summary>
        private int empresaID;
        /// <summary>
        /// Stored apart from EmpresaID, so setting one leaves the other unchanged.
        /// </summary>
        private int empresaIDPasantia;
        /// <summary>
        /// Nothing ties PersonalID to NombrePersonaAlta, and each is set on its own.
        /// </summary>
        private int personalID;
        private string nombrePersonaAlta;

        public ENTDHBGetMatriculasAll_Result() {}

        public int MatriculaID
        {
            get { return matriculaID; }
            set { matriculaID = value; }
        }

        public byte TipoMatriculaID
        {
            get { return tipoMatriculaID; }
            set { tipoMatriculaID = value; }
        }

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }

        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        
        public DateTime FechaMatricula
        {
            get { return fechaMatricula; }
            set { fechaMatricula = value; }
        }
        
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        
        public string CondicionID
        {
            get { return condicionID; }
            set { condicionID = value; }
        }
        
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }
        
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        
        public string TipoCarreraID
        {
            get { return tipoCarreraID; }
            set { tipoCarreraID = value; }
        }

        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }

        public string DescriTipoPlan
        {
            get { return descriTipoPlan; }
            set { descriTipoPlan = value; }
        }

        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }

        public int CantMatriculas
        {
            get { return cantMatriculas; }
            set { cantMatriculas = value; }
        }

        public string TrabajaSiNo
        {
            get { return trabajaSiNo; }
            set { trabajaSiNo = value; }
        }

        public string TrabajaEnSuRamoSiNo
        {
            get { return trabajaEnSuRamoSiNo; }
            set { trabajaEnSuRamoSiNo = value; }
        }

        public string TituladoSiNo
        {
            get { return tituladoSiNo; }
            set { tituladoSiNo = value; }
        }

        public string PasantiaSiNo
        {
            get { return pasantiaSiNo; }
            set { pasantiaSiNo = value; }
        }

        public string Concluido
        {
            get { return concluido; }
            set { concluido = value; }
        }

        public int EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public int EmpresaIDPasantia
        {
            get { return empresaIDPasantia; }
            set { empresaIDPasantia = value; }
        }

        public int PersonalID
        {
            get { return personalID; }
            set { personalID = value; }
        }

        public string NombrePersonaAlta
        {
            get { return nombrePersonaAlta; }
            set { nombrePersonaAlta = value; }
        }
    }
    
    #endregion
}
