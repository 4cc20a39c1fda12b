/*
 * Reads, annuls, validates and saves money requests for the company held in the shared AppSession,
 * calling stored procedures through Dapper. Each public method opens its own SqlConnection, built
 * from appSession.EmpresaID, and disposes it before returning. EmpresaID is also sent as a
 * procedure parameter. The read helpers all go through the "SP_GetSolicitudDineroAll" procedure.
 * Some of them then fill in a balance, a requester name or a movement description on each row. The
 * write methods report problems through appSession.ErrorMsg, which they clear first, and signal
 * failure with false or 0 instead of throwing.
 */
using PeldeZa;
using AppNeg;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace AppNeg
{
public class CNSolicitudDinero
{

    /// <summary>
    /// Backing store for appSession; the session supplies the company, user and branch IDs and the
    /// shared error list used by every method.
    /// </summary>
    private AppSession mSessionApp;

    #region Constructores
    public CNSolicitudDinero(AppSession sessionApp)
    {
        this.appSession = sessionApp;
    }
    #endregion

    #region Propiedades

    public AppSession appSession
    {
        get { return mSessionApp; }
        set { mSessionApp = value; }
    }

    #endregion

    #region Métodos
    public List<ENTGetSolicitudDineroAll_Result> ObtenerSolicitudDineroAll(int solicitudID, int personaID, string estadoID, DateTime? fechaInicio, DateTime? fechaFin)
    {

        var blankFill = new List<ENTGetSolicitudDineroAll_Result>();
        // Dapper opens the closed connection for the query and closes it afterward, and the using
        // block disposes it once the rows are in the list.
        using (var fsRecordsetTemp = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
        {
            var queryParams = new
            {
                SolicitudID = solicitudID,
                PersonaID = personaID,
                EstadoID = estadoID,
                FechaInicio = fechaInicio,
                FechaFin = fechaFin,
                EmpresaID = appSession.EmpresaID
            };

            blankFill = fsRecordsetTemp.Query<ENTGetSolicitudDineroAll_Result>("SP_GetSolicitudDineroAll", queryParams, commandType: CommandType.StoredProcedure).ToList();
        }
        return blankFill;
    }

    /// <summary>
    /// Returns the first row the list query gives for this ID, or null when it gives none; the
    /// other filters are passed as 0, an empty string and null dates.
    /// </summary>
    public ENTGetSolicitudDineroAll_Result ObtenerSolicitudDinero(int solicitudID)
    {
        var blankFill = ObtenerSolicitudDineroAll(solicitudID, 0, "", null, null);
        if (blankFill.Count > 0)
        {
            return blankFill[0];
        }
        return null;
    }

    public List<ENTGetSolicitudDineroAll_Result> ObtenerSolicitudesXEstado(int personaID,string estadoID)
    {
        var f = ObtenerSolicitudDineroAll(0,personaID,estadoID,null,null);
        decimal montoGastado, montoSolicitado;
        foreach (var r in f)
        {
            // The balance is the absolute difference between (spent + returned) and (requested +
            // regularized); e.g. spent 80, returned 10, requested 100, regularized 0 gives 90 -
            // 100 = -10, stored as 10.
            montoGastado = Convert.ToDecimal(r.MontoGastado + r.MontoDevuelto);
            montoSolicitado = Convert.ToDecimal(r.MontoSolicitado + r.MontoRegularizado);
            r.Saldo = montoGastado - montoSolicitado;
            if (r.Saldo < 0)
            {
                r.Saldo = r.Saldo * -1;
            }
        }

        return f;
    }

    /// <summary>
    /// Same balance pass as ObtenerSolicitudesXEstado, but with all five filters passed through to
    /// the list query.
    /// </summary>
    public List<ENTGetSolicitudDineroAll_Result> mpObtenerSolicitudesXPersonalEstado(int solicitudID, int personaID, string estadoID, DateTime? fechaInicio, DateTime? fechaFin)
    {
        var f = ObtenerSolicitudDineroAll(solicitudID, personaID, estadoID, fechaInicio, fechaFin);
        decimal montoGastado, montoSolicitado;
        foreach (var r in f)
        {
            montoGastado = Convert.ToDecimal(r.MontoGastado + r.MontoDevuelto);
            montoSolicitado = Convert.ToDecimal(r.MontoSolicitado + r.MontoRegularizado);
            r.Saldo = montoGastado - montoSolicitado;
            if(r.Saldo < 0)
            {
                r.Saldo = r.Saldo * -1;
            }
        }

        return f;
    }


    /// <summary>
    /// Loads the staff list, the "TTM" generic rows and the request rows over one connection, then
    /// fills each request's display name and movement description in memory.
    /// </summary>
    public List<ENTGetSolicitudDineroXParametros_Result> mpObtenerSolicitudesXParametros(int solicitudID, int _PersonalID, string _EstadoID, DateTime? fechaInicio,DateTime? fechaFin)
    {
        var listaPersonal = new List<ENTGetPersonalAll_Result>();
        var listaGenerica = new List<ENTGetTablaGenerica_Result>();
        var ListaGrilla = new List<ENTGetSolicitudDineroXParametros_Result>();
        using (var fsRecordsetTemp = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
        {
            var queryParams = new
            {
                PersonalID = 0,
                EmpresaID = appSession.EmpresaID
            };
            listaPersonal = fsRecordsetTemp.Query<ENTGetPersonalAll_Result>("SP_GetPersonalAll", queryParams, commandType: CommandType.StoredProcedure).ToList();
            var queryParamsG = new
            {
                EmpresaID = appSession.EmpresaID,
                TipoObjetoID = "TTM"
            };
            listaGenerica = fsRecordsetTemp.Query<ENTGetTablaGenerica_Result>("SP_GetTablaGenerica", queryParamsG, commandType: CommandType.StoredProcedure).ToList();
            var queryParams2 = new
            {
                SolicitudID = solicitudID,
                PersonaID = _PersonalID,
                EstadoID = _EstadoID,
                FechaInicio = fechaInicio,
                FechaFin = fechaFin,
                EmpresaID = appSession.EmpresaID
            };

            // The same list procedure as ObtenerSolicitudDineroAll, read into the parameter-grid
            // result type.
            ListaGrilla = fsRecordsetTemp.Query<ENTGetSolicitudDineroXParametros_Result>("SP_GetSolicitudDineroAll", queryParams2, commandType: CommandType.StoredProcedure).ToList();
        }
        foreach(var f in ListaGrilla)
        {
            var l = listaPersonal.Where(p => p.PersonalID == f.PersonaID).ToList();
            if(l.Count > 0)
            {
                // Joins the matched person's trimmed last names and given names with "/", e.g.
                // "Perez ", "Lopez", " Ana" gives "Perez/Lopez/Ana"; rows with no matching
                // PersonalID keep their name unchanged.
                f.NombresPersonaSolicitante = (Convert.ToString(l[0].ApellidoPaterno) ?? "").Trim() + "/" + (Convert.ToString(l[0].ApellidoMaterno) ?? "").Trim() + "/" + (Convert.ToString(l[0].NombresPersonal) ?? "").Trim();
            }
            // The movement code is matched against CampoID of the generic rows. With no
            // match, only type "C" rows get the fixed "SOLICITUD" label, and the rest keep
            // whatever came back.
            var t = listaGenerica.Where(p => p.CampoID == f.TipoMovimiento).ToList();
            if(t.Count >0)
            {
                f.DescriTipoMovimiento = Convert.ToString(t[0].Descripcion).Trim();
            } else
            {
                if(f.Tipo == "C")
                {
                    f.DescriTipoMovimiento = "SOLICITUD";
                }
            }
        }
        return ListaGrilla;
    }

    /// <summary>
    /// Returns true once the annul procedure has run; returns false with a message in
    /// appSession.ErrorMsg when the request is not in state "1" or any step throws.
    /// </summary>
    public bool mpAnularSolicitudDeDinero(int solicitudID)
    {
        try
        {
            appSession.ErrorMsg.Clear();
            CNSistema cnSistema = new CNSistema(appSession);
            using (IDbConnection rFase = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SingleOrDefault gives null when no row has this ID, and then the state check
                // below is skipped and the annul procedure still runs.
                var reco = rFase.Query<ENTSolicitudDinero>("SELECT SolicitudID,EstadoID FROM [dbo].[SolicitudDinero] WHERE SolicitudID = @SolicitudID", new { SolicitudID = solicitudID }).SingleOrDefault();

                if (reco != null)
                {
                    // Only requests whose EstadoID is "1" may be annulled; any other state stops
                    // here without calling the procedure.
                    if (reco.EstadoID != "1")
                    {
                        appSession.ErrorMsg.Add("El Estado de la solicitud de Dinero No es Creado");
                        return false;
                    }
                }
                var Parametros3 = new
                {
                    SolicitudID = solicitudID,
                    EmpresaID = appSession.EmpresaID
                };

                rFase.Execute("SP_AnularSolicitudDinero", Parametros3, commandType: CommandType.StoredProcedure);
            }
        }
        catch (Exception E)
        {
            // The inner exception's message is preferred when there is one, so the caller sees the
            // database error rather than a wrapper message.
            appSession.ErrorMsg.Add((E.InnerException == null ? E.Message : E.InnerException.Message));
            return false;
        }
        return true;
    }

  
  



    /// <summary>
    /// Clears the shared error list, then runs every check without stopping at the first failure,
    /// so all missing fields are reported together; returns false if any message was added.
    /// </summary>
    public bool mlValidarDatos(ENTSolicitudDinero _Solicitud)
    {
        appSession.ErrorMsg.Clear();
     

        if (string.IsNullOrEmpty(_Solicitud.Moneda))
        {
            appSession.ErrorMsg.Add("Debe Seleccionar Moneda");
        }
        if (_Solicitud.PersonaID == 0)
        {
            appSession.ErrorMsg.Add("Debe Ingresar Persona que Realiza la Solicitud");
        }
        // Zero and negative amounts are both rejected.
        if(_Solicitud.MontoSolicitado <= 0)
        {
            appSession.ErrorMsg.Add("Monto De la Solicitud debe ser > 0");
        }
        if( string.IsNullOrEmpty(_Solicitud.Concepto))
        {
            appSession.ErrorMsg.Add("Debe Ingresar Concepto");
        }
       

        if (appSession.ErrorMsg.Count > 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the request ID: the ID the insert procedure gives back for a new request, the
    /// existing ID on an update, and 0 when validation fails or an exception is caught.
    /// </summary>
    public int mpGrabarSolicitud(ENTSolicitudDinero _Solicitud)
    {
        try
        {
            int retorno = 0;
            if (mlValidarDatos(_Solicitud))
            {
                using (IDbConnection dapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // SolicitudID 0 marks a new request; any other value updates that existing
                    // request.
                    if (_Solicitud.SolicitudID == 0)
                    {
                        var Parametros = new DynamicParameters();
                        Parametros.Add("PersonaID", _Solicitud.PersonaID);
                        Parametros.Add("FechaSolicitud", _Solicitud.FechaSolicitud);
                        Parametros.Add("MontoSolicitado", _Solicitud.MontoSolicitado);
                        Parametros.Add("Concepto", _Solicitud.Concepto);
                        Parametros.Add("Moneda", _Solicitud.Moneda);
                        Parametros.Add("MedioPagoID", _Solicitud.MedioPagoID);
                        // User, branch and company come from the session, not from the request
                        // object.
                        Parametros.Add("UsuarioID", appSession.UsuarioID);
                        Parametros.Add("SucursalID", appSession.SucursalID);
                        Parametros.Add("EmpresaID", appSession.EmpresaID);
                        // The procedure's first result row is read as the new ID; FirstOrDefault
                        // gives 0 when it returns no rows.
                        retorno = dapper.Query<int>("SP_InsertarSolicitudDinero", Parametros, commandType: CommandType.StoredProcedure).FirstOrDefault();

                    }
                    else
                    {
                        retorno = _Solicitud.SolicitudID;
                        // The update sends only the amount and concept besides the IDs, so
                        // currency, person, date and payment method are not passed to the
                        // procedure.
                        var Parametros = new
                        {
                            SolicitudID = _Solicitud.SolicitudID,
                            MontoSolicitado = _Solicitud.MontoSolicitado,
                            Concepto = _Solicitud.Concepto,
                            UsuarioID= appSession.UsuarioID,
                            EmpresaID= appSession.EmpresaID
                        };
                        dapper.Execute("SP_ModificarSolicitudDinero", Parametros, commandType: CommandType.StoredProcedure);
                    }
                }
                return retorno;
            }
            // Validation failed; the reasons are already in appSession.ErrorMsg.
            return 0;
        }
        catch (Exception E)
        {
            string mensajeError = (E.InnerException == null ? E.Message : E.InnerException.Message);

            appSession.ErrorMsg.Add(mensajeError);
            return 0;
        }
    }
    #endregion
}
}
