/*
 * Builds the per-company connection strings the business classes use and holds a few static
 * settings. mpConnetionDinamycDap looks the company up in the static CNEmpresa.pEmpresa list,
 * loading that list on first use. It turns the company's server, database, user and password into
 * a plain SqlClient string. mpConnetionDinamyc wraps the same values in an Entity Framework
 * connection string. Static fields also hold the photo storage base and the default photo used for
 * persons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.SqlServer;
using System.Linq;
using PeldeZa;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Metadata.Edm;

namespace AppNeg
{
    #region CNConexiones
    public class CNConexiones
    {
        private static volatile Type providerServicesType;

        #region Constructor
        public DataTable dtEmpresas = new DataTable();
        /// <summary>
        /// The constructor only keeps the session. The connection methods are static and do not
        /// read it.
        /// </summary>
        public CNConexiones(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        #endregion

        #region Propiedades
        private AppSession _AppSession;
        public AppSession appSession
        {
            get
            {
                return _AppSession;
            }
            set
            {
                _AppSession = value;
            }
        }
        #endregion

        #region Variables
        public static string lConexion1 = string.Empty;
        public static string lConexion2 = string.Empty;
        public static string lConexion3 = string.Empty;

        /// <summary>
        /// Base of the persons' photos: base/EmpresaID/NroDocumento… for a photo, and
        /// base/Static_Files/default_profile_picture.jpg when there is none.
        /// </summary>
        public static string mpUrlPersonasBlobStorage()
        {
            return "https://norretro.blob.core.windows.net/personas";
        }
        public static string mpUrlPersonasInstitucioBlobStorage()
        {
            return mpUrlPersonasBlobStorage() + "/Static_Files/default_profile_picture.jpg";
        }
        /// <summary>
        /// Static initializers run once, when the type is first used. The trailing slash lets
        /// callers append the rest of a photo path directly.
        /// </summary>
        public static string cnHostDireccionFotosAlumnos = mpUrlPersonasBlobStorage() + "/";
        public static string cnDefaultFotoAlumno = mpUrlPersonasInstitucioBlobStorage();

        /// <summary>
        /// The one fixed connection (not per company) of the database the lessons are imported
        /// from: the connection string "SICOA" of the config file, empty when it is not set.
        /// </summary>
        public static string Connection_SICOA => System.Configuration.ConfigurationManager.ConnectionStrings["SICOA"]?.ConnectionString ?? string.Empty;
        /// <summary>
        /// EmpresaID of the institution whose enrolment report keeps only distance studies and
        /// branch 2 and carries its own footer: appSettings "EmpresaIDQuavafen", empty when not set.
        /// </summary>
        public static string EMPRESAID_QUAVAFEN => System.Configuration.ConfigurationManager.AppSettings["EmpresaIDQuavafen"] ?? string.Empty;

        #endregion

        #region METODOS DINAMICOS POR BASE DE DATOS
        /// <summary>
        /// Returns an empty string when EmpresaID is null or empty, or when no company in the list
        /// has that ID.
        /// </summary>
        public static string mpConnetionDinamycDap(string _EmpresaID)
        {
            if (string.IsNullOrEmpty(_EmpresaID))
                return string.Empty;

            // The list is loaded only while it is empty, through a throwaway session that carries
            // just this EmpresaID. After that the cached list serves every company.
            if (CNEmpresa.pEmpresa.Count == 0)
            {
                CNEmpresa cNEmpresa = new CNEmpresa(new AppSession() { 
                    EmpresaID = _EmpresaID
                });
                cNEmpresa.mpCargarEmpresas();
            }


            // When several entries share the ID, the first one is used.
            List<ENTEmpresa> empresas = CNEmpresa.pEmpresa.Where(e => e.EmpresaID == _EmpresaID).ToList();
            if (empresas.Count > 0)
            {
                ENTEmpresa empresa = empresas[0];
                return CNConexiones.mpConnectionStringLocalDap(empresa.NomSer, empresa.NomBd, empresa.NomUser, empresa.PassBd);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Entity Framework form of mpConnetionDinamycDap, for the TalreNia.DORVIRENEntities context.
        /// </summary>
        public static string mpConnetionDinamyc(string _EmpresaID)
        {
            // This call loads the list if needed and confirms the company exists, so First below
            // finds a match.
            if (string.IsNullOrEmpty(mpConnetionDinamycDap(_EmpresaID)))
                return string.Empty;
            ENTEmpresa empresa = CNEmpresa.pEmpresa.First(e => e.EmpresaID == _EmpresaID);
            return CNConexiones.mpConnectionStringLocal(empresa.NomSer, empresa.NomBd, empresa.NomUser, empresa.PassBd);
        }
        public static string mpConnectionStringLocal(string _NomSer, string _BD, string _User, string _Pass)
        {
            // Metadata points to the App model resources in the loaded assemblies, and
            // MultipleActiveResultSets allows several open readers on one connection.
            var esb = new EntityConnectionStringBuilder
            {
                Metadata = @"res://*/App.csdl|res://*/App.ssdl|res://*/App.msl",
                Provider = "System.Data.SqlClient",
                ProviderConnectionString =
                    @"data source=" + _NomSer + ";initial catalog=" + _BD + ";user id=" + _User + ";password=" + _Pass + ";MultipleActiveResultSets=True;App=EntityFramework"
            };
            providerServicesType = typeof(SqlProviderServices);

            return esb.ConnectionString;
        }
        public static string mpConnectionStringLocalDap(string _NomSer, string _BD, string _User, string _Pass)
        {
            string _server = _NomSer;
            string _BDO = _BD;
            string _user = _User;
            string _password = _Pass;
            // The four values are inserted as given. No timeout or pooling keywords are set, so
            // SqlClient defaults apply.
            return @"data source=" + _server + ";initial catalog=" + _BDO + ";user id=" + _user + ";password=" + _password + "";
        }

        #endregion
    }
    #endregion
}
