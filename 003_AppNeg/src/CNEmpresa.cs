/*
 * Loads a list of company entries from a remote JSON file into a static cache shared by every
 * instance and by the static methods, and answers company-code lookups. The static loaders fetch
 * the JSON over HTTP through LeerArchivoDesdeCPanel. While the cache is empty, they copy each
 * element of the "Empresas" array into the cache and return the raw text. mpCargarEmpresas calls
 * the URL-configurable loader and rebuilds the cache from that text. mpObtenerIDEmpresa reads the
 * cache without loading it, so a load must run first; the alias lookup and mpObtenerEmpresas
 * return fixed codes.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.IO;
using Azure.Storage.Blobs;
using Azure;
using Newtonsoft.Json;
using System.Windows.Forms;

using System.Data;
using PeldeZa;
using Newtonsoft.Json.Linq;
using Mapster;
using System.Data.SqlClient;
using Dapper;

namespace AppNeg
{
    public class CNEmpresa
    {
        private AppSession _appSession;   
        public CNEmpresa(AppSession sessionApp)
        {
            appSession = sessionApp;
        }     

        /// <summary>
        /// Static, so one load fills the cache for the whole process, and every later load call is
        /// skipped while it holds any entry.
        /// </summary>
        private static List<ENTEmpresa> _pEmpresa = new List<ENTEmpresa>();
               public static List<ENTEmpresa> pEmpresa
        {
            get { return _pEmpresa; }
            set { _pEmpresa = value; }
        }     
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        /// <summary>
        /// Downloads the whole blob into memory and returns its text, with no caching and no
        /// parsing.
        /// </summary>
        public static string LeerArchivoTxtDesdeBlobStorage()
        {
            string connectionString = "DefaultEndpointsProtocol=https;AccountName=<account-name>;AccountKey=<account-key>;EndpointSuffix=core.windows.net";
            string containerName = "querys";
            string blobName = "_EmpresaLista.json";

            BlobClient blobClient = new BlobServiceClient(connectionString)
                .GetBlobContainerClient(containerName)
                .GetBlobClient(blobName);

            using (MemoryStream memoryStream = new MemoryStream())
            {
                blobClient.DownloadTo(memoryStream);
                // DownloadTo leaves the stream positioned at its end; without rewinding, ReadToEnd
                // would return an empty string.
                memoryStream.Position = 0;
                using (var reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
        /// <summary>
        /// Returns the raw JSON only when this call did the load; if the cache already has entries,
        /// it returns an empty string and fetches nothing.
        /// </summary>
        public static string mpCargarEmpresasDesdeCPanel()
        {
            if (_pEmpresa.Count == 0)
            {
                _pEmpresa.Clear();
                ENTEmpresa _Empresa;
                string jsonData = LeerArchivoDesdeCPanel("https://config.example/jsonempresas/_EmpresaLista.json");

                // The JSON must be an object with an "Empresas" array; a missing key or a
                // non-array value throws here or at ToObject.
                var json = JsonConvert.DeserializeObject<dynamic>(jsonData);
                var lista = json["Empresas"].ToObject<List<ENTEmpresa>>();
                List<ENTEmpresa> lstEmpresas = new List<ENTEmpresa>();

                // Only these five fields are carried into the cache; any other field that ToObject
                // filled on the parsed item is dropped with it.
                foreach (var empresa in lista)
                {
                    _Empresa = new ENTEmpresa();
                    _Empresa.EmpresaID = empresa.EmpresaID;
                    _Empresa.NomSer = empresa.NomSer;
                    _Empresa.NomBd = empresa.NomBd;
                    _Empresa.NomUser = empresa.NomUser;
                    _Empresa.PassBd = empresa.PassBd;
                    lstEmpresas.Add(_Empresa);
                }
                _pEmpresa.AddRange(lstEmpresas);
                return jsonData;
            }
            return string.Empty;
        }
        public static string mpCargarEmpresasDesdeDonWeb()
        {
            if (_pEmpresa.Count == 0)
            {
                _pEmpresa.Clear();
                ENTEmpresa _Empresa;
                // The URL comes from the "UrlEmpresaLista" app setting; the fixed URL is used only
                // when that key is absent, because ?? reacts to null.
                string jsonData = LeerArchivoDesdeCPanel(System.Configuration.ConfigurationManager.AppSettings["UrlEmpresaLista"] ?? "https://hosting.example:8080/jsonempresas/_EmpresaLista.json");

                var json = JsonConvert.DeserializeObject<dynamic>(jsonData);
                var lista = json["Empresas"].ToObject<List<ENTEmpresa>>();
                List<ENTEmpresa> lstEmpresas = new List<ENTEmpresa>();

                foreach (var empresa in lista)
                {
                    _Empresa = new ENTEmpresa();
                    _Empresa.EmpresaID = empresa.EmpresaID;
                    _Empresa.NomSer = empresa.NomSer;
                    _Empresa.NomBd = empresa.NomBd;
                    _Empresa.NomUser = empresa.NomUser;
                    _Empresa.PassBd = empresa.PassBd;
                    lstEmpresas.Add(_Empresa);
                }
                _pEmpresa.AddRange(lstEmpresas);
                return jsonData;
            }
            return string.Empty;
        }
        /// <summary>
        /// Método para obtener datos directamente desde archivo JSON en cpanel
        /// </summary>
        /// <returns></returns>
        public static string LeerArchivoDesdeCPanel(string urlArchivo)
        {
            try
            {
                // .Result blocks the calling thread until the request and the read finish.
                using (var httpClient = new HttpClient())
                {
                    var response = httpClient.GetAsync(urlArchivo).Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        // This exception is caught just below and wrapped again, so a 404 surfaces
                        // with the message "Error al leer el archivo JSON desde cPanel: Error al
                        // acceder al archivo: NotFound".
                        throw new Exception($"Error al acceder al archivo: {response.StatusCode}");
                    }

                    string jsonContent = response.Content.ReadAsStringAsync().Result;
                    return jsonContent;
                }
            }
            catch (Exception ex)
            {
                // Every failure leaves as a plain Exception with the prefixed message, and the
                // cause is kept as InnerException.
                throw new Exception("Error al leer el archivo JSON desde cPanel: " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Fills the cache through mpCargarEmpresasDesdeDonWeb, then parses the returned JSON a
        /// second time to rebuild the cache.
        /// </summary>
        public void mpCargarEmpresas()
        {
            if (_pEmpresa.Count == 0)
            {
                _pEmpresa.Clear();
                ENTEmpresa _Empresa;

                // The inner call has already filled _pEmpresa, because it ran while the cache was
                // empty, and it returns that same JSON.
                var json = JsonConvert.DeserializeObject<dynamic>(mpCargarEmpresasDesdeDonWeb());
                var lista = json["Empresas"].ToObject<List<ENTEmpresa>>();
                List<ENTEmpresa> lstEmpresas = new List<ENTEmpresa>();

                foreach (var empresa in lista)
                {
                    _Empresa = new ENTEmpresa();
                    _Empresa.EmpresaID = empresa.EmpresaID;
                    _Empresa.NomSer = empresa.NomSer;
                    _Empresa.NomBd = empresa.NomBd;
                    _Empresa.NomUser = empresa.NomUser;
                    _Empresa.PassBd = empresa.PassBd;
                    lstEmpresas.Add(_Empresa);
                }
                // Without this Clear, the entries added by the inner call would stay and every
                // company would appear twice.
                _pEmpresa.Clear();
                _pEmpresa.AddRange(lstEmpresas);
            }
        }
        /// <summary>
        /// Obtenemos ID de empresa segun codigo
        /// </summary>
        /// <param name="codigo">ID de empresa</param>
        /// <returns></returns>
        public string mpObtenerIDEmpresa(string codigo)
        {
            if (_pEmpresa.Count == 0)
            {
                return string.Empty;
            }
            var jsn = _pEmpresa.Where(x=>x.EmpresaID == codigo).ToList();
            if (jsn.Count > 0)
            {                
                return jsn[0].EmpresaID;
            }
                return string.Empty;
        }
        /// <summary>
        /// Obtenemos el codigo de empresa por su nombre
        /// </summary>
        /// <param name="codigo">Alias de empresa</param>
        /// <returns></returns>
        public string mpObtenerIDEmpresaPorAlias(string codigo)
        {

            if (_pEmpresa.Count == 0)
            {
                // Loads the cache when it is empty, although the result below depends only on the
                // alias.
                mpCargarEmpresas();
            } 
            // The comparison ignores case, so "empresaEta" gives "M01". A null codigo throws at
            // ToUpper.
            if (codigo.ToUpper() == "EMPRESAETA")
            {
                return "M01";
            }
            if (codigo.ToUpper() == "EMPRESADELTA")
            {
                return "M03";
            }

            return string.Empty;
        }
        /// <summary>
        /// Obtener empresas 
        /// </summary>
        /// <returns></returns>
        public List<ENTEmpresa> mpObtenerEmpresas()
        {
            List<ENTEmpresa> lstEmp = new List<ENTEmpresa>();

            ENTEmpresa _entNoEmpresa = new ENTEmpresa() { EmpresaID = "M02", NombreEmpresa = "EMPRESA ALFA" };
            lstEmp.Add(_entNoEmpresa);
            ENTEmpresa _entNoEmpresa2 = new ENTEmpresa() { EmpresaID = "M03", NombreEmpresa = "EMPRESA BETA" };
            lstEmp.Add(_entNoEmpresa2);
            ENTEmpresa _entNoEmpresa3 = new ENTEmpresa() { EmpresaID = "M06", NombreEmpresa = "EMPRESA GAMMA" };
            lstEmp.Add(_entNoEmpresa3);
            ENTEmpresa _entNoEmpresa4 = new ENTEmpresa() { EmpresaID = "M03", NombreEmpresa = "EMPRESA DELTA" };
            lstEmp.Add(_entNoEmpresa4);
            ENTEmpresa _entNoEmpresa5 = new ENTEmpresa() { EmpresaID = "M04", NombreEmpresa = "EMPRESA EPSILON" };
            lstEmp.Add(_entNoEmpresa5);
            ENTEmpresa _entNoEmpresa6 = new ENTEmpresa() { EmpresaID = "M07", NombreEmpresa = "EMPRESA ZETA" };
            lstEmp.Add(_entNoEmpresa6);
            ENTEmpresa _entNoEmpresa7 = new ENTEmpresa() { EmpresaID = "M01", NombreEmpresa = "EMPRESA ETA" };
            lstEmp.Add(_entNoEmpresa7);
            ENTEmpresa _entNoEmpresa8 = new ENTEmpresa() { EmpresaID = "M09", NombreEmpresa = "EMPRESA THETA" };
            lstEmp.Add(_entNoEmpresa8);
            ENTEmpresa _entNoEmpresa9 = new ENTEmpresa() { EmpresaID = "M07", NombreEmpresa = "EMPRESA IOTA" };
            lstEmp.Add(_entNoEmpresa9);
            ENTEmpresa _entNoEmpresa10 = new ENTEmpresa() { EmpresaID = "M05", NombreEmpresa = "EMPRESA KAPPA" };
            lstEmp.Add(_entNoEmpresa10);
            ENTEmpresa _entNoEmpresa11 = new ENTEmpresa() { EmpresaID = "M12", NombreEmpresa = "EMPRESA LAMBDA" };
            lstEmp.Add(_entNoEmpresa11);
            ENTEmpresa _entNoEmpresa12 = new ENTEmpresa() { EmpresaID = "M11", NombreEmpresa = "EMPRESA MU" };
            lstEmp.Add(_entNoEmpresa12);
            return lstEmp;
        }

    }
}
