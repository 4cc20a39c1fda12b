/*
 * Holds one student row combining personal data, enrolment state, origin institution, registration
 * details, insurance, study mode, shift and late-payment amount, exposed as read/write properties
 * over private fields. Most properties are plain pass-throughs, but IndexImgEstado and NombreTurno
 * compute their result on each read from EstadoID and TurnoID, store it in their backing field and
 * return it. A value given to either of those setters is therefore replaced on the next read; the
 * way to change them is to change EstadoID or TurnoID. The class also carries a Seleccionado flag
 * and an in-memory System.Drawing Image next to the FotoUrl and FotoPersona strings.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    public class ENTGetAlumnosAll_Result
    {
        private string _TipoPersonaID;
        private int _AlumnoID;
        private string _CodigoAlumno;
        private string _CodReferencia;
        private string _Sexo;
        private string _Direccion;
        private string _ReferenciaDireccion;
        private short _TipoDocumentoID;
        private string _NroDocumento;
        /// <summary>
        /// Nullable date: null means no birth date was supplied, and reading FechaNacimiento.Value
        /// in that case throws InvalidOperationException, so readers should check HasValue or use
        /// GetValueOrDefault.
        /// </summary>
        private DateTime? _FechaNacimiento;
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _EstadoID;
        private string _Email;
        private string _EmailInstitucional;
        private string _EmpresaID;
        /// <summary>
        /// SucursalID and SucursalIDRegistro are two independent shorts; the class does not require
        /// them to match.
        /// </summary>
        private short _SucursalID;
        private short _SucursalIDRegistro;
        private bool _Discapacidad;
        private string _ObservacionesSalud;
        private string _NombresCompletos;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _PrimerNombre;
        private string _SegundoNombre;
        private string _Nombres;
        private string _TipoDocumento;
        private string _TipoInstitucionID;
        private string _TipoGestionID;
        private string _UbigeoInstProcedencia;
        private string _NombreInstitucion;
        private string _DescriTipoInstitucion;
        private string _DescriTipoGestion;
        /// <summary>
        /// UsuarioAltaID is an int here but a string in ENTGetAlumnoIncidencia_Result, so values do
        /// not move between the two classes without a conversion.
        /// </summary>
        private int _UsuarioAltaID;
        private string _PersonaRegistradora;
        /// <summary>
        /// byte range 0 to 255; an int source needs an explicit cast.
        /// </summary>
        private byte _CantVacunasCovid;
        /// <summary>
        /// bool here, false on a new instance, unlike the string FotoSN of
        /// ENTGetAlumnosAllPage_Result.
        /// </summary>
        private bool _FotoSN;
        private string _DescriEstadoMatricula;
        /// <summary>
        /// Non-nullable, unlike FechaNacimiento, so an unset enrolment date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _FechaMatricula;
        private string _NombreSucursal;
        /// <summary>
        /// MesID, NombreMes and Anio are stored independently; nothing here derives NombreMes from
        /// MesID, so the caller keeps them consistent.
        /// </summary>
        private byte _MesID;
        private string _NombreMes;
        private short _Anio;
        /// <summary>
        /// Backing field for IndexImgEstado; the getter overwrites it on every read.
        /// </summary>
        private int _IndexImgEstado;
        private short _PeriodoIDAdmision;
        private short _PeriodoIDPrimerMatricula;
        private string _NombrePeriodoIDAdmision;
        private string _NombrePeriodoIDPrimerMatricula;
        /// <summary>
        /// false on a new instance; only the setter changes it.
        /// </summary>
        private bool _Seleccionado;
        /// <summary>
        /// Only the Image reference is stored, and nothing in this class disposes it.
        /// </summary>
        private Image _FotoAlumno;
        private string _FotoUrl;
        private string _FotoPersona;
        private string _DescriUbigeoInstitucion;
        private string _NombreCarrera;
        private string _Seccion;
        private int _Ciclo;
        private string _NroCertificadoPoliza;
        private string _EstadoCertificadoPoliza;
        private string _ModoEstudioID;
        private string _DescriModoEstudio;
        private int _TurnoID;
        /// <summary>
        /// decimal keeps base-10 amounts exact, for example 0.1m + 0.2m equals 0.3m, which a double
        /// would not give.
        /// </summary>
        private decimal _MontoMora;
        private bool _Habilitado;
        /// <summary>
        /// The string.Empty initializer is never returned through NombreTurno, because its getter
        /// always assigns the field before returning it.
        /// </summary>
        private string _NombreTurno = string.Empty;

        public ENTGetAlumnosAll_Result()
        {

        }
        public string TipoPersonaID
        {
            get { return _TipoPersonaID; }
            set { _TipoPersonaID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { _CodigoAlumno = value; }
        }
        public string CodReferencia
        {
            get { return _CodReferencia; }
            set { _CodReferencia = value; }
        }
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        public string ReferenciaDireccion
        {
            get { return _ReferenciaDireccion; }
            set { _ReferenciaDireccion = value; }
        }
        public short TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public DateTime? FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        public string TelefonoFijo
        {
            get { return _TelefonoFijo; }
            set { _TelefonoFijo = value; }
        }
        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string EmailInstitucional
        {
            get { return _EmailInstitucional; }
            set { _EmailInstitucional = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public short SucursalIDRegistro
        {
            get { return _SucursalIDRegistro; }
            set { _SucursalIDRegistro = value; }
        }
        public bool Discapacidad
        {
            get { return _Discapacidad; }
            set { _Discapacidad = value; }
        }
        public string ObservacionesSalud
        {
            get { return _ObservacionesSalud; }
            set { _ObservacionesSalud = value; }
        }
        public string NombresCompletos
        {
            get { return _NombresCompletos; }
            set { _NombresCompletos = value; }
        }
        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }
        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }
        public string PrimerNombre
        {
            get { return _PrimerNombre; }
            set { _PrimerNombre = value; }
        }
        public string SegundoNombre
        {
            get { return _SegundoNombre; }
            set { _SegundoNombre = value; }
        }
        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }
        public string TipoInstitucionID
        {
            get { return _TipoInstitucionID; }
            set { _TipoInstitucionID = value; }
        }
        public string TipoGestionID
        {
            get { return _TipoGestionID; }
            set { _TipoGestionID = value; }
        }
        public string UbigeoInstProcedencia
        {
            get { return _UbigeoInstProcedencia; }
            set { _UbigeoInstProcedencia = value; }
        }
        public string NombreInstitucion
        {
            get { return _NombreInstitucion; }
            set { _NombreInstitucion = value; }
        }
        public string DescriTipoInstitucion
        {
            get { return _DescriTipoInstitucion; }
            set { _DescriTipoInstitucion = value; }
        }
        public string DescriTipoGestion
        {
            get { return _DescriTipoGestion; }
            set { _DescriTipoGestion = value; }
        }
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string PersonaRegistradora
        {
            get { return _PersonaRegistradora; }
            set { _PersonaRegistradora = value; }
        }
        public byte CantVacunasCovid
        {
            get { return _CantVacunasCovid; }
            set { _CantVacunasCovid = value; }
        }
        public bool FotoSN
        {
            get { return _FotoSN; }
            set { _FotoSN = value; }
        }
        public string DescriEstadoMatricula
        {
            get { return _DescriEstadoMatricula; }
            set { _DescriEstadoMatricula = value; }
        }
        public DateTime FechaMatricula
        {
            get { return _FechaMatricula; }
            set { _FechaMatricula = value; }
        }
        public string NombreSucursal
        {
            get { return _NombreSucursal; }
            set { _NombreSucursal = value; }
        }

        public byte MesID
        {
            get { return _MesID; }
            set { _MesID = value; }
        }
        public string NombreMes
        {
            get { return _NombreMes; }
            set { _NombreMes = value; }
        }
        public short Anio
        {
            get { return _Anio; }
            set { _Anio = value; }
        }

        /// <summary>
        /// Gives 1 when EstadoID equals Matricula.gcAceptado and 0 for any other EstadoID. The
        /// result is rebuilt on every read, so it follows the current EstadoID.
        /// </summary>
        public int IndexImgEstado
        {
            get 
            {
                // Example: with EstadoID set to the value of Matricula.gcAceptado the getter
                // stores and returns 1; after EstadoID changes to anything else the next read
                // stores and returns 0.
                if (EstadoID == Matricula.gcAceptado)
                {
                    _IndexImgEstado = 1;
                }
                else
                {
                    _IndexImgEstado = 0;
                }
                return _IndexImgEstado;
            }
            // A value assigned here lasts only until the next read, which recomputes the field
            // from EstadoID.
            set { _IndexImgEstado = value; }
        }

        public short PeriodoIDAdmision
        {
            get { return _PeriodoIDAdmision; }
            set { _PeriodoIDAdmision = value; }
        }
        public short PeriodoIDPrimerMatricula
        {
            get { return _PeriodoIDPrimerMatricula; }
            set { _PeriodoIDPrimerMatricula = value; }
        }
        public string NombrePeriodoIDAdmision
        {
            get { return _NombrePeriodoIDAdmision; }
            set { _NombrePeriodoIDAdmision = value; }
        }
        public string NombrePeriodoIDPrimerMatricula
        {
            get { return _NombrePeriodoIDPrimerMatricula; }
            set { _NombrePeriodoIDPrimerMatricula = value; }
        }
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        public Image FotoAlumno
        {
            // Kept apart from FotoUrl and FotoPersona; setting one of them does not load or update
            // this image.
            get { return _FotoAlumno; }
            set { _FotoAlumno = value; }
        }
        public string FotoUrl
        {
            get { return _FotoUrl; }
            set { _FotoUrl = value; }
        }
        public string FotoPersona
        {
            get { return _FotoPersona; }
            set { _FotoPersona = value; }
        }
        public string DescriUbigeoInstitucion
        {
            get { return _DescriUbigeoInstitucion; }
            set { _DescriUbigeoInstitucion = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        public int Ciclo
        {
            get { return _Ciclo; }
            set { _Ciclo = value; }
        }
        public string NroCertificadoPoliza
        {
            get { return _NroCertificadoPoliza; }
            set { _NroCertificadoPoliza = value; }
        }
        public string EstadoCertificadoPoliza
        {
            get { return _EstadoCertificadoPoliza; }
            set { _EstadoCertificadoPoliza = value; }
        }
        public string ModoEstudioID
        {
            get { return _ModoEstudioID; }
            set { _ModoEstudioID = value; }
        }
        public string DescriModoEstudio
        {
            get { return _DescriModoEstudio; }
            set { _DescriModoEstudio = value; }
        }

        /// <summary>
        /// NombreTurno switches on this value, so changing TurnoID changes what NombreTurno returns
        /// on its next read.
        /// </summary>
        public int TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        /// <summary>
        /// Nothing here checks the sign or size of the amount.
        /// </summary>
        public decimal MontoMora
        {
            get { return _MontoMora; }
            set { _MontoMora = value; }
        }

        public bool Habilitado
        {
            get { return _Habilitado; }
            set { _Habilitado = value; }
        }

        /// <summary>
        /// Returns the text for the shift in TurnoID, recomputed and written to the backing field
        /// on every read.
        /// </summary>
        public string NombreTurno
        {
            get
            {
                // Each case label is an EPCTurno member cast to int, compared against TurnoID. A
                // TurnoID matching none of Mañana, Tarde or Noche falls to the default branch and
                // yields an empty string, never null.
                switch (TurnoID)
                {
                    case (int)EPCTurno.Mañana:
                        _NombreTurno = "Mañana";
                        break;
                    // Example: after TurnoID = (int)EPCTurno.Tarde, a read of NombreTurno returns
                    // "Tarde" and leaves "Tarde" in _NombreTurno.
                    case (int)EPCTurno.Tarde:
                        _NombreTurno = "Tarde";
                        break;
                    case (int)EPCTurno.Noche:
                        _NombreTurno = "Noche";
                        break;
                    default:
                        _NombreTurno = string.Empty;
                        break;
                }
                return _NombreTurno;
            }
            // A value assigned here is lost on the next read, which recomputes the field from
            // TurnoID.
            set { _NombreTurno = value; }
        }
        /// <summary>
        /// Auto-property with no named field, unlike the rest of the class; a short like
        /// PeriodoIDAdmision and PeriodoIDPrimerMatricula, and 0 until set.
        /// </summary>
        public short PeriodoID { get; set; }
    }
}
