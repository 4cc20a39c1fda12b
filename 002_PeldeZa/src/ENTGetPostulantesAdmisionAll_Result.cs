/*
 * Holds one record of read/write properties, mostly plain get/set pairs on private fields. Four
 * getters compute their result from other properties instead of returning what was stored:
 * DescriSexo reads Sexo, DescriEstadoCivil reads EstadoCivil, MatriculadoSN reads MatriculaID, and
 * MatriculadoRetidadoSN reads MotivoRetiroIDMatricula. Each of those getters overwrites its own
 * backing field on every read, so a value passed to their setters is never returned. Their results
 * are only meaningful once the source properties are filled. Read too early, they give the
 * fallbacks for default values: "Femenino", "Soltero", 0 and 0. All the other Descri properties
 * and the combined-name property are stored as given and never derived.
 */
using System;
using System.Data.SqlClient;

namespace PeldeZa
{
    public  class ENTGetPostulantesAdmisionAll_Result

    {
        int _AdmisionPostulanteID;

        public int AdmisionPostulanteID
        {
            get { return _AdmisionPostulanteID; }
            set { _AdmisionPostulanteID = value; }
        }
        short _AdmisionID;

        public short AdmisionID
        {
            get { return _AdmisionID; }
            set { _AdmisionID = value; }
        }
        int _PostulanteID;

        public int PostulanteID
        {
            get { return _PostulanteID; }
            set { _PostulanteID = value; }
        }
        /// <summary>
        /// Nota is a byte, so a value outside 0 to 255 can't be stored without a cast, and an
        /// unchecked cast wraps.
        /// </summary>
        byte _Nota;

        public byte Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
        }
        /// <summary>
        /// Plain non-nullable int, so an unset value reads 0. MatriculadoSN counts only values
        /// above 0 as 1, so 0 and any negative number both give 0.
        /// </summary>
        int _MatriculaID;

        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }
        string _EstadoIDPostulante;

        public string EstadoIDPostulante
        {
            get { return _EstadoIDPostulante; }
            set { _EstadoIDPostulante = value; }
        }
        byte _MotivoRetiroIDPostulante;

        public byte MotivoRetiroIDPostulante
        {
            get { return _MotivoRetiroIDPostulante; }
            set { _MotivoRetiroIDPostulante = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset FechaRegistro reads as DateTime.MinValue rather than null,
        /// unlike the nullable FechaNacimiento.
        /// </summary>
        DateTime _FechaRegistro;

        public DateTime FechaRegistro
        {
            get { return _FechaRegistro; }
            set { _FechaRegistro = value; }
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
        /// <summary>
        /// Non-nullable short here, so a missing value reads 0. The ENTGetPostulantesAll_Result
        /// class keeps several comparable IDs nullable instead.
        /// </summary>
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
        string _UbigeoIDDireccion;

        public string UbigeoIDDireccion
        {
            get { return _UbigeoIDDireccion; }
            set { _UbigeoIDDireccion = value; }
        }
        /// <summary>
        /// Nullable, so a missing birth date is null. Check HasValue before using .Value, which
        /// throws when the value is null.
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
        short _IdiomaMaternoID;

        public short IdiomaMaternoID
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
        byte _ModalidadAdmisionID;

        public byte ModalidadAdmisionID
        {
            get { return _ModalidadAdmisionID; }
            set { _ModalidadAdmisionID = value; }
        }
        byte _ModalidadAdmisionExoneracionID;

        public byte ModalidadAdmisionExoneracionID
        {
            get { return _ModalidadAdmisionExoneracionID; }
            set { _ModalidadAdmisionExoneracionID = value; }
        }
        short _AnioEgreso;

        public short AnioEgreso
        {
            get { return _AnioEgreso; }
            set { _AnioEgreso = value; }
        }
        string _DescripcionAdmision;

        public string DescripcionAdmision
        {
            get { return _DescripcionAdmision; }
            set { _DescripcionAdmision = value; }
        }
        string _EstadoIDAdmision;

        public string EstadoIDAdmision
        {
            get { return _EstadoIDAdmision; }
            set { _EstadoIDAdmision = value; }
        }
        short _PeriodoID;

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        string _NombrePeriodo;

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }
        short _CarreraID;

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        string _NombreCarrera;

        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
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
        int _InstitucionProcedenciaID;

        public int InstitucionProcedenciaID
        {
            get { return _InstitucionProcedenciaID; }
            set { _InstitucionProcedenciaID = value; }
        }
        byte _MedioComunicacionID;

        public byte MedioComunicacionID
        {
            get { return _MedioComunicacionID; }
            set { _MedioComunicacionID = value; }
        }
        byte _HobbieID;

        public byte HobbieID
        {
            get { return _HobbieID; }
            set { _HobbieID = value; }
        }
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

        /// <summary>
        /// Drives MatriculadoRetidadoSN. Being a byte it can't be negative, so 0 is the only value
        /// that reads as not set.
        /// </summary>
        byte _MotivoRetiroIDMatricula;

        public byte MotivoRetiroIDMatricula
        {
            get { return _MotivoRetiroIDMatricula; }
            set { _MotivoRetiroIDMatricula = value; }
        }

        string _EstadoIDMatricula;

        public string EstadoIDMatricula
        {
            get { return _EstadoIDMatricula; }
            set { _EstadoIDMatricula = value; }
        }

        

        /// <summary>
        /// Two independent counters. This class never compares them or sets DocumentosCompletos
        /// from them.
        /// </summary>
        int _CantDocumentosRecibidos;

        public int CantDocumentosRecibidos
        {
            get { return _CantDocumentosRecibidos; }
            set { _CantDocumentosRecibidos = value; }
        }
        int _CantDocumentosARecibir;

        public int CantDocumentosARecibir
        {
            get { return _CantDocumentosARecibir; }
            set { _CantDocumentosARecibir = value; }
        }
        DateTime _FechaHoraRegistro;

        public DateTime FechaHoraRegistro
        {
            get { return _FechaHoraRegistro; }
            set { _FechaHoraRegistro = value; }
        }
        int _Contar;

        public int Contar
        {
            get { return _Contar; }
            set { _Contar = value; }
        }

        /// <summary>
        /// Stored as given, not computed from CantDocumentosRecibidos or CantDocumentosARecibir.
        /// </summary>
        string _DocumentosCompletos;

        public string DocumentosCompletos
        {
            get { return _DocumentosCompletos; }
            set { _DocumentosCompletos = value; }
        }

        /// <summary>
        /// Stored as given, not built from ApellidoPaterno, ApellidoMaterno and Nombres, so
        /// changing those parts leaves this value unchanged.
        /// </summary>
        string _NombresCompletosPostulante;

        public string NombresCompletosPostulante
        {
            get { return _NombresCompletosPostulante; }
            set { _NombresCompletosPostulante = value; }
        }
        /// <summary>
        /// The string.Empty start value is never returned, because the getter always assigns the
        /// field before it returns.
        /// </summary>
        string mDescriSexo = string.Empty;

        public string DescriSexo
        {
            get
            {
                // Exact, case-sensitive comparison: only "M" gives "Masculino". The inputs "m", "
                // M", "F", "" and null all fall to the else branch and give "Femenino".
                if (Sexo == "M") { mDescriSexo = "Masculino"; }
                else { mDescriSexo = "Femenino"; };
                return mDescriSexo;
            }
            // The stored value is lost on the next read, because the getter overwrites mDescriSexo
            // from Sexo.
            set { mDescriSexo = value; }
        }
        string mDescriEstadoCivil = string.Empty;

        public string DescriEstadoCivil
        {
            get
            {
                // A string switch matches exact, case-sensitive values only. A null EstadoCivil
                // matches no case and reaches default.
                switch (EstadoCivil)
                {
                    case "S":
                        mDescriEstadoCivil = "Soltero";
                        break;
                    case "C":
                        mDescriEstadoCivil = "Casado";
                        break;
                    case "V":
                        mDescriEstadoCivil = "Viudo";
                        break;
                    case "D":
                        mDescriEstadoCivil = "Divorciado";
                        break;
                    // Any code other than the four listed ("s", "X", "", null) also gives
                    // "Soltero". The output alone can't tell an "S" from an unknown code.
                    default:
                        mDescriEstadoCivil = "Soltero";
                        break;
                }

                return mDescriEstadoCivil;
            }
            // Like the DescriSexo setter, this has no lasting effect, because every read
            // recomputes the field from EstadoCivil.
            set { mDescriEstadoCivil = value; }
        }

        int _MatriculadoSN;

        public int MatriculadoSN
        {
            get {
                // Sets 1 only when MatriculaID is positive. For example, MatriculaID 57 gives 1,
                // while 0 or -1 gives 0.
                if (MatriculaID > 0)
                {
                    _MatriculadoSN = 1;
                }else
                {
                    _MatriculadoSN = 0;
                }
                
                
                return _MatriculadoSN; }
            // A value set here is overwritten on the next read, which derives the field from
            // MatriculaID again.
            set { _MatriculadoSN = value; }
        }

        int _MatriculadoRetidadoSN;

        public int MatriculadoRetidadoSN
        {
            get {
                // Sets 1 for any MotivoRetiroIDMatricula from 1 to 255 and 0 only for 0. It is
                // computed without looking at MatriculaID, so it can read 1 while MatriculadoSN
                // reads 0.
                if (MotivoRetiroIDMatricula > 0)
                {
                    _MatriculadoRetidadoSN = 1;
                }else
                {
                    _MatriculadoRetidadoSN = 0;
                }
                
                return _MatriculadoRetidadoSN; }
            // Overwritten on the next read, like the other derived setters.
            set { _MatriculadoRetidadoSN = value; }
        }
        /// <summary>
        /// Stored as given. Unlike DescriSexo, it is not looked up from ModalidadAdmisionID, so the
        /// two can disagree if only one is updated.
        /// </summary>
        string _DescriModalidadAdmision;

        public string DescriModalidadAdmision
        {
            get { return _DescriModalidadAdmision; }
            set { _DescriModalidadAdmision = value; }
        }

        string _DescriModalidadExoneracion;

        public string DescriModalidadExoneracion
        {
            get { return _DescriModalidadExoneracion; }
            set { _DescriModalidadExoneracion = value; }
        }

        /// <summary>
        /// A plain stored flag, not derived from Nota, EstadoIDPostulante or any other property.
        /// </summary>
        bool _AdmitidoBool;

        public bool AdmitidoBool
        {
            get { return _AdmitidoBool; }
            set { _AdmitidoBool = value; }
        }

        /// <summary>
        /// DescriTipoDocumento and the Descri properties after it are plain stored text. Changing
        /// TipoDocumentoID, PaisIDNacionalidad, IdiomaMaternoID or MedioComunicacionID does not
        /// update them.
        /// </summary>
        string _DescriTipoDocumento;

        public string DescriTipoDocumento
        {
            get { return _DescriTipoDocumento; }
            set { _DescriTipoDocumento = value; }
        }
        string _DescriPais;

        public string DescriPais
        {
            get { return _DescriPais; }
            set { _DescriPais = value; }
        }
        string _DescriIdioma;

        public string DescriIdioma
        {
            get { return _DescriIdioma; }
            set { _DescriIdioma = value; }
        }
        string _DescriMedioComunicacion;

        public string DescriMedioComunicacion
        {
            get { return _DescriMedioComunicacion; }
            set { _DescriMedioComunicacion = value; }
        }
    }
}
