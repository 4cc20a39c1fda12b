/*
 * Lists and saves HorarioAca records, opening a DORVIRENEntities context on the session company's
 * connection for each call. mpGrabarDatos passes through mlValidarDatos, then inserts or updates
 * through stored procedures and reports failures in appSession.ErrorMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

using PeldeZa;
using TalreNia;
using CPE;
using static AppNeg.CNEnumeraciones;
using System.Data.Entity.Infrastructure;
using Mapster;
namespace AppNeg
{
    public class CNHorarioAca
    {
        PeldeZa.AppSession _appSession;

        public CNHorarioAca(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        public List<PeldeZa.ENTHorarioAca> mpObtenerDatos()
        {
            TalreNia.DORVIRENEntities loContext;

            loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));

            // The query reads the whole HorarioAca table with no EmpresaID filter; the company
            // only selects the connection.
            var result = from tb in loContext.HorarioAca select tb;

            // ToList runs the deferred query here, before Dispose, because it cannot run once the
            // context is closed.
            List<PeldeZa.ENTHorarioAca> _lista = TypeAdapter.Adapt<List<PeldeZa.ENTHorarioAca>>(result.ToList());

            loContext.Dispose();

            return _lista;
        }

        /// <summary>
        /// Nothing in the record is checked. The result is false only when ErrorMsg already holds
        /// messages, and the list is not cleared first.
        /// </summary>
        public bool mlValidarDatos(PeldeZa.ENTHorarioAca _HorarioAca)
        {
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        public bool mpGrabarDatos(PeldeZa.ENTHorarioAca _HorarioAca)
        {

            if (mlValidarDatos(_HorarioAca))
            {
                try
                {
                    TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));

                    // An ID of 0 inserts with the session's SucursalID; any other ID updates that
                    // record.
                    if (_HorarioAca.HorarioAcaID == 0)
                    {
                        loContext.uspHorarioAcaInsert(_HorarioAca.NombreHorario, _HorarioAca.FechaInicio, _HorarioAca.FechaFin, appSession.UsuarioID, appSession.SucursalID, appSession.EmpresaID);
                    }
                    else
                    {
                        // Convert.ToInt16 throws OverflowException for IDs above 32767, which the
                        // catch below reports as an error with false.
                        loContext.uspHorarioAcaUpdate(Convert.ToInt16(_HorarioAca.HorarioAcaID), _HorarioAca.NombreHorario, _HorarioAca.FechaInicio, _HorarioAca.FechaFin, appSession.UsuarioID, appSession.EmpresaID);
                    }

                    loContext.Dispose();
                    return true;

                }
                catch (Exception ex)
                {
                    // Records the inner exception's message, or the exception's own when there is none.
                    appSession.ErrorMsg.Add((ex.InnerException ?? ex).Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

    }
}
