/*
 * Fetches the date-group rows of an academic schedule through one stored procedure and returns
 * them as PeldeZa result objects mapped by Mapster.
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
    public class CNHorarioAcaFecha
    {
        PeldeZa.AppSession _appSession;

        public CNHorarioAcaFecha(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        public List<PeldeZa.ENTGetHorarioAcaFechaGrupo_Result> mpObtenerDatosFechaGrupo(short _FechaGrupoID, short _HorarioAcaID)
        {
            TalreNia.DORVIRENEntities loContext;

            loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));

            // Both IDs and the session's EmpresaID filter the procedure. ToList runs it before the
            // context is disposed, and an empty result gives an empty list.
            var result = loContext.uspGetHorarioAcaFechaGrupo(_FechaGrupoID, _HorarioAcaID, appSession.EmpresaID).ToList();

            List<PeldeZa.ENTGetHorarioAcaFechaGrupo_Result> _lista = TypeAdapter.Adapt<List<PeldeZa.ENTGetHorarioAcaFechaGrupo_Result>>(result);

            loContext.Dispose();

            return _lista;
        }
    }
}
