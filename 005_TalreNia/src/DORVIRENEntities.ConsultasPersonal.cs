/*
 * Wraps database stored procedures as typed methods on the Entity Framework context. Each method
 * turns its C# arguments into named ObjectParameter objects and passes them, with the procedure's
 * name, to ObjectContext.ExecuteFunction. Every nullable or string argument follows the same rule.
 * A value becomes a parameter carrying that value, and null becomes a parameter carrying only its
 * CLR type, which reaches the database as NULL. Results come back as an ObjectResult of a row
 * type, or of int? for the two numbering procedures. The methods share no state beyond the context
 * itself and can be called in any order, and all but uspGetMaquinasAll also send an EmpresaID.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspGetHorarioAdministrativo with PersonaID, DiaID and EmpresaID. Because the method
        /// is virtual, a subclass of the context can override it, for example to return fixed rows.
        /// The returned ObjectResult can be enumerated only once, so a caller that needs the rows
        /// twice should copy them into a list first.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioAdministrativo_Result> uspGetHorarioAdministrativo(Nullable<int> personaID, Nullable<byte> diaID, string empresaID)
        {
            // A null personaID still produces a parameter, typed Int32 and holding no value, so
            // the procedure receives all three parameters on every call. For example, personaID =
            // 15 sends PersonaID = 15, while null sends PersonaID = NULL.
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));
    
            // DiaID is a byte, so on the C# side it can only hold 0 through 255. A null diaID
            // gives a Byte-typed parameter with no value.
            var diaIDParameter = diaID.HasValue ?
                new ObjectParameter("DiaID", diaID) :
                new ObjectParameter("DiaID", typeof(byte));
    
            // Strings are tested against null only, so an empty string is not treated as missing.
            // "" is sent as an empty string, not as NULL, and the procedure sees the two cases
            // differently.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // DbContext exposes its ObjectContext only through the explicitly implemented
            // IObjectContextAdapter interface, which is why the cast is needed. The procedure name
            // and parameter names must match the function import in the model. Renaming one side
            // without the other makes the call fail at run time rather than at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioAdministrativo_Result>("uspGetHorarioAdministrativo", personaIDParameter, diaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Follows the same pattern as uspGetHorarioAdministrativo but is keyed by PersonalID and a
        /// PeriodoID. PeriodoID is a short, so it is limited to the Int16 range before the call is
        /// made.
        /// </summary>
        public virtual ObjectResult<uspGetHorarioPersonal_Result> uspGetHorarioPersonal(Nullable<int> personalID, Nullable<short> periodoID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The three parameters are passed together. Any of them may carry NULL, and this
            // method checks no combination of them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorarioPersonal_Result>("uspGetHorarioPersonal", personalIDParameter, periodoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends seven parameters, and each one becomes NULL on its own when its argument is null.
        /// The method applies no filtering or validation, so whatever Tipo, SemestreID, CarreraID
        /// and SeccionID mean is decided on the database side.
        /// </summary>
        public virtual ObjectResult<uspGetHorariosPersonalYDocente_Result> uspGetHorariosPersonalYDocente(Nullable<short> periodoID, Nullable<short> personalID, string tipo, Nullable<byte> semestreID, Nullable<short> carreraID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            // PersonalID is a short in this method, so it holds at most 32767. A caller holding an
            // int identifier has to narrow it before calling.
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(short));
    
            // Tipo is forwarded unchanged as text. Only null is turned into NULL, and whitespace
            // or case are not altered.
            var tipoParameter = tipo != null ?
                new ObjectParameter("Tipo", tipo) :
                new ObjectParameter("Tipo", typeof(string));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            // SeccionID is a string here, unlike the numeric SemestreID and CarreraID next to it.
            // An empty string therefore reaches the procedure as "" and not as NULL.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetHorariosPersonalYDocente_Result>("uspGetHorariosPersonalYDocente", periodoIDParameter, personalIDParameter, tipoParameter, semestreIDParameter, carreraIDParameter, seccionIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// This is the only procedure in the class called without parameters, so ExecuteFunction
        /// receives just its name and the row type.
        /// </summary>
        public virtual ObjectResult<uspGetMaquinasAll_Result> uspGetMaquinasAll()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMaquinasAll_Result>("uspGetMaquinasAll");
        }

        /// <summary>
        /// Sends the origin person, a message type code and the company. A null personaIDOrigen
        /// becomes NULL, following the same rule as the other Int32 parameters.
        /// </summary>
        public virtual ObjectResult<uspGetMensajes_Result> uspGetMensajes(Nullable<int> personaIDOrigen, string tipoMensajeID, string empresaID)
        {
            var personaIDOrigenParameter = personaIDOrigen.HasValue ?
                new ObjectParameter("PersonaIDOrigen", personaIDOrigen) :
                new ObjectParameter("PersonaIDOrigen", typeof(int));
    
            // TipoMensajeID is a string code, not a number, and is forwarded exactly as given.
            var tipoMensajeIDParameter = tipoMensajeID != null ?
                new ObjectParameter("TipoMensajeID", tipoMensajeID) :
                new ObjectParameter("TipoMensajeID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMensajes_Result>("uspGetMensajes", personaIDOrigenParameter, tipoMensajeIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// The element type comes from the PeldeZa namespace rather than being a _Result class. It
        /// is still materialised from the procedure's result set through the same ExecuteFunction
        /// call.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetMensajesAyuda> uspGetMensajesAyuda(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetMensajesAyuda>("uspGetMensajesAyuda", empresaIDParameter);
        }

        /// <summary>
        /// Looks up messages by MensajeID within a company. A null mensajeID is still sent, as an
        /// Int32 parameter carrying NULL.
        /// </summary>
        public virtual ObjectResult<uspGetMensajesXID_Result> uspGetMensajesXID(Nullable<int> mensajeID, string empresaID)
        {
            var mensajeIDParameter = mensajeID.HasValue ?
                new ObjectParameter("MensajeID", mensajeID) :
                new ObjectParameter("MensajeID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMensajesXID_Result>("uspGetMensajesXID", mensajeIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Visible travels as a string, not a bool. The method forwards whatever text it receives,
        /// and null becomes NULL.
        /// </summary>
        public virtual ObjectResult<uspGetMSGxUsuario_Result> uspGetMSGxUsuario(Nullable<int> personaIDDestino, string tipoMensajeID, string visible, string empresaID)
        {
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            // The same TipoMensajeID string parameter appears in uspGetMensajes, here paired with
            // the destination person instead of the origin.
            var tipoMensajeIDParameter = tipoMensajeID != null ?
                new ObjectParameter("TipoMensajeID", tipoMensajeID) :
                new ObjectParameter("TipoMensajeID", typeof(string));
    
            var visibleParameter = visible != null ?
                new ObjectParameter("Visible", visible) :
                new ObjectParameter("Visible", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetMSGxUsuario_Result>("uspGetMSGxUsuario", personaIDDestinoParameter, tipoMensajeIDParameter, visibleParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes the same parameter pair as uspGetNovedadCuerpo, NovedadID and EmpresaID, but calls
        /// a different procedure and materialises a different row type.
        /// </summary>
        public virtual ObjectResult<uspGetNovedadAll_Result> uspGetNovedadAll(Nullable<int> novedadID, string empresaID)
        {
            var novedadIDParameter = novedadID.HasValue ?
                new ObjectParameter("NovedadID", novedadID) :
                new ObjectParameter("NovedadID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNovedadAll_Result>("uspGetNovedadAll", novedadIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Mirrors uspGetNovedadAll parameter for parameter. Only the procedure name and the row
        /// type differ, so changing one method does not affect the other.
        /// </summary>
        public virtual ObjectResult<uspGetNovedadCuerpo_Result> uspGetNovedadCuerpo(Nullable<int> novedadID, string empresaID)
        {
            var novedadIDParameter = novedadID.HasValue ?
                new ObjectParameter("NovedadID", novedadID) :
                new ObjectParameter("NovedadID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNovedadCuerpo_Result>("uspGetNovedadCuerpo", novedadIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends PersonaIDDestino and EmpresaID. A null destination is still passed as an Int32
        /// NULL rather than omitted.
        /// </summary>
        public virtual ObjectResult<uspGetNovedadesPendientes_Result> uspGetNovedadesPendientes(Nullable<int> personaIDDestino, string empresaID)
        {
            var personaIDDestinoParameter = personaIDDestino.HasValue ?
                new ObjectParameter("PersonaIDDestino", personaIDDestino) :
                new ObjectParameter("PersonaIDDestino", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetNovedadesPendientes_Result>("uspGetNovedadesPendientes", personaIDDestinoParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Returns a sequence of int? rather than rows. Each element is the single value of one
        /// result row, and a NULL value arrives as null instead of causing an error. A caller
        /// reading it with FirstOrDefault gets null both when no row comes back and when the row
        /// holds NULL, and cannot tell the two apart.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetNumero(string tipo, string tipoDocumento, Nullable<short> sucursalID, Nullable<short> cajaID, string serie, string empresaID)
        {
            var tipoParameter = tipo != null ?
                new ObjectParameter("Tipo", tipo) :
                new ObjectParameter("Tipo", typeof(string));
    
            var tipoDocumentoParameter = tipoDocumento != null ?
                new ObjectParameter("TipoDocumento", tipoDocumento) :
                new ObjectParameter("TipoDocumento", typeof(string));
    
            // SucursalID and CajaID are shorts. Each is independently NULL when its argument is
            // null.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            // Serie is a string, so a value such as "001" keeps its leading zeros. An empty string
            // is sent as "", not NULL.
            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetNumero", tipoParameter, tipoDocumentoParameter, sucursalIDParameter, cajaIDParameter, serieParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Has the same shape and result type as uspGetNumero, but takes TipoDocumentoOriginal in
        /// place of Tipo and TipoDocumento. It therefore sends five parameters instead of six.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspGetNumeroNCE(string tipoDocumentoOriginal, Nullable<short> sucursalID, Nullable<short> cajaID, string serie, string empresaID)
        {
            var tipoDocumentoOriginalParameter = tipoDocumentoOriginal != null ?
                new ObjectParameter("TipoDocumentoOriginal", tipoDocumentoOriginal) :
                new ObjectParameter("TipoDocumentoOriginal", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));
    
            var serieParameter = serie != null ?
                new ObjectParameter("Serie", serie) :
                new ObjectParameter("Serie", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspGetNumeroNCE", tipoDocumentoOriginalParameter, sucursalIDParameter, cajaIDParameter, serieParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends a single RolID (short) together with PersonalID (int) and EmpresaID.
        /// uspGetPermisosPorRolPersonaRolMultiple is the variant that takes several roles.
        /// </summary>
        public virtual ObjectResult<uspGetPermisosPorRolPersona_Result> uspGetPermisosPorRolPersona(Nullable<short> rolID, Nullable<int> personalID, string empresaID)
        {
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPermisosPorRolPersona_Result>("uspGetPermisosPorRolPersona", rolIDParameter, personalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Multiple roles travel as one string in ListaRolID. This method neither splits nor
        /// validates that string, so its format is whatever the procedure expects, and null is sent
        /// as NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPermisosPorRolPersonaRolMultiple_Result> uspGetPermisosPorRolPersonaRolMultiple(string listaRolID, Nullable<int> personalID, string empresaID)
        {
            var listaRolIDParameter = listaRolID != null ?
                new ObjectParameter("ListaRolID", listaRolID) :
                new ObjectParameter("ListaRolID", typeof(string));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPermisosPorRolPersonaRolMultiple_Result>("uspGetPermisosPorRolPersonaRolMultiple", listaRolIDParameter, personalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// CodigoTramite is a string code passed unchanged alongside PersonalID and EmpresaID.
        /// </summary>
        public virtual ObjectResult<uspGetPermisosTramite_Result> uspGetPermisosTramite(Nullable<int> personalID, string codigoTramite, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var codigoTramiteParameter = codigoTramite != null ?
                new ObjectParameter("CodigoTramite", codigoTramite) :
                new ObjectParameter("CodigoTramite", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPermisosTramite_Result>("uspGetPermisosTramite", personalIDParameter, codigoTramiteParameter, empresaIDParameter);
        }

        /// <summary>
        /// uspGetPersonalAdministrativo, uspGetPersonalAll and uspGetPersonalPorRol all take RolID
        /// and EmpresaID. They differ only in the procedure name and row type, which must be
        /// changed together.
        /// </summary>
        public virtual ObjectResult<uspGetPersonalAdministrativo_Result> uspGetPersonalAdministrativo(Nullable<short> rolID, string empresaID)
        {
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalAdministrativo_Result>("uspGetPersonalAdministrativo", rolIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Same parameters as uspGetPersonalAdministrativo. Passing a null rolID sends RolID =
        /// NULL, exactly as in that method.
        /// </summary>
        public virtual ObjectResult<uspGetPersonalAll_Result> uspGetPersonalAll(Nullable<short> rolID, string empresaID)
        {
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalAll_Result>("uspGetPersonalAll", rolIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// All four arguments are optional at this layer, so any mix of PersonalID, TipoDocumentoID
        /// and NroDocumento may be null. The method passes every one of them whether or not it has
        /// a value.
        /// </summary>
        public virtual ObjectResult<uspGetPersonalPorID_Result> uspGetPersonalPorID(Nullable<int> personalID, Nullable<short> tipoDocumentoID, string nroDocumento, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("PersonalID", personalID) :
                new ObjectParameter("PersonalID", typeof(int));
    
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));
    
            // NroDocumento is a string, so document numbers keep their leading zeros and any
            // letters. An empty string is sent as "".
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalPorID_Result>("uspGetPersonalPorID", personalIDParameter, tipoDocumentoIDParameter, nroDocumentoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Has the same shape as the other RolID methods here. A null rolID sends NULL rather than
        /// leaving the parameter out.
        /// </summary>
        public virtual ObjectResult<uspGetPersonalPorRol_Result> uspGetPersonalPorRol(Nullable<short> rolID, string empresaID)
        {
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("RolID", rolID) :
                new ObjectParameter("RolID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalPorRol_Result>("uspGetPersonalPorRol", rolIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// EmpresaID comes first in this signature, unlike every other method in the class. Callers
        /// using positional arguments must pass the company before the list. Like ListaRolID,
        /// ListaPersonasID is sent as one unparsed string.
        /// </summary>
        public virtual ObjectResult<uspGetPersonasXIDMultiple_Result> uspGetPersonasXIDMultiple(string empresaID, string listaPersonasID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var listaPersonasIDParameter = listaPersonasID != null ?
                new ObjectParameter("ListaPersonasID", listaPersonasID) :
                new ObjectParameter("ListaPersonasID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonasXIDMultiple_Result>("uspGetPersonasXIDMultiple", empresaIDParameter, listaPersonasIDParameter);
        }
    
        /// <summary>
        /// Looks up a person by document number only, without a document type. nroDocumento is
        /// passed through unchanged, and null becomes NULL.
        /// </summary>
        public virtual ObjectResult<uspGetPersonaXDocumento_Result> uspGetPersonaXDocumento(string nroDocumento, string empresaID)
        {
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonaXDocumento_Result>("uspGetPersonaXDocumento", nroDocumentoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Returns rows of the PeldeZa.uspGetProcesosAll type. TipoProceso is a free string that is
        /// forwarded unchanged, with null sent as NULL.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetProcesosAll> uspGetProcesosAll(string tipoProceso, string empresaID)
        {
            var tipoProcesoParameter = tipoProceso != null ?
                new ObjectParameter("TipoProceso", tipoProceso) :
                new ObjectParameter("TipoProceso", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetProcesosAll>("uspGetProcesosAll", tipoProcesoParameter, empresaIDParameter);
        }
    }
}
