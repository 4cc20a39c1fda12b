/*
 * Saves AREA entries of the generic table through stored procedures and keeps the shared
 * CNLogin.pTablaGenerica cache in step with the database. mpGrabarArea first runs mlValidarDatos,
 * which reports problems through appSession.ErrorMsg. It then opens a context on the connection
 * chosen for the session's EmpresaID and either inserts with a newly derived ID or updates the
 * existing one. Callers read the returned ID, or an empty string, together with ErrorMsg.
 */
using PeldeZa;
using TalreNia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Mapster;

namespace AppNeg
{
    public class CNArea
    {
        PeldeZa.AppSession _appSession;
        public CNArea(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        /// <summary>
        /// ErrorMsg is not cleared here, so any message already in the list makes this return false
        /// even for a valid description. Descripcion must be non-null, since Trim is called on it.
        /// </summary>
        public bool mlValidarDatos(PeldeZa.ENTTablaGenerica _TablaGenerica)
        {
            if (_TablaGenerica.Descripcion.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe Ingresar la Descripción");
            }
            if (appSession.ErrorMsg.Count > 0)//si existe algun error
            {
                return false;
            }
            return true;
        }
        public string mpGrabarArea(PeldeZa.ENTTablaGenerica _TablaGenerica, CNEnumeraciones.enModoEdicion _Accion)
        {
            string idTablaGenerica = string.Empty;
            if (mlValidarDatos(_TablaGenerica))
            {
                try
                {
                    TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
                    PeldeZa.ENTTablaGenerica entListaTablaGen;
                    // A null, empty or "NEW" CampoID selects the insert path; any other value is
                    // treated as an existing ID.
                    if (_TablaGenerica.CampoID == "NEW" || _TablaGenerica.CampoID == string.Empty || _TablaGenerica.CampoID == null)
                    {//insertar
                        // The next ID is the last AREA ID for the company plus one, so a last ID
                        // of 7 gives "8".
                        idTablaGenerica = Convert.ToString(Convert.ToInt32(loContext.uspGetUltimoIDTablaGenericaINT("AREA", appSession.EmpresaID)) + 1);
                        
                        // The description is stored uppercase in the database, while the cached
                        // entry built below keeps the caller's casing.
                        loContext.uspTablaGenericaInsert(_TablaGenerica.CampoTitulo, "AREA", idTablaGenerica, _TablaGenerica.Descripcion.ToUpper(), appSession.SucursalID, appSession.EmpresaID);
                        entListaTablaGen = new PeldeZa.ENTTablaGenerica();
                        entListaTablaGen.Identificador = "AREA";
                        entListaTablaGen.CampoID = idTablaGenerica;
                        entListaTablaGen.EmpresaID = appSession.EmpresaID;
                        entListaTablaGen.Descripcion = _TablaGenerica.Descripcion;
                    CNLogin.pTablaGenerica.Add(entListaTablaGen);
                    }
                    else
                    {//modificar
                        loContext.uspTablaGenericaUpdate("AREA", _TablaGenerica.CampoTitulo, _TablaGenerica.CampoID, _TablaGenerica.Descripcion.ToUpper(), appSession.EmpresaID);
                    // On update the returned ID is the one passed in.
                    idTablaGenerica = _TablaGenerica.CampoID;
                    entListaTablaGen = new PeldeZa.ENTTablaGenerica();
                    entListaTablaGen.Identificador = "AREA";
                    entListaTablaGen.CampoID = _TablaGenerica.CampoID;
                    entListaTablaGen.Descripcion = _TablaGenerica.Descripcion;
                    PeldeZa.ENTTablaGenerica entTablaGenRemove;
                    // The match is on the AREA identifier and CampoID. No match gives null, and
                    // Remove(null) leaves the list unchanged before the new entry is added.
                    entTablaGenRemove = CNLogin.pTablaGenerica.Where(x => x.Identificador == "AREA" && x.CampoID == _TablaGenerica.CampoID).SingleOrDefault();
                    CNLogin.pTablaGenerica.Remove(entTablaGenRemove);
                    CNLogin.pTablaGenerica.Add(entListaTablaGen);
                }
            }
                catch (Exception ex)
            {
                // A failure after the database call, such as SingleOrDefault finding more than one
                // cached match, still returns empty even though the row was already written.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return string.Empty;
            }
            return idTablaGenerica;
            }else
            {
                return string.Empty;
            }

        }
        
    }
}
