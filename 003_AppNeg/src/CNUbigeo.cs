/*
 * Reads a location hierarchy from the Ubigeo table and turns it into country, department, province
 * and district lists or descriptive names. A row's level is given by which of PaisID,
 * DepartamentoID, ProvinciaID and DistritoID are empty. Every database method opens its own
 * connection from the EmpresaID of the session held in appSession, so that property must hold a
 * session before any call. Name lookups take a location code string and cut two-character IDs from
 * positions 3, 5 and 7 to build their filters. Two overloads run the same filters over a list the
 * caller already loaded, such as the result of mpObtenerUbigeoCompleto, and run no query
 * themselves.
 */
using System;
using System.Collections.Generic;
using PeldeZa;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Dapper;

namespace AppNeg
{
    public class CNUbigeo
    {
        private AppSession _appSession;
        public CNUbigeo(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        /// <summary>
        /// Returns every row of every level, unfiltered; the result has the List&lt;ENTUbigeo&gt;
        /// type that the in-memory lookups below take as their list parameter.
        /// </summary>
        public List<ENTUbigeo> mpObtenerUbigeoCompleto()
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                return db.Query<ENTUbigeo>("Select * from Ubigeo").ToList();

        }

        /// <summary>
        /// Returns the name of one row chosen by _Tipo and the IDs cut from the code, or an empty
        /// string when nothing matches. With code "xxx112233", "PAIS" looks under country "11" for
        /// rows that have a department but no province or district. "DEPARTAMENTO" looks under
        /// "11"/"22" for rows that have a province but no district. Any other _Tipo looks under
        /// "11"/"22"/"33" for rows that have a district.
        /// </summary>
        public string mpDevolverDescripcionUbigeo(string _Tipo, string _UbigeoID)
        {

            // Convert.ToString turns a null code into an empty string, so null and blank codes
            // both return early instead of reaching Substring.
            if (Convert.ToString((object)_UbigeoID).Trim() == string.Empty)
            {
                return string.Empty;
            }
            string descripcion = string.Empty;
            // Exceptions from connecting or querying are discarded by the catch below, so callers
            // get the same empty string as for a missing row.
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    if (_Tipo == "PAIS")
                    {
                        // Substring(3, 2) needs at least five characters; a shorter code throws
                        // ArgumentOutOfRangeException, and the empty catch turns that into an
                        // empty result.
                        var listaUbigeo = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID<>'' and ProvinciaID='' and DistritoID =''",
                                            new
                                            {
                                                PaisID = _UbigeoID.Substring(3, 2)
                                            }).ToList();
                        // Only the first matching row's Nombre is used; the query has no ORDER BY,
                        // so when several rows match, the database decides which one comes first.
                        if (listaUbigeo.Count > 0)
                        {
                            descripcion = listaUbigeo[0].Nombre;
                        }
                    }
                    else if (_Tipo == "DEPARTAMENTO")
                    {
                        var listaUbigeo = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and ProvinciaID<>'' and DistritoID ='' ",
                                            new
                                            {
                                                PaisID = _UbigeoID.Substring(3, 2),
                                                DepartamentoID = _UbigeoID.Substring(5, 2)
                                            }).ToList();
                        if (listaUbigeo.Count > 0)
                        {
                            descripcion = listaUbigeo[0].Nombre;
                        }
                    }
                    else
                    {
                        // Every _Tipo other than the two above, including null or any other
                        // spelling, lands here and needs a code of at least nine characters.
                        var listaUbigeo = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and ProvinciaID=@ProvinciaID and DistritoID <>'' ",
                                            new
                                            {
                                                PaisID = _UbigeoID.Substring(3, 2),
                                                DepartamentoID = _UbigeoID.Substring(5, 2),
                                                ProvinciaID = _UbigeoID.Substring(7, 2)
                                            }).ToList();
                        if (listaUbigeo.Count > 0)
                        {
                            descripcion = listaUbigeo[0].Nombre;
                        }

                    }
                }
            }
            catch
            {

            }
            return descripcion;
        }

        /// <summary>
        /// Lists each visible country once, sorted by name. The stored procedure is called with an
        /// empty UbigeoID and "-1" for the other filters; which rows that returns is defined by the
        /// procedure.
        /// </summary>
        public List<ENTPais> mpObtenerPaisesVisibles()
        {
            List<ENTPais> listaPaises = new List<ENTPais>();
            List<ENTGetUbigeo_Result> listaUbigeo = new List<ENTGetUbigeo_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaUbigeo = db.Query<ENTGetUbigeo_Result>("usp_GetUbigeo",
                    new
                    {
                        UbigeoID = string.Empty,  // codigo ubigeo puede estar considerado
                        PaisID = "-1",
                        DepartamentoID = "-1",
                        ProvinciaID = "-1"
                    },
                    commandType: CommandType.StoredProcedure // To say if string is a raw SQL or stored procedure
                ).ToList();

            }

            // Only rows marked visible are kept.
            listaUbigeo = listaUbigeo.Where(p => p.Visible == true).ToList<ENTGetUbigeo_Result>();

            // Rows are grouped by PaisID and the first row of each group supplies the name, so
            // each country's label is the Nombre of its first visible row in procedure order.
            // Example: rows (A, "X"), (A, "Y"), (B, "W") give two entries, (B, "W") then (A, "X"),
            // after the sort by name.
            foreach (ENTGetUbigeo_Result ubigeo in listaUbigeo.GroupBy(q => new { q.PaisID }).Select(e => e.First()).OrderBy(s => s.Nombre).ToList())
            {
                ENTPais pais = new ENTPais();
                pais.PaisID = ubigeo.PaisID;
                pais.PaisNombre = ubigeo.Nombre;
                listaPaises.Add(pais);
            }
            return listaPaises;
        }

        /// <summary>
        /// Shapes the result the same way as mpObtenerPaisesVisibles, but passes paisID as the
        /// procedure's UbigeoID. The result holds one entry per distinct visible PaisID the
        /// procedure returns for that argument, possibly none.
        /// </summary>
        public List<ENTPais> mpObtenerPaisXID(string paisID)
        {
            List<ENTPais> listaPaises = new List<ENTPais>();
            List<ENTGetUbigeo_Result> listaUbigeo = new List<ENTGetUbigeo_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaUbigeo.AddRange(db.Query<ENTGetUbigeo_Result>("usp_GetUbigeo",
                    new
                    {
                        UbigeoID = paisID,
                        PaisID = "-1",
                        DepartamentoID = "-1",
                        ProvinciaID = "-1"
                    },
                    commandType: CommandType.StoredProcedure // To say if string is a raw SQL or stored procedure
                ).ToList());

            }

            listaUbigeo = listaUbigeo.Where(p => p.Visible == true).ToList<ENTGetUbigeo_Result>();

            foreach (ENTGetUbigeo_Result ubigeo in listaUbigeo.GroupBy(q => new { q.PaisID }).Select(e => e.First()).OrderBy(s => s.Nombre).ToList())
            {
                ENTPais pais = new ENTPais();
                pais.PaisID = ubigeo.PaisID;
                pais.PaisNombre = ubigeo.Nombre;
                listaPaises.Add(pais);
            }
            return listaPaises;
        }


        /// <summary>
        /// Returns the country-level rows, those with empty DepartamentoID, ProvinciaID and
        /// DistritoID, with no Visible filter and no sort, so their order is whatever the database
        /// returns.
        /// </summary>
        public List<ENTPais> mpObtenerPaisesVisiblesEInvisibles()
        {
            List<ENTPais> listaPaises = new List<ENTPais>();
            ENTPais pais;
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                foreach (ENTUbigeo ubigeo in db.Query<ENTUbigeo>("Select * from Ubigeo where DepartamentoID ='' and ProvinciaID ='' and DistritoID =''").ToList())
                {
                    pais = new ENTPais();
                    pais.PaisID = ubigeo.PaisID;
                    pais.PaisNombre = ubigeo.Nombre;
                    listaPaises.Add(pais);
                }
            }
            return listaPaises;
        }
        /// <summary>
        /// Lists the departments of one country. DepartamentoID itself is not filtered, so a
        /// country row for the same PaisID, if present, also matches and appears as an entry with
        /// an empty DepartamentoID and the country's name.
        /// </summary>
        public List<Departamento> mpObtenerDepartamentos(string _PaisID)
        {
            List<Departamento> listaDepartamento = new List<Departamento>();
            Departamento departamento;
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                foreach (ENTUbigeo ubigeo in db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and ProvinciaID ='' and DistritoID =''",
                    new
                    {
                        PaisID = _PaisID
                    }).ToList())
                {
                    departamento = new Departamento();
                    departamento.DepartamentoID = ubigeo.DepartamentoID;
                    departamento.DepartamentoNombre = ubigeo.Nombre;
                    listaDepartamento.Add(departamento);
                }
            }
            return listaDepartamento;
        }
        /// <summary>
        /// Applies the same pattern one level down: the department's own row, with its empty
        /// ProvinciaID, is returned alongside its provinces.
        /// </summary>
        public List<Provincia> mpObtenerProvincias(string _PaisID, string _DepartamentoID)
        {
            List<Provincia> listaProvincia = new List<Provincia>();
            Provincia provincia;
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                foreach (ENTUbigeo ubigeo in db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and DistritoID =''",
                    new
                    {
                        PaisID = _PaisID,
                        DepartamentoID = _DepartamentoID
                    }).ToList())
                {
                    provincia = new Provincia();
                    provincia.ProvinciaID = ubigeo.ProvinciaID;
                    provincia.ProvinciaNombre = ubigeo.Nombre;
                    listaProvincia.Add(provincia);
                }
            }
            return listaProvincia;
        }
        /// <summary>
        /// DistritoID is not filtered here, so the province's own row also comes back, as an entry
        /// with an empty DistritoID.
        /// </summary>
        public List<Distrito> mpObtenerDistritos(string _PaisID, string _DepartamentoID, string _ProvinciaID)
        {
            List<Distrito> listaDistrito = new List<Distrito>();
            Distrito distrito;
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                foreach (ENTUbigeo ubigeo in db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and ProvinciaID=@ProvinciaID",
                    new
                    {
                        PaisID = _PaisID,
                        DepartamentoID = _DepartamentoID,
                        ProvinciaID = _ProvinciaID
                    }).ToList())
                {
                    distrito = new Distrito();
                    distrito.DistritoID = ubigeo.DistritoID;
                    distrito.DistritoNombre = ubigeo.Nombre;
                    listaDistrito.Add(distrito);
                }
            }
            return listaDistrito;
        }

        /// <summary>
        /// Builds a " - "-joined path of up to four names for a code, one query per level. A level
        /// with no match is skipped. With all four found the result reads "Country - Department -
        /// Province - District", while a missing first part leaves the result starting with " - ".
        /// </summary>
        public string mpDevolverDescripcionUbigeoCompleto(string _UbigeoID)
        {
            string descripcion = string.Empty;
            if (string.IsNullOrEmpty(_UbigeoID))
            {
                return string.Empty;
            }
            // A code shorter than nine characters throws in a later Substring call. The catch
            // keeps the parts already appended, so a seven-character code yields the first three
            // names.
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var listaPais = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID<>'' and DepartamentoID='' and ProvinciaID='' and DistritoID =''").ToList();
                    if (listaPais.Count > 0)
                    {
                        descripcion = listaPais[0].Nombre;
                    }

                    // Later levels filter on more code segments. For code "xxx112233", department
                    // rows are matched by PaisID "11", province rows by "11"/"22" and district
                    // rows by "11"/"22"/"33". Each level adds the name of its first match.
                    var listaDepartamento = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID<>'' and ProvinciaID='' and DistritoID =''",
                        new
                        {
                            PaisID = _UbigeoID.Substring(3, 2)
                        }).ToList();
                    if (listaDepartamento.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaDepartamento[0].Nombre;
                    }

                    var listaProvincia = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and ProvinciaID<>'' and DistritoID ='' ",
                       new
                       {
                           PaisID = _UbigeoID.Substring(3, 2),
                           DepartamentoID = _UbigeoID.Substring(5, 2)
                       }).ToList();
                    if (listaProvincia.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaProvincia[0].Nombre;
                    }

                    var listaDistrito = db.Query<ENTUbigeo>("Select * from Ubigeo where PaisID=@PaisID and DepartamentoID=@DepartamentoID and ProvinciaID=@ProvinciaID and DistritoID <>'' ",
                        new
                        {
                            PaisID = _UbigeoID.Substring(3, 2),
                            DepartamentoID = _UbigeoID.Substring(5, 2),
                            ProvinciaID = _UbigeoID.Substring(7, 2)
                        }).ToList();
                    if (listaDistrito.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaDistrito[0].Nombre;
                    }
                }
            }
            catch
            {

            }
            return descripcion;
        }

        /// <summary>
        /// Runs the same four filters as the previous overload, but over listaUbigeo instead of the
        /// database. Comparisons here use ordinal C# string equality, which can differ from the
        /// database collation in letter case and trailing spaces.
        /// </summary>
        public string mpDevolverDescripcionUbigeoCompleto(string _UbigeoID, List<ENTUbigeo> listaUbigeo)
        {
            string descripcion;
            descripcion = string.Empty;
            if (string.IsNullOrEmpty(_UbigeoID))
            {
                return string.Empty;
            }
            try
            {
                if (string.IsNullOrEmpty(_UbigeoID))
                {
                    return string.Empty;
                }
                try
                {
                    // A null listaUbigeo makes Where throw ArgumentNullException, which the inner
                    // catch swallows, so the result is an empty string.
                    List<ENTUbigeo> listaPais = listaUbigeo.Where(x => x.PaisID != "" &&
                                                                x.DepartamentoID == "" &&
                                                                x.ProvinciaID == "" &&
                                                                x.DistritoID == "").ToList();
                    if (listaPais.Count > 0)
                    {
                        descripcion = listaPais[0].Nombre;
                    }

                    // Substring runs inside the predicate for each row, and && stops at the first
                    // false test. A code too short for a later segment therefore throws only when
                    // some row passes the earlier tests, and the catch returns the names gathered
                    // so far. An empty list runs no predicate and gives an empty string.
                    var listaDepartamento = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                                x.DepartamentoID != "" &&
                                                                x.ProvinciaID == "" &&
                                                                x.DistritoID == "").ToList();
                    if (listaDepartamento.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaDepartamento[0].Nombre;
                    }

                    var listaProvincia = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                                x.DepartamentoID == _UbigeoID.Substring(5, 2) &&
                                                                x.ProvinciaID != "" &&
                                                                x.DistritoID == "").ToList();
                    if (listaProvincia.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaProvincia[0].Nombre;
                    }

                    // A null ID field in the list is not equal to "", so such a row passes the !=
                    // "" tests but never the == "" ones.
                    var listaDistrito = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                               x.DepartamentoID == _UbigeoID.Substring(5, 2) &&
                                                               x.ProvinciaID == _UbigeoID.Substring(7, 2) &&
                                                               x.DistritoID != "").ToList();
                    if (listaDistrito.Count > 0)
                    {
                        descripcion = descripcion + " - " + listaDistrito[0].Nombre;
                    }
                }
                catch
                {

                }
            }
            catch
            {

            }
            return descripcion;
        }

        /// <summary>
        /// Returns the name of a single level, chosen by tipo, using the same list filters as the
        /// overload above. A tipo outside the four handled values matches no case and returns an
        /// empty string. Each case reads only the code segments it needs, so enDepartamento needs
        /// five characters and enDistrito nine.
        /// </summary>
        public string mpDevolverDescripcionSegunTipo(string _UbigeoID, List<ENTUbigeo> listaUbigeo, CNEnumeraciones.enNombreUbigeo tipo)
        {

            string descripcion = string.Empty;
            if (string.IsNullOrEmpty(_UbigeoID))
            {
                return string.Empty;
            }
            
            if (string.IsNullOrEmpty(_UbigeoID))
            {
                return string.Empty;
            }

            try
            {
                switch (tipo)
                {
                    case CNEnumeraciones.enNombreUbigeo.enPais:
                        var listaPais = listaUbigeo.Where(x => x.PaisID != "" &&
                                                               x.DepartamentoID == "" &&
                                                               x.ProvinciaID == "" &&
                                                               x.DistritoID == "").ToList();
                        if (listaPais.Count > 0)
                        {
                            descripcion = listaPais[0].Nombre;
                        }

                        break;
                    case CNEnumeraciones.enNombreUbigeo.enDepartamento:
                        var listaDepartamento = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                                       x.DepartamentoID != "" &&
                                                                       x.ProvinciaID == "" &&
                                                                       x.DistritoID == "").ToList();
                        if (listaDepartamento.Count > 0)
                        {
                            descripcion = listaDepartamento[0].Nombre;
                        }

                        break;
                    case CNEnumeraciones.enNombreUbigeo.enProvincia:
                        // Because of && short-circuiting, Substring(5, 2) only runs for rows whose
                        // PaisID matched. A six-character code therefore throws only if such a row
                        // exists, and the catch then returns an empty string.
                        var listaProvincia = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                                    x.DepartamentoID == _UbigeoID.Substring(5, 2) &&
                                                                    x.ProvinciaID != "" &&
                                                                    x.DistritoID == "").ToList();
                        if (listaProvincia.Count > 0)
                        {
                            descripcion = listaProvincia[0].Nombre;
                        }

                        break;
                    case CNEnumeraciones.enNombreUbigeo.enDistrito:
                        var listaDistrito = listaUbigeo.Where(x => x.PaisID == _UbigeoID.Substring(3, 2) &&
                                                                   x.DepartamentoID == _UbigeoID.Substring(5, 2) &&
                                                                   x.ProvinciaID == _UbigeoID.Substring(7, 2) &&
                                                                   x.DistritoID != "").ToList();
                        if (listaDistrito.Count > 0)
                        {
                            descripcion = listaDistrito[0].Nombre;
                        }

                        break;

                }
            }
            catch
            {

            }
            return descripcion;
        }
    }
}
