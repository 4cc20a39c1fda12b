/*
 * Reads, saves and deletes survey questions and their answer options through stored procedures.
 * Each method opens its own DORVIRENEntities context on the connection chosen for
 * appSession.EmpresaID. The delete and validation methods clear appSession.ErrorMsg first, so
 * after a call the list holds only that call's messages. The save methods validate before touching
 * the database. Questions are inserted or updated, while options are only inserted.
 */
using TalreNia;
using PeldeZa;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public class CNEncuestaPregunta
    {
        PeldeZa.AppSession _appSession;
        public CNEncuestaPregunta(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        public List<PeldeZa.ENTGetOpcionesXPreguntaAll_Result> mpObtenerPreguntasOpciones(int preguntaID, int encuestaID)
        {
            TalreNia.DORVIRENEntities loContext;
            loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
            // ToList runs the procedure before Mapster copies the rows into the PeldeZa result
            // type.
            var result = loContext.uspGetOpcionesXPreguntaAll(preguntaID, encuestaID, appSession.EmpresaID).ToList();

            List<PeldeZa.ENTGetOpcionesXPreguntaAll_Result> _listaResultado = TypeAdapter.Adapt<List<PeldeZa.ENTGetOpcionesXPreguntaAll_Result>>(result);

            return _listaResultado;
        }
        public bool mlEliminarPregunta(int preguntaID,int encuestaID)
        {
            appSession.ErrorMsg.Clear();
            // Errors from the procedure reach the catch and are reported through ErrorMsg with a
            // false result rather than thrown.
            try
            {
                TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
                loContext.uspEncuestaPreguntaDelete(preguntaID, encuestaID);
                loContext.Dispose();
                return true;
            }catch(Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException ?? ex).Message);
                return false;
            }
            
        }
        public bool mlValidarDatos(PeldeZa.ENTEncuestaPregunta _EncuestaPregunta)
        {
            appSession.ErrorMsg.Clear();
            if (_EncuestaPregunta.DescripcionPregunta.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe Ingresar la Descripción");
            }
            // A null TipoPreguntaID converts to an empty string and is reported; any numeric
            // value, zero included, passes.
            if (Convert.ToString(_EncuestaPregunta.TipoPreguntaID).Trim() ==string.Empty)
            {
                appSession.ErrorMsg.Add("Debe seleccionar un Tipo de Pregunta");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        public bool mpGrabarPregunta(PeldeZa.ENTEncuestaPregunta _EncPre)
        {
            // No try block surrounds the database calls, so a procedure failure is thrown to the
            // caller instead of landing in ErrorMsg.
            if (mlValidarDatos(_EncPre))
            {
                TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
                // A PreguntaID of 0 marks a new question; any other value updates that question,
                // including its EstadoID.
                if(_EncPre.PreguntaID == 0)
                {
                    // The procedure's single result is converted to an int, and SingleOrDefault
                    // throws if the procedure yields more than one row.
                    int intPregunta = Convert.ToInt32(loContext.uspEncuestaPreguntaInsert(_EncPre.EncuestaID, _EncPre.DescripcionPregunta, _EncPre.TipoPreguntaID,_EncPre.UrlImagen, appSession.EmpresaID,appSession.UsuarioID).SingleOrDefault());
                }else
                {
                    loContext.uspEncuestaPreguntaUpdate(_EncPre.PreguntaID, _EncPre.DescripcionPregunta, _EncPre.TipoPreguntaID, _EncPre.UrlImagen, _EncPre.EstadoID, appSession.UsuarioID,appSession.EmpresaID);
                }
                loContext.Dispose();
                return true;
            }
            return false;
        }
        public bool mlEliminarOpcion(int respuestaOpcionID, int encuestaID)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
                loContext.uspEncuestaRespuestaOpcionDelete(respuestaOpcionID, encuestaID);
                loContext.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException ?? ex).Message);
                return false;
            }

        }
        public bool mlValidarDatosOpcion(PeldeZa.ENTEncuestaRespuestaOpcion _EncuestaPregunta)
        {
            appSession.ErrorMsg.Clear();
            // Only the option text is checked; Puntaje is passed through as given.
            if (_EncuestaPregunta.DescripcionOpcion.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe Ingresar la Descripción de la Opción");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        public bool mpGrabarOpcion(PeldeZa.ENTEncuestaRespuestaOpcion _EncPre)
        {
            if (mlValidarDatosOpcion(_EncPre))
            {
                TalreNia.DORVIRENEntities loContext = new TalreNia.DORVIRENEntities(CNConexiones.mpConnetionDinamyc(appSession.EmpresaID));
                    // Every save inserts a new option, since there is no update branch. As in
                    // mpGrabarPregunta, a database failure is thrown to the caller.
                    int intOpcionRespuestaID = Convert.ToInt32(loContext.uspEncuestaRespuestaOpcionInsert(_EncPre.PreguntaID, _EncPre.EncuestaID, _EncPre.DescripcionOpcion,_EncPre.Puntaje, appSession.EmpresaID).SingleOrDefault());
                loContext.Dispose();
                return true;
            }
            return false;
        }
    }
}
