/*
 * Holds one record of plain read/write properties on private fields, with no computed getters and
 * no validation. Several ID properties and AceptaContrato are nullable here, so null is kept apart
 * from 0. In ENTGetPostulantesAdmisionAll_Result, IdiomaMaternoID, InstitucionProcedenciaID,
 * MedioComunicacionID, HobbieID, ModalidadAdmisionID and ModalidadAdmisionExoneracionID are
 * non-nullable. Copying between the two classes therefore needs an explicit choice for null, such
 * as GetValueOrDefault.
 */
using System;
using System.Data.SqlClient;

namespace PeldeZa
{
    public class ENTGetPostulantesAll_Result
    {
        int _PostulanteID;

        public int PostulanteID
        {
            get { return _PostulanteID; }
            set { _PostulanteID = value; }
        }
        string _ApellidoPaterno;

        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }
        string _ApellidoMaterno;

        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }
        string _Nombres;

        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }
        /// <summary>
        /// EstadoCivil and Sexo are kept as raw strings. This class has no DescriSexo or
        /// DescriEstadoCivil mapping like the one in ENTGetPostulantesAdmisionAll_Result.
        /// </summary>
        string _EstadoCivil;

        public string EstadoCivil
        {
            get { return _EstadoCivil; }
            set { _EstadoCivil = value; }
        }
        string _Sexo;

        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        string _PaisIDNacionalidad;

        public string PaisIDNacionalidad
        {
            get { return _PaisIDNacionalidad; }
            set { _PaisIDNacionalidad = value; }
        }
        short _TipoDocumentoID;

        public short TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        string _NroDocumento;

        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        /// <summary>
        /// Nullable, so check HasValue before using .Value, which throws when the value is null.
        /// </summary>
        DateTime? _FechaNacimiento;

        public DateTime? FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        string _LugarNacimiento;

        public string LugarNacimiento
        {
            get { return _LugarNacimiento; }
            set { _LugarNacimiento = value; }
        }
        /// <summary>
        /// A null here is distinct from 0. Casting it to a plain short throws
        /// InvalidOperationException when null, while GetValueOrDefault() returns 0.
        /// </summary>
        short? _IdiomaMaternoID;

        public short? IdiomaMaternoID
        {
            get { return _IdiomaMaternoID; }
            set { _IdiomaMaternoID = value; }
        }
        string _Email;

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        string _TelefonoMovil;

        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }
        string _TelefonoAlternativo;

        public string TelefonoAlternativo
        {
            get { return _TelefonoAlternativo; }
            set { _TelefonoAlternativo = value; }
        }
        string _DireccionDomicilio;

        public string DireccionDomicilio
        {
            get { return _DireccionDomicilio; }
            set { _DireccionDomicilio = value; }
        }
        /// <summary>
        /// Nullable like IdiomaMaternoID. A missing institution stays null here but would read 0 in
        /// a non-nullable int field.
        /// </summary>
        int? _InstitucionProcedenciaID;

        public int? InstitucionProcedenciaID
        {
            get { return _InstitucionProcedenciaID; }
            set { _InstitucionProcedenciaID = value; }
        }
        byte? _MedioComunicacionID;

        public byte? MedioComunicacionID
        {
            get { return _MedioComunicacionID; }
            set { _MedioComunicacionID = value; }
        }
        byte? _HobbieID;

        public byte? HobbieID
        {
            get { return _HobbieID; }
            set { _HobbieID = value; }
        }
        /// <summary>
        /// Stored independently of InstitucionProcedenciaID, so setting the ID does not fill or
        /// clear the name.
        /// </summary>
        string _NombreInstitucion;

        public string NombreInstitucion
        {
            get { return _NombreInstitucion; }
            set { _NombreInstitucion = value; }
        }
        string _TipoGestionID;

        public string TipoGestionID
        {
            get { return _TipoGestionID; }
            set { _TipoGestionID = value; }
        }
        string _UbigeoIDDireccion;

        public string UbigeoIDDireccion
        {
            get { return _UbigeoIDDireccion; }
            set { _UbigeoIDDireccion = value; }
        }

        /// <summary>
        /// ModalidadAdmisionID and ModalidadAdmisionExoneracionID are nullable bytes, so each holds
        /// null or 0 to 255.
        /// </summary>
        byte? _ModalidadAdmisionID;

        public byte? ModalidadAdmisionID
        {
            get { return _ModalidadAdmisionID; }
            set { _ModalidadAdmisionID = value; }
        }

        byte? _ModalidadAdmisionExoneracionID;

        public byte? ModalidadAdmisionExoneracionID
        {
            get { return _ModalidadAdmisionExoneracionID; }
            set { _ModalidadAdmisionExoneracionID = value; }
        }
        /// <summary>
        /// Unlike the nullable IDs above, AnioEgreso is a plain short, so an unset year reads 0
        /// rather than null.
        /// </summary>
        short _AnioEgreso;

        public short AnioEgreso
        {
            get { return _AnioEgreso; }
            set { _AnioEgreso = value; }
        }

        string _ApoderadoTipoPersonaID;

        public string ApoderadoTipoPersonaID
        {
            get { return _ApoderadoTipoPersonaID; }
            set { _ApoderadoTipoPersonaID = value; }
        }
        /// <summary>
        /// Held as a string, while the record's own TipoDocumentoID is a short, so comparing the
        /// two needs a conversion.
        /// </summary>
        string _ApoderadoTipoDocumentoID;

        public string ApoderadoTipoDocumentoID
        {
            get { return _ApoderadoTipoDocumentoID; }
            set { _ApoderadoTipoDocumentoID = value; }
        }
        string _ApoderadoNroDocumento;

        public string ApoderadoNroDocumento
        {
            get { return _ApoderadoNroDocumento; }
            set { _ApoderadoNroDocumento = value; }
        }
        string _ApoderadoApellidoPaterno;

        public string ApoderadoApellidoPaterno
        {
            get { return _ApoderadoApellidoPaterno; }
            set { _ApoderadoApellidoPaterno = value; }
        }
        string _ApoderadoApellidoMaterno;

        public string ApoderadoApellidoMaterno
        {
            get { return _ApoderadoApellidoMaterno; }
            set { _ApoderadoApellidoMaterno = value; }
        }
        string _ApoderadoNombres;

        public string ApoderadoNombres
        {
            get { return _ApoderadoNombres; }
            set { _ApoderadoNombres = value; }
        }
        /// <summary>
        /// Stored as given, not derived from ApoderadoTipoPersonaID.
        /// </summary>
        string _ApoderadoDestriTipoPersona;

        public string ApoderadoDestriTipoPersona
        {
            get { return _ApoderadoDestriTipoPersona; }
            set { _ApoderadoDestriTipoPersona = value; }
        }
        string _ApoderadoTelefono;

        public string ApoderadoTelefono
        {
            get { return _ApoderadoTelefono; }
            set { _ApoderadoTelefono = value; }
        }
        /// <summary>
        /// Has three states: null, true and false. It can't be used directly as an if condition.
        /// Writing == true treats null as false, and != false treats null as true.
        /// </summary>
        bool? _AceptaContrato;

        public bool? AceptaContrato
        {
            get { return _AceptaContrato; }
            set { _AceptaContrato = value; }
        }

    }
}
