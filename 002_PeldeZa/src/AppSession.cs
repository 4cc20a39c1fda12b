/*
 * Holds the state of one signed-in user as a plain bag of fields, each exposed through a get/set
 * property that reads or writes its backing field with no checks. Identity, location and display
 * data sit beside a run of boolean switches that start false and a few counters that start at zero
 * until a caller assigns them. Only two members do more than pass values through: ErrorMsg starts
 * as an empty list, and UrlStorage builds its value from EmpresaID on every read. UrlStorage
 * therefore gives a usable address only after EmpresaID has been set.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>
    /// There is no explicit constructor, so every field keeps its language default until assigned:
    /// null for strings, zero for numbers, false for the switches and DateTime.MinValue for the two
    /// dates. Properties can be set in any order, except that UrlStorage reads EmpresaID.
    /// </summary>
    public class AppSession
    {
        //-- Atributos
        string _EmpresaID;
        int _UsuarioID;
        string _NroDoc;
        /// <summary>
        /// _CajaID, _SucursalID and the two counts below are short, so they can only hold values
        /// from -32768 to 32767.
        /// </summary>
        short _CajaID;
        string _TipoCajaID;
        string _TipoUsuario;
        string _PerfilUsuario;
        short _SucursalID;
        /// <summary>
        /// Both dates default to DateTime.MinValue, which is a real date rather than an absent
        /// value, so a reader cannot tell an unset date from one set to that minimum.
        /// </summary>
        DateTime _FechaProceso;
        DateTime _FechaServer;
        string _EstadoCajaID;
        string _NombreUsuario;
        string _ApellidoPaterno;
        string _ApellidoMaterno;
        /// <summary>
        /// Stored apart from the name parts; nothing here joins NombreUsuario and the two surnames,
        /// so this stays null unless it is assigned directly.
        /// </summary>
        string _NombresCompletosUsuario;
        string _NombreSucursal;
        string _NombreCaja;
        string _NombreEmpresa;
        string _NombreRol;
        string _Email;
        /// <summary>
        /// _LogoEmpresaBase64 and _LogoEmpresa are independent strings; setting one does not update
        /// the other.
        /// </summary>
        string _LogoEmpresaBase64;
        string _LogoEmpresa;
        string _FotoPersonaUrl;
        string _Token;        
        /// <summary>
        /// Each boolean switch starts false, so a session whose flags were never assigned reports
        /// every one of them as false.
        /// </summary>
        bool _AulaVirtualHabilitada;
        bool _CrearVideoConferencia;
        bool _CrearLeccion;
        bool _CrearTarea;
        bool _CrearQuiz;
        /// <summary>
        /// Counts start at zero, so an unfilled count cannot be told apart from a real zero.
        /// </summary>
        short _CantCajas;
        short _CantSucursales;
        bool _UrlGrabacionEnCursos;
        bool _AccedeAGrabacion;
        bool _AccedeABotonReunion;
        bool _CrearNuevaNota;
        bool _RestablecerPassword;

        string _UrlStorage = string.Empty;
        /// <summary>
        /// Created empty with the object, so callers can Add messages at once without a null check.
        /// </summary>
        List<string> _ErrorMsg = new List<string>();
        /// <summary>
        /// _AlumnoConDeudas and _QuitaAccesosAlumno are separate fields; setting one leaves the
        /// other unchanged, so any link between them has to be kept by whoever assigns them.
        /// </summary>
        bool _AlumnoConDeudas;
        bool _QuitaAccesosAlumno;
        bool _DocenteEditaTema;
        bool _AlumnoEsperaReunion;
        bool _AlumnoSubeFoto;
        bool _ColaboradorSubeFoto;
        bool _PuedeMarcarDemoTaller;
        bool _BloqueaTomaAsistenciasDPI;
        bool _DocentePuedeCrearNotas;




        //-- Propiedades

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        public int UsuarioID
        {
            get { return _UsuarioID; }
            set { _UsuarioID = value; }
        }
        public string NroDoc
        {
            get { return _NroDoc; }
            set { _NroDoc = value; }
        }
        public short CajaID
        {
            get { return _CajaID; }
            set { _CajaID = value; }
        }
        public string TipoCajaID
        {
            get { return _TipoCajaID; }
            set { _TipoCajaID = value; }
        }
        public string TipoUsuario
        {
            get { return _TipoUsuario; }
            set { _TipoUsuario = value; }
        }
        public string PerfilUsuario
        {
            get { return _PerfilUsuario; }
            set { _PerfilUsuario = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public DateTime FechaProceso
        {
            get { return _FechaProceso; }
            set { _FechaProceso = value; }
        }
        public DateTime FechaServer
        {
            get { return _FechaServer; }
            set { _FechaServer = value; }
        }
        public string EstadoCajaID
        {
            get { return _EstadoCajaID; }
            set { _EstadoCajaID = value; }
        }
        public string NombreUsuario
        {
            get { return _NombreUsuario; }
            set { _NombreUsuario = value; }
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

        public string NombresCompletosUsuario
        {
            get { return _NombresCompletosUsuario; }
            set { _NombresCompletosUsuario = value; }
        }
        public string NombreSucursal
        {
            get { return _NombreSucursal; }
            set { _NombreSucursal = value; }
        }
        public string NombreCaja
        {
            get { return _NombreCaja; }
            set { _NombreCaja = value; }
        }
        public string NombreEmpresa
        {
            get { return _NombreEmpresa; }
            set { _NombreEmpresa = value; }
        }

        public string NombreRol
        {
            get { return _NombreRol; }
            set { _NombreRol = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string LogoEmpresaBase64
        {
            get { return _LogoEmpresaBase64; }
            set { _LogoEmpresaBase64 = value; }
        }
        public string LogoEmpresa
        {
            get { return _LogoEmpresa; }
            set { _LogoEmpresa = value; }
        }
        public string FotoPersonaUrl
        {
            get { return _FotoPersonaUrl; }
            set { _FotoPersonaUrl = value; }
        }
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }
        /// <summary>
        /// Hands out the same list instance the session holds, so entries added by one caller are
        /// seen by every later reader; assigning null makes later Add calls through this property
        /// throw NullReferenceException.
        /// </summary>
        public List<string> ErrorMsg
        {
            get { return _ErrorMsg; }
            set { _ErrorMsg = value; }
        }
        public bool AulaVirtualHabilitada
        {
            get { return _AulaVirtualHabilitada; }
            set { _AulaVirtualHabilitada = value; }
        }
        public bool CrearVideoConferencia
        {
            get { return _CrearVideoConferencia; }
            set { _CrearVideoConferencia = value; }
        }
        public bool CrearLeccion
        {
            get { return _CrearLeccion; }
            set { _CrearLeccion = value; }
        }
        public bool CrearTarea
        {
            get { return _CrearTarea; }
            set { _CrearTarea = value; }
        }
        public bool CrearQuiz
        {
            get { return _CrearQuiz; }
            set { _CrearQuiz = value; }
        }
        public short CantCajas
        {
            get { return _CantCajas; }
            set { _CantCajas = value; }
        }
        public short CantSucursales
        {
            get { return _CantSucursales; }
            set { _CantSucursales = value; }
        }
        public bool UrlGrabacionEnCursos
        {
            get { return _UrlGrabacionEnCursos; }
            set { _UrlGrabacionEnCursos = value; }
        }
        public bool AccedeAGrabacion
        {
            get { return _AccedeAGrabacion; }
            set { _AccedeAGrabacion = value; }
        }
        public bool AccedeABotonReunion
        {
            get { return _AccedeABotonReunion; }
            set { _AccedeABotonReunion = value; }
        }
        public bool CrearNuevaNota
        {
            get { return _CrearNuevaNota; }
            set { _CrearNuevaNota = value; }
        }
        public bool RestablecerPassword
        {
            get { return _RestablecerPassword; }
            set { _RestablecerPassword = value; }
        }
        /// <summary>
        /// Computed on read: EmpresaID is appended to a fixed Azure Blob Storage base address,
        /// followed by the folder segment subidas/, so for EmpresaID "E01" the address ends in
        /// "-E01/subidas/".
        /// </summary>
        public string UrlStorage
        {
            get 
            {
                // The rebuilt address is written back into _UrlStorage before being returned, so a
                // value passed to the setter is replaced on the next read; a null EmpresaID
                // concatenates as an empty string, leaving an address that ends in "-/subidas/".
                _UrlStorage = "https://norretro.blob.core.windows.net/kalumedu-" + EmpresaID + "/subidas/";
                
                return _UrlStorage; 
            }
            set { _UrlStorage = value; }
        }

        public bool AlumnoConDeudas
        {
            get { return _AlumnoConDeudas; }
            set { _AlumnoConDeudas = value; }
        }

        public bool QuitaAccesosAlumno
        {
            get { return _QuitaAccesosAlumno; }
            set { _QuitaAccesosAlumno = value; }
        }

        public bool DocenteEditaTema
        {
            get { return _DocenteEditaTema; }
            set { _DocenteEditaTema = value; }
        }

        public bool AlumnoEsperaReunion
        {
            get { return _AlumnoEsperaReunion; }
            set { _AlumnoEsperaReunion = value; }
        }

        public bool AlumnoSubeFoto
        {
            get { return _AlumnoSubeFoto; }
            set { _AlumnoSubeFoto = value; }
        }

        public bool ColaboradorSubeFoto
        {
            get { return _ColaboradorSubeFoto; }
            set { _ColaboradorSubeFoto = value; }
        }

        public bool PuedeMarcarDemoTaller
        {
            get { return _PuedeMarcarDemoTaller; }
            set { _PuedeMarcarDemoTaller = value; }
        }

        public bool BloqueaTomaAsistenciasDPI
        {
            get { return _BloqueaTomaAsistenciasDPI; }
            set { _BloqueaTomaAsistenciasDPI = value; }
        }

        public bool DocentePuedeCrearNotas
        {
            get { return _DocentePuedeCrearNotas; }
            set { _DocentePuedeCrearNotas = value; }
        }
    }
}
