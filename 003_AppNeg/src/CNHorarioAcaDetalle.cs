/*
 * Reads the detail rows of one academic schedule and reduces them to one row per session.
 * mpObtenerDatosHorarioDetalle calls a stored procedure filtered by schedule and the session's
 * EmpresaID and maps the rows with Mapster. Its output can then be passed to
 * mpObtenerDatosHorarioDetalleDistinct.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

using PeldeZa;
using TalreNia;
using CPE;
using Mapster;

namespace AppNeg
{
    public class CNHorarioAcaDetalle
    {
        PeldeZa.AppSession _appSession;

        public CNHorarioAcaDetalle(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        public List<PeldeZa.ENTGetHorarioAcaDetalle_Result> mpObtenerDatosHorarioDetalle(short _HorarioAcaID)
        {
            TalreNia.DORVIRENEntities loContext;

            loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));

            // ToList runs the procedure before Dispose closes the context.
            var result = loContext.uspGetHorarioAcaDetalle(_HorarioAcaID, appSession.EmpresaID).ToList();

            // Mapster copies each row into the PeldeZa result type, so callers get objects
            // detached from the context.
            List<PeldeZa.ENTGetHorarioAcaDetalle_Result> _lista = TypeAdapter.Adapt<List<PeldeZa.ENTGetHorarioAcaDetalle_Result>>(result);

            loContext.Dispose();

            return _lista;
        }

        /// <summary>
        /// Groups by SesionID and keeps only that field, so an input of sessions 1,1,2 gives two rows
        /// with every other property at its default. An empty list gives an empty result.
        /// </summary>
        public List<PeldeZa.ENTGetHorarioAcaDetalle_Result> mpObtenerDatosHorarioDetalleDistinct(List<PeldeZa.ENTGetHorarioAcaDetalle_Result> _List)
        {
            // The groups keep the order in which each SesionID first appears; a null list throws
            // ArgumentNullException.
            var result =
            from d in _List
            group d by new { d.SesionID } into g
            select new PeldeZa.ENTGetHorarioAcaDetalle_Result
            {
                SesionID = g.Key.SesionID
            };

            return result.ToList();
        }

    }
}
