/*
 * Holds one Postulante record in memory as a flat set of get/set properties, each backed by its
 * own private field that the accessors read and write directly. No setter validates, trims or
 * converts, so any value the type allows is kept as given. Nothing is derived from other members,
 * and no member depends on another being set first. Unset members keep their defaults: strings and
 * the list are null, numbers are 0, bools are false, non-nullable dates are DateTime.MinValue and
 * nullable dates are null. The members after the extra-variables comment hold names and flags that
 * sit beside the ID fields.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one is used and callers fill the
    /// record with setters or an object initializer.
    /// </summary>
    public class ENTPostulante
    {
        /// <summary>
        /// Stays 0 until assigned, so a 0 here cannot be told apart from a record whose ID was
        /// never set.
        /// </summary>
        private int iPostulanteID;
        public int PostulanteID
        {
            get { return iPostulanteID; }
            set { iPostulanteID = value; }
        }
        private int iAlumnoID;
        public int AlumnoID
        {
            get { return iAlumnoID; }
            set { iAlumnoID = value; }
        }
        /// <summary>
        /// Name strings keep whatever casing and spacing they are given, and they may be null or
        /// empty.
        /// </summary>
        private string sApellidoPaterno;
        public string ApellidoPaterno
        {
            get { return sApellidoPaterno; }
            set { sApellidoPaterno = value; }
        }
        private string sApellidoMaterno;
        public string ApellidoMaterno
        {
            get { return sApellidoMaterno; }
            set { sApellidoMaterno = value; }
        }
        private string sNombres;
        public string Nombres
        {
            get { return sNombres; }
            set { sNombres = value; }
        }
        private string sEstadoCivil;
        public string EstadoCivil
        {
            get { return sEstadoCivil; }
            set { sEstadoCivil = value; }
        }
        private string sSexo;
        public string Sexo
        {
            get { return sSexo; }
            set { sSexo = value; }
        }
        private string sPaisIDNacionalidad;
        public string PaisIDNacionalidad
        {
            get { return sPaisIDNacionalidad; }
            set { sPaisIDNacionalidad = value; }
        }
        /// <summary>
        /// Int16 allows only -32768 to 32767, so an int source above 32767 needs an explicit cast,
        /// and in an unchecked context that cast wraps (32768 becomes -32768).
        /// </summary>
        private Int16 iTipoDocumentoID;
        public Int16 TipoDocumentoID
        {
            get { return iTipoDocumentoID; }
            set { iTipoDocumentoID = value; }
        }
        private string sNroDocumento;
        public string NroDocumento
        {
            get { return sNroDocumento; }
            set { sNroDocumento = value; }
        }
        /// <summary>
        /// Nullable, so null means no birth date was given, unlike FechaAlta and FechaUltMod, which
        /// are never null and read as DateTime.MinValue when unset.
        /// </summary>
        private DateTime? dFechaNacimiento;
        public DateTime? FechaNacimiento
        {
            get { return dFechaNacimiento; }
            set { dFechaNacimiento = value; }
        }
        private string sLugarNacimiento;
        public string LugarNacimiento
        {
            get { return sLugarNacimiento; }
            set { sLugarNacimiento = value; }
        }
        private string sTelefonoMovil;
        public string TelefonoMovil
        {
            get { return sTelefonoMovil; }
            set { sTelefonoMovil = value; }
        }
        private string sTelefonoAlternativo;
        public string TelefonoAlternativo
        {
            get { return sTelefonoAlternativo; }
            set { sTelefonoAlternativo = value; }
        }
        private string sDireccionDomicilio;
        public string DireccionDomicilio
        {
            get { return sDireccionDomicilio; }
            set { sDireccionDomicilio = value; }
        }
        private string sUbigeoIDDireccion;
        public string UbigeoIDDireccion
        {
            get { return sUbigeoIDDireccion; }
            set { sUbigeoIDDireccion = value; }
        }
        private int iInstitucionProcedenciaID;
        public int InstitucionProcedenciaID
        {
            get { return iInstitucionProcedenciaID; }
            set { iInstitucionProcedenciaID = value; }
        }
        private Int16 iIdiomaMaternoID;
        public Int16 IdiomaMaternoID
        {
            get { return iIdiomaMaternoID; }
            set { iIdiomaMaternoID = value; }
        }
        private string sEmail;
        public string Email
        {
            get { return sEmail; }
            set { sEmail = value; }
        }
        /// <summary>
        /// The byte-typed IDs hold only 0 to 255; for example (byte)300 in an unchecked context
        /// stores 44, because 300 - 256 = 44.
        /// </summary>
        private byte iMedioComunicacionID;
        public byte MedioComunicacionID
        {
            get { return iMedioComunicacionID; }
            set { iMedioComunicacionID = value; }
        }
        private byte iHobbieID;
        public byte HobbieID
        {
            get { return iHobbieID; }
            set { iHobbieID = value; }
        }
        private byte iModalidadAdmisionID;
        public byte ModalidadAdmisionID
        {
            get { return iModalidadAdmisionID; }
            set { iModalidadAdmisionID = value; }
        }
        private byte iModalidadAdmisionExoneracionID;
        public byte ModalidadAdmisionExoneracionID
        {
            get { return iModalidadAdmisionExoneracionID; }
            set { iModalidadAdmisionExoneracionID = value; }
        }
        /// <summary>
        /// Int16, so values up to 32767 fit, and nothing checks that the number is a plausible
        /// year.
        /// </summary>
        private Int16 iAnioEgreso;
        public Int16 AnioEgreso
        {
            get { return iAnioEgreso; }
            set { iAnioEgreso = value; }
        }
        /// <summary>
        /// The Apoderado members are all strings, including ApoderadoTipoDocumentoID, while the
        /// applicant's own TipoDocumentoID is Int16, so copying one into the other needs a
        /// conversion.
        /// </summary>
        private string sApoderadoTipoPersonaID;
        public string ApoderadoTipoPersonaID
        {
            get { return sApoderadoTipoPersonaID; }
            set { sApoderadoTipoPersonaID = value; }
        }
        private string sApoderadoTipoDocumentoID;
        public string ApoderadoTipoDocumentoID
        {
            get { return sApoderadoTipoDocumentoID; }
            set { sApoderadoTipoDocumentoID = value; }
        }
        private string sApoderadoNroDocumento;
        public string ApoderadoNroDocumento
        {
            get { return sApoderadoNroDocumento; }
            set { sApoderadoNroDocumento = value; }
        }
        private string sApoderadoApellidoPaterno;
        public string ApoderadoApellidoPaterno
        {
            get { return sApoderadoApellidoPaterno; }
            set { sApoderadoApellidoPaterno = value; }
        }
        private string sApoderadoApellidoMaterno;
        public string ApoderadoApellidoMaterno
        {
            get { return sApoderadoApellidoMaterno; }
            set { sApoderadoApellidoMaterno = value; }
        }
        private string sApoderadoNombres;
        public string ApoderadoNombres
        {
            get { return sApoderadoNombres; }
            set { sApoderadoNombres = value; }
        }
        private string sApoderadoDestriTipoPersona;
        public string ApoderadoDestriTipoPersona
        {
            get { return sApoderadoDestriTipoPersona; }
            set { sApoderadoDestriTipoPersona = value; }
        }
        private string sApoderadoTelefono;
        public string ApoderadoTelefono
        {
            get { return sApoderadoTelefono; }
            set { sApoderadoTelefono = value; }
        }
        /// <summary>
        /// Defaults to false, and nothing in this class requires it to be true before the record is
        /// used.
        /// </summary>
        private bool bAceptaContrato;
        public bool AceptaContrato
        {
            get { return bAceptaContrato; }
            set { bAceptaContrato = value; }
        }
        /// <summary>
        /// EstadoID and EstadoAdmisionID are two independent strings, and setting one does not
        /// change the other.
        /// </summary>
        private string sEstadoID;
        public string EstadoID
        {
            get { return sEstadoID; }
            set { sEstadoID = value; }
        }
        private DateTime dFechaAlta;
        public DateTime FechaAlta
        {
            get { return dFechaAlta; }
            set { dFechaAlta = value; }
        }
        private DateTime dFechaUltMod;
        public DateTime FechaUltMod
        {
            get { return dFechaUltMod; }
            set { dFechaUltMod = value; }
        }
        /// <summary>
        /// The audit user IDs here are int, while the document record keeps its audit user IDs as
        /// strings.
        /// </summary>
        private int iUsuarioAltaID;
        public int UsuarioAltaID
        {
            get { return iUsuarioAltaID; }
            set { iUsuarioAltaID = value; }
        }
        private int iUsuarioModID;
        public int UsuarioModID
        {
            get { return iUsuarioModID; }
            set { iUsuarioModID = value; }
        }
        private Int16 iSucursalID;
        public Int16 SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        private string sEmpresaID;
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }
        private Int16 iAdmisionID;
        public Int16 AdmisionID
        {
            get { return iAdmisionID; }
            set { iAdmisionID = value; }
        }
        private string sEstadoAdmisionID;
        public string EstadoAdmisionID
        {
            get { return sEstadoAdmisionID; }
            set { sEstadoAdmisionID = value; }
        }

        //Vaiarle adicionales
        private string sNombresCompletosPostulante;
        /// <summary>
        /// Stored on its own and not built from Nombres, ApellidoPaterno and ApellidoMaterno, so
        /// changing those three leaves this value as it was until it is set again.
        /// </summary>
        public string NombresCompletosPostulante
        {
            get { return sNombresCompletosPostulante; }
            set { sNombresCompletosPostulante = value; }
        }

        private string sNombreInstitucion;
        public string NombreInstitucion
        {
            get { return sNombreInstitucion; }
            set { sNombreInstitucion = value; }
        }
        private Int16 iCarreraID;
        public Int16 CarreraID
        {
            get { return iCarreraID; }
            set { iCarreraID = value; }
        }
        /// <summary>
        /// A byte, so it cannot hold negative values or anything above 255.
        /// </summary>
        private byte iNota;
        public byte Nota
        {
            get { return iNota; }
            set { iNota = value; }
        }
        private string sTipoGestionID;
        public string TipoGestionID
        {
            get { return sTipoGestionID; }
            set { sTipoGestionID = value; }
        }
        private string sDescriUbigeoDireccion;
        public string DescriUbigeoDireccion
        {
            get { return sDescriUbigeoDireccion; }
            set { sDescriUbigeoDireccion = value; }
        }
        /// <summary>
        /// Not calculated from FechaNacimiento, so it keeps whatever value was assigned even if the
        /// birth date changes later.
        /// </summary>
        private bool bEsMenorDeEdad;
        public bool EsMenorDeEdad
        {
            get { return bEsMenorDeEdad; }
            set { bEsMenorDeEdad = value; }
        }

        private string sNombreCarrera;
        public string NombreCarrera
        {
            get { return sNombreCarrera; }
            set { sNombreCarrera = value; }
        }


        private string sNombrePais;
        public string NombrePais
        {
            get { return sNombrePais; }
            set { sNombrePais = value; }
        }

        private string sNombreIdiomaMaterno;
        public string NombreIdiomaMaterno
        {
            get { return sNombreIdiomaMaterno; }
            set { sNombreIdiomaMaterno = value; }
        }

        private string sNombreMedioComunicacion;
        public string NombreMedioComunicacion
        {
            get { return sNombreMedioComunicacion; }
            set { sNombreMedioComunicacion = value; }
        }

        private string sNombreHobbie;
        public string NombreHobbie
        {
            get { return sNombreHobbie; }
            set { sNombreHobbie = value; }
        }
        /// <summary>
        /// Kept separately from TipoGestionID, and nothing here looks one up from the other, so the
        /// two can disagree.
        /// </summary>
        private string sNomreTipoGestionColegio;
        public string NomreTipoGestionColegio
        {
            get { return sNomreTipoGestionColegio; }
            set { sNomreTipoGestionColegio = value; }
        }
        private string sNombreModalidadAdmision;
        public string NombreModalidadAdmision
        {
            get { return sNombreModalidadAdmision; }
            set { sNombreModalidadAdmision = value; }
        }
        private string sNombreModalidadAdmisionExoneracion;
        public string NombreModalidadAdmisionExoneracion
        {
            get { return sNombreModalidadAdmisionExoneracion; }
            set { sNombreModalidadAdmisionExoneracion = value; }
        }
        /// <summary>
        /// Null until assigned. The property has the same name as its element type, which C#
        /// allows, so inside this class that name refers to the property.
        /// </summary>
        private List<ENTAdmisionPostulante> eAdmisionPostulante;
        public List<ENTAdmisionPostulante> ENTAdmisionPostulante
        {
            // The getter returns the stored list itself, so adding to or removing from what it
            // returns changes this record's list.
            get { return eAdmisionPostulante; }
            set { eAdmisionPostulante = value; }
        }
    }
}
