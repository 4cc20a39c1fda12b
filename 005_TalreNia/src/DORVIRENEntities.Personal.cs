/*
 * Wraps a set of database stored procedures as typed methods on this Entity Framework context.
 * Each method turns its arguments into ObjectParameter objects, one per argument, and passes them
 * with the procedure's name to the underlying ObjectContext, which runs the call on the context's
 * connection. A missing argument still produces a parameter, which is typed but has no value, so
 * the procedure always receives its full parameter list. The methods share no state besides the
 * context and can be called in any order, so any ordering the data needs is left to the
 * procedures.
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
        /// Forwards six values to uspPermisosUpdate and returns the integer from the non-generic
        /// ExecuteFunction, which is the count of affected rows that the provider reports. No
        /// result set is read.
        /// </summary>
        public virtual int uspPermisosUpdate(Nullable<int> procesoID, Nullable<byte> rolID, Nullable<int> personalID, string accion, Nullable<bool> valor, string empresaID)
        {
            // A null argument becomes a parameter that carries only its type, int here, so Entity
            // Framework can still send a typed database null instead of leaving the parameter out.
            // The same pattern repeats for every argument below.
            var procesoIDParameter = procesoID.HasValue ?
                new ObjectParameter("procesoID", procesoID) :
                new ObjectParameter("procesoID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("rolID", rolID) :
                new ObjectParameter("rolID", typeof(byte));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            // Strings are checked only against null, so an empty string is passed through as an
            // empty value and does not become a database null.
            var accionParameter = accion != null ?
                new ObjectParameter("accion", accion) :
                new ObjectParameter("accion", typeof(string));
    
            // For example, valor = true gives a parameter holding true, while valor = null gives a
            // bool-typed parameter with no value.
            var valorParameter = valor.HasValue ?
                new ObjectParameter("valor", valor) :
                new ObjectParameter("valor", typeof(bool));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The cast reaches the ObjectContext under this DbContext. The first argument must
            // match the function import name in the model, and each parameter name must match one
            // of its parameters, or the call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPermisosUpdate", procesoIDParameter, rolIDParameter, personalIDParameter, accionParameter, valorParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// A two-argument wrapper around uspPersonaColorUpdate that returns the affected-row count.
        /// It bypasses change tracking, so entities already loaded in this context keep their old
        /// values until they are reloaded.
        /// </summary>
        public virtual int uspPersonaColorUpdate(Nullable<int> personaID, string colorPersona)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("personaID", personaID) :
                new ObjectParameter("personaID", typeof(int));
    
            // colorPersona is sent exactly as given, and this wrapper does not check its form.
            var colorPersonaParameter = colorPersona != null ?
                new ObjectParameter("colorPersona", colorPersona) :
                new ObjectParameter("colorPersona", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonaColorUpdate", personaIDParameter, colorPersonaParameter);
        }
    
        /// <summary>
        /// Runs uspPersonalDelete for one personalID. Passing null still calls the procedure, with
        /// an int-typed null parameter.
        /// </summary>
        public virtual int uspPersonalDelete(Nullable<int> personalID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            // Because the delete goes through the procedure, any tracked entity for the same row
            // stays in the context unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalDelete", personalIDParameter);
        }
    
        /// <summary>
        /// This is the only method here that reads a result set. It runs uspPersonalInsert with
        /// twenty-one values and returns an ObjectResult of nullable ints taken from the
        /// procedure's output.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> uspPersonalInsert(string apellidoPaterno, string apellidoMaterno, string nombresPersonal, string direccion, string referenciaDireccion, string tipoDocumentoID, string nroDocumento, Nullable<System.DateTime> fechaNacimiento, string telefonoFijo, string telefonoMovil, string sexo, string estadoCivil, string email, Nullable<short> profesionID, string ultimoTitulo, Nullable<byte> aniosExperiencia, Nullable<System.DateTime> fechaEntrada, Nullable<short> areaID, Nullable<short> sucursalID, Nullable<int> usuarioAltaID, string empresaID)
        {
            // Parameter names in this method start with a capital letter, unlike the C# argument
            // names, while empresaID keeps a lowercase start. Each string has to match the
            // import's parameter name, so rename them only together with the model.
            var apellidoPaternoParameter = apellidoPaterno != null ?
                new ObjectParameter("ApellidoPaterno", apellidoPaterno) :
                new ObjectParameter("ApellidoPaterno", typeof(string));
    
            var apellidoMaternoParameter = apellidoMaterno != null ?
                new ObjectParameter("ApellidoMaterno", apellidoMaterno) :
                new ObjectParameter("ApellidoMaterno", typeof(string));
    
            var nombresPersonalParameter = nombresPersonal != null ?
                new ObjectParameter("NombresPersonal", nombresPersonal) :
                new ObjectParameter("NombresPersonal", typeof(string));
    
            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));
    
            var referenciaDireccionParameter = referenciaDireccion != null ?
                new ObjectParameter("ReferenciaDireccion", referenciaDireccion) :
                new ObjectParameter("ReferenciaDireccion", typeof(string));
    
            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));
    
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));
    
            // Nullable DateTime arguments fall back to a System.DateTime-typed parameter, so a
            // missing fechaNacimiento reaches the procedure as a typed null.
            var fechaNacimientoParameter = fechaNacimiento.HasValue ?
                new ObjectParameter("FechaNacimiento", fechaNacimiento) :
                new ObjectParameter("FechaNacimiento", typeof(System.DateTime));
    
            var telefonoFijoParameter = telefonoFijo != null ?
                new ObjectParameter("TelefonoFijo", telefonoFijo) :
                new ObjectParameter("TelefonoFijo", typeof(string));
    
            var telefonoMovilParameter = telefonoMovil != null ?
                new ObjectParameter("TelefonoMovil", telefonoMovil) :
                new ObjectParameter("TelefonoMovil", typeof(string));
    
            var sexoParameter = sexo != null ?
                new ObjectParameter("Sexo", sexo) :
                new ObjectParameter("Sexo", typeof(string));
    
            var estadoCivilParameter = estadoCivil != null ?
                new ObjectParameter("EstadoCivil", estadoCivil) :
                new ObjectParameter("EstadoCivil", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            // Short arguments such as profesionID, areaID and sucursalID are limited by their C#
            // type to -32768 through 32767 before they reach the database.
            var profesionIDParameter = profesionID.HasValue ?
                new ObjectParameter("ProfesionID", profesionID) :
                new ObjectParameter("ProfesionID", typeof(short));
    
            var ultimoTituloParameter = ultimoTitulo != null ?
                new ObjectParameter("UltimoTitulo", ultimoTitulo) :
                new ObjectParameter("UltimoTitulo", typeof(string));
    
            // aniosExperiencia is a byte, so only 0 through 255 can be passed at all.
            var aniosExperienciaParameter = aniosExperiencia.HasValue ?
                new ObjectParameter("AniosExperiencia", aniosExperiencia) :
                new ObjectParameter("AniosExperiencia", typeof(byte));
    
            var fechaEntradaParameter = fechaEntrada.HasValue ?
                new ObjectParameter("FechaEntrada", fechaEntrada) :
                new ObjectParameter("FechaEntrada", typeof(System.DateTime));
    
            var areaIDParameter = areaID.HasValue ?
                new ObjectParameter("AreaID", areaID) :
                new ObjectParameter("AreaID", typeof(short));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The company key is sent under the lowercase name "empresaID" here, as in every other
            // method, even though the rest of this method's names start with a capital.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // ExecuteFunction<Nullable<int>> maps each row of the procedure's first result set to
            // an int? value. The ObjectResult can be enumerated only once, so callers should copy
            // what they need, for example with FirstOrDefault or ToList, and dispose it to release
            // the reader.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("uspPersonalInsert", apellidoPaternoParameter, apellidoMaternoParameter, nombresPersonalParameter, direccionParameter, referenciaDireccionParameter, tipoDocumentoIDParameter, nroDocumentoParameter, fechaNacimientoParameter, telefonoFijoParameter, telefonoMovilParameter, sexoParameter, estadoCivilParameter, emailParameter, profesionIDParameter, ultimoTituloParameter, aniosExperienciaParameter, fechaEntradaParameter, areaIDParameter, sucursalIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// A two-key wrapper around uspPersonalRolDelete that returns the affected-row count.
        /// </summary>
        public virtual int uspPersonalRolDelete(Nullable<int> personalID, Nullable<byte> rolId)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            // The role parameter is named "rolId" here, with a lowercase d, where the other
            // methods use "rolID". The string must match this import's own parameter name.
            var rolIdParameter = rolId.HasValue ?
                new ObjectParameter("rolId", rolId) :
                new ObjectParameter("rolId", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalRolDelete", personalIDParameter, rolIdParameter);
        }
    
        /// <summary>
        /// Passes personalID, rolID, sucursalID and empresaID to uspPersonalRolInsert and returns
        /// the affected-row count. Nothing is read back, so no generated key reaches the caller.
        /// </summary>
        public virtual int uspPersonalRolInsert(Nullable<int> personalID, Nullable<byte> rolID, Nullable<short> sucursalID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("rolID", rolID) :
                new ObjectParameter("rolID", typeof(byte));
    
            // sucursalID is short-typed, the same C# type used for this value in
            // uspPersonalInsert.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalRolInsert", personalIDParameter, rolIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends estadoID as a string to uspPersonalRolUpdate, keyed by personalID and rolID, and
        /// returns the affected-row count.
        /// </summary>
        public virtual int uspPersonalRolUpdate(Nullable<int> personalID, Nullable<byte> rolID, string estadoID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("rolID", rolID) :
                new ObjectParameter("rolID", typeof(byte));
    
            // estadoID is a free string at this level, and any check on its allowed values has to
            // happen outside this wrapper.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalRolUpdate", personalIDParameter, rolIDParameter, estadoIDParameter);
        }
    
        /// <summary>
        /// Passes fechaInicio and usuarioAltaID, along with the person, branch and company keys, to
        /// uspPersonalSucursalInsert. A null fechaInicio is sent as a DateTime-typed null, and the
        /// database side decides what to do with it.
        /// </summary>
        public virtual int uspPersonalSucursalInsert(Nullable<int> personalID, Nullable<short> sucursalID, Nullable<System.DateTime> fechaInicio, Nullable<int> usuarioAltaID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            // The DateTime is handed over as it is, with no conversion to or from UTC in this
            // method.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalSucursalInsert", personalIDParameter, sucursalIDParameter, fechaInicioParameter, usuarioAltaIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Mirrors uspPersonalSucursalInsert but takes fechaTermino and usuarioModID in place of
        /// fechaInicio and usuarioAltaID. It returns the affected-row count.
        /// </summary>
        public virtual int uspPersonalSucursalUpdate(Nullable<int> personalID, Nullable<short> sucursalID, Nullable<System.DateTime> fechaTermino, Nullable<int> usuarioModID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            // For example, fechaTermino = null and usuarioModID = 7 produce a DateTime-typed
            // parameter with no value and an int parameter holding 7.
            var fechaTerminoParameter = fechaTermino.HasValue ?
                new ObjectParameter("fechaTermino", fechaTermino) :
                new ObjectParameter("fechaTermino", typeof(System.DateTime));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalSucursalUpdate", personalIDParameter, sucursalIDParameter, fechaTerminoParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sends eight values, including montoSueldo as a decimal, to uspPersonalSueldoInsert. It
        /// returns the affected-row count and reads back no generated key.
        /// </summary>
        public virtual int uspPersonalSueldoInsert(Nullable<int> personalID, Nullable<byte> rolID, string tipoSueldoID, string tipoCondicionID, Nullable<decimal> montoSueldo, string estadoID, Nullable<short> sucursalID, string empresaID)
        {
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("rolID", rolID) :
                new ObjectParameter("rolID", typeof(byte));
    
            var tipoSueldoIDParameter = tipoSueldoID != null ?
                new ObjectParameter("tipoSueldoID", tipoSueldoID) :
                new ObjectParameter("tipoSueldoID", typeof(string));
    
            var tipoCondicionIDParameter = tipoCondicionID != null ?
                new ObjectParameter("tipoCondicionID", tipoCondicionID) :
                new ObjectParameter("tipoCondicionID", typeof(string));
    
            // montoSueldo = 1500.50m is sent as that decimal, while null becomes a decimal-typed
            // null rather than zero.
            var montoSueldoParameter = montoSueldo.HasValue ?
                new ObjectParameter("montoSueldo", montoSueldo) :
                new ObjectParameter("montoSueldo", typeof(decimal));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // As with the other non-generic calls, no rows reach the caller, only the integer from
            // ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalSueldoInsert", personalIDParameter, rolIDParameter, tipoSueldoIDParameter, tipoCondicionIDParameter, montoSueldoParameter, estadoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Takes the same salary values as the insert plus personalSueldoID, but no sucursalID. It
        /// returns the affected-row count.
        /// </summary>
        public virtual int uspPersonalSueldoUpdate(Nullable<int> personalSueldoID, Nullable<int> personalID, Nullable<byte> rolID, string tipoSueldoID, string tipoCondicionID, Nullable<decimal> montoSueldo, string estadoID, string empresaID)
        {
            // personalSueldoID comes first in the argument list, and a null value still produces
            // an int-typed parameter, so the procedure is called even without it.
            var personalSueldoIDParameter = personalSueldoID.HasValue ?
                new ObjectParameter("personalSueldoID", personalSueldoID) :
                new ObjectParameter("personalSueldoID", typeof(int));
    
            var personalIDParameter = personalID.HasValue ?
                new ObjectParameter("personalID", personalID) :
                new ObjectParameter("personalID", typeof(int));
    
            var rolIDParameter = rolID.HasValue ?
                new ObjectParameter("rolID", rolID) :
                new ObjectParameter("rolID", typeof(byte));
    
            var tipoSueldoIDParameter = tipoSueldoID != null ?
                new ObjectParameter("tipoSueldoID", tipoSueldoID) :
                new ObjectParameter("tipoSueldoID", typeof(string));
    
            var tipoCondicionIDParameter = tipoCondicionID != null ?
                new ObjectParameter("tipoCondicionID", tipoCondicionID) :
                new ObjectParameter("tipoCondicionID", typeof(string));
    
            var montoSueldoParameter = montoSueldo.HasValue ?
                new ObjectParameter("montoSueldo", montoSueldo) :
                new ObjectParameter("montoSueldo", typeof(decimal));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // Parameter names here must match the uspPersonalSueldoUpdate import exactly. Adding
            // an argument means updating the model's function import as well, or the call fails at
            // run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPersonalSueldoUpdate", personalSueldoIDParameter, personalIDParameter, rolIDParameter, tipoSueldoIDParameter, tipoCondicionIDParameter, montoSueldoParameter, estadoIDParameter, empresaIDParameter);
        }
    }
}
