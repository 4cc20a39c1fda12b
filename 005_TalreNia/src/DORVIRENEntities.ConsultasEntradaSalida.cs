/*
 * Exposes database stored procedures as methods on the Entity Framework context, so callers run
 * them like ordinary C# calls instead of writing SQL. Every method follows one pattern. It turns
 * each argument into a named ObjectParameter, sending the value when one is given and a typed NULL
 * when the argument is null. It then hands all parameters to ObjectContext.ExecuteFunction under
 * the procedure's function-import name. Methods declared with an ObjectResult return type give
 * back rows mapped to a result class, and the int-returning ones give back only the count
 * ExecuteFunction reports. The methods share nothing but the context and can be called in any
 * order.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs uspGetPersonalXCajaID with three keys and returns its rows as
        /// uspGetPersonalXCajaID_Result objects. An ObjectResult can be enumerated only once, so a
        /// caller that needs the rows twice should copy them first, for example with ToList().
        /// </summary>
        public virtual ObjectResult<uspGetPersonalXCajaID_Result> uspGetPersonalXCajaID(Nullable<short> cajaID, Nullable<short> sucursalID, string empresaID)
        {
            // When cajaID holds a value, boxing the Nullable<short> yields a plain short, so the
            // parameter takes type Int16 and that value, e.g. 5. When it is null there is no value
            // to take a type from, so typeof(short) is given and the parameter carries NULL with
            // the same type as the other branch.
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            // Strings are tested only against null, so an empty string "" is sent as an empty
            // value, not as NULL; a caller that wants NULL in the database must pass null itself.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            // DbContext implements IObjectContextAdapter explicitly, so this cast is what reaches
            // the underlying ObjectContext. The first argument must match the function import's
            // name in the model, and each ObjectParameter name must match one of that import's
            // parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPersonalXCajaID_Result>("uspGetPersonalXCajaID", cajaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Same pattern with six arguments. SemestreID and TurnoID are Nullable&lt;byte&gt;, so
        /// only 0 to 255 fit, and a caller holding an int must narrow it before the call.
        /// </summary>
        public virtual ObjectResult<uspGetPlanPagoProyectado_Result> uspGetPlanPagoProyectado(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            // Both branches use Byte as the parameter type, the value branch by boxing a byte and
            // the null branch through typeof(byte). The mapped type therefore stays the same
            // whether or not a semester is given.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetPlanPagoProyectado_Result>("uspGetPlanPagoProyectado", periodoIDParameter, semestreIDParameter, carreraIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Rows are materialized into PeldeZa.uspGetProveedorCliente, a class from another
        /// namespace whose name matches the procedure's. Any of the four arguments may be null and
        /// then reaches the procedure as NULL; how the procedure treats NULL is decided on the
        /// database side.
        /// </summary>
        public virtual ObjectResult<PeldeZa.uspGetProveedorCliente> uspGetProveedorCliente(Nullable<int> proveedorClienteID, Nullable<short> tipoDocumentoID, string nroDocumento, string empresaID)
        {
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            // TipoDocumentoID is a short here, but uspActualizarDatosCliente below takes a string
            // parameter of the same name. A value cannot be passed from one method to the other
            // without conversion.
            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.uspGetProveedorCliente>("uspGetProveedorCliente", proveedorClienteIDParameter, tipoDocumentoIDParameter, nroDocumentoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Here RecetaID is a nullable int, whereas uspGetRecetaCabeceraDetalleXIDs takes its
        /// RecetaID as a string. The result class PeldeZa.ENTGetReceta_Result has a different name
        /// from the procedure, so the function import's mapping, not the name, ties the two
        /// together.
        /// </summary>
        public virtual ObjectResult<PeldeZa.ENTGetReceta_Result> uspGetReceta(Nullable<int> recetaID, string tipoRecetaID, string nombreReceta, string empresaID)
        {
            var recetaIDParameter = recetaID.HasValue ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(int));

            var tipoRecetaIDParameter = tipoRecetaID != null ?
                new ObjectParameter("TipoRecetaID", tipoRecetaID) :
                new ObjectParameter("TipoRecetaID", typeof(string));

            var nombreRecetaParameter = nombreReceta != null ?
                new ObjectParameter("NombreReceta", nombreReceta) :
                new ObjectParameter("NombreReceta", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PeldeZa.ENTGetReceta_Result>("uspGetReceta", recetaIDParameter, tipoRecetaIDParameter, nombreRecetaParameter, empresaIDParameter);
        }

        /// <summary>
        /// RecetaID goes through as a single string parameter. Nothing in this method parses,
        /// splits or checks its content before the procedure receives it.
        /// </summary>
        public virtual ObjectResult<uspGetRecetaCabeceraDetalleXIDs_Result> uspGetRecetaCabeceraDetalleXIDs(string recetaID, string empresaID)
        {
            var recetaIDParameter = recetaID != null ?
                new ObjectParameter("RecetaID", recetaID) :
                new ObjectParameter("RecetaID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRecetaCabeceraDetalleXIDs_Result>("uspGetRecetaCabeceraDetalleXIDs", recetaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Both dates pass to the procedure with any time-of-day part unchanged; nothing here trims
        /// them to whole days. A null bound is sent as a DateTime-typed NULL.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaIndividual_Result> uspGetRegistroEntradaSalidaIndividual(Nullable<int> alumnoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaIndividual_Result>("uspGetRegistroEntradaSalidaIndividual", alumnoIDParameter, fechaInicioParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// ListaAlumnosCOD is passed as one string whatever it contains, so any list structure
        /// inside it is handled only by the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaPorGrupo_Result> uspGetRegistroEntradaSalidaPorGrupo(string listaAlumnosCOD, Nullable<System.DateTime> fecha, string empresaID)
        {
            var listaAlumnosCODParameter = listaAlumnosCOD != null ?
                new ObjectParameter("ListaAlumnosCOD", listaAlumnosCOD) :
                new ObjectParameter("ListaAlumnosCOD", typeof(string));

            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaPorGrupo_Result>("uspGetRegistroEntradaSalidaPorGrupo", listaAlumnosCODParameter, fechaParameter, empresaIDParameter);
        }

        /// <summary>
        /// The first parameter is named "fechaini" in lower case, while the next method uses
        /// "FechaIni". Each name must match its own function import's parameter, so the two cannot
        /// be copied between methods without checking the model.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaXFecha_Result> uspGetRegistroEntradaSalidaXFecha(Nullable<System.DateTime> fechaini, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var fechainiParameter = fechaini.HasValue ?
                new ObjectParameter("fechaini", fechaini) :
                new ObjectParameter("fechaini", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaXFecha_Result>("uspGetRegistroEntradaSalidaXFecha", fechainiParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes the same three kinds of argument as the previous method but maps its rows to
        /// uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result, so the two result classes are
        /// not interchangeable.
        /// </summary>
        public virtual ObjectResult<uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result> uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado(Nullable<System.DateTime> fechaIni, Nullable<System.DateTime> fechaFin, string empresaID)
        {
            var fechaIniParameter = fechaIni.HasValue ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado_Result>("uspGetRegistroEntradaSalidaXFechaUsuarioAgrupado", fechaIniParameter, fechaFinParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes SolicitudID as a string. A null one is sent as a string-typed NULL, while an empty
        /// string is sent as a value.
        /// </summary>
        public virtual ObjectResult<uspGetRendicion_Result> uspGetRendicion(string solicitudID, string empresaID)
        {
            var solicitudIDParameter = solicitudID != null ?
                new ObjectParameter("SolicitudID", solicitudID) :
                new ObjectParameter("SolicitudID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetRendicion_Result>("uspGetRendicion", solicitudIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// A null personaID sends an Int32-typed NULL; a value such as 42 is sent as Int32 42.
        /// </summary>
        public virtual ObjectResult<uspGetSueldoPersonal_Result> uspGetSueldoPersonal(Nullable<int> personaID, string empresaID)
        {
            var personaIDParameter = personaID.HasValue ?
                new ObjectParameter("PersonaID", personaID) :
                new ObjectParameter("PersonaID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetSueldoPersonal_Result>("uspGetSueldoPersonal", personaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// The widest query here, with eight arguments. MateriaID is a short while UnidadID, like
        /// SemestreID and TurnoID, is a byte, so unit numbers above 255 cannot be passed.
        /// </summary>
        public virtual ObjectResult<uspGetUnidadesCriterios_Result> uspGetUnidadesCriterios(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUnidadesCriterios_Result>("uspGetUnidadesCriterios", periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Takes only the template type and company, both as strings, each becoming NULL when null.
        /// </summary>
        public virtual ObjectResult<uspGetUnidadesCriteriosPlantilla_Result> uspGetUnidadesCriteriosPlantilla(string tipoPlantillaID, string empresaID)
        {
            var tipoPlantillaIDParameter = tipoPlantillaID != null ?
                new ObjectParameter("TipoPlantillaID", tipoPlantillaID) :
                new ObjectParameter("TipoPlantillaID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUnidadesCriteriosPlantilla_Result>("uspGetUnidadesCriteriosPlantilla", tipoPlantillaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Uses the non-generic ExecuteFunction, which returns an int count instead of rows. Unlike
        /// most methods in this class, it takes no EmpresaID argument.
        /// </summary>
        public virtual int uspActualizarDatosCliente(string tipoPersona, Nullable<int> iDPersona, string tipoDocumentoID, string nroDocumento, string direccion)
        {
            var tipoPersonaParameter = tipoPersona != null ?
                new ObjectParameter("TipoPersona", tipoPersona) :
                new ObjectParameter("TipoPersona", typeof(string));

            // The parameter name is written "IDPersona" and must match the function import exactly
            // as it stands.
            var iDPersonaParameter = iDPersona.HasValue ?
                new ObjectParameter("IDPersona", iDPersona) :
                new ObjectParameter("IDPersona", typeof(int));

            var tipoDocumentoIDParameter = tipoDocumentoID != null ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(string));

            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            var direccionParameter = direccion != null ?
                new ObjectParameter("Direccion", direccion) :
                new ObjectParameter("Direccion", typeof(string));


            // The int is the affected-row count the provider reports. If the procedure suppresses
            // row counts it can be -1 rather than a real number, so callers should not rely on it
            // without knowing how the procedure reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspActualizarDatosCliente", tipoPersonaParameter, iDPersonaParameter, tipoDocumentoIDParameter, nroDocumentoParameter, direccionParameter);
        }

        /// <summary>
        /// Writes a code and value pair for a company. A null valor sends NULL, while "" sends an
        /// empty value, and the two may be stored differently.
        /// </summary>
        public virtual int uspConfiguracionSistemaUpdate(string codigo, string valor, string empresaID)
        {
            var codigoParameter = codigo != null ?
                new ObjectParameter("Codigo", codigo) :
                new ObjectParameter("Codigo", typeof(string));

            var valorParameter = valor != null ?
                new ObjectParameter("Valor", valor) :
                new ObjectParameter("Valor", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspConfiguracionSistemaUpdate", codigoParameter, valorParameter, empresaIDParameter);
        }

        /// <summary>
        /// With a single argument, a null horarioID sends an Int32-typed NULL instead of throwing
        /// here, so what happens on NULL is decided by the procedure.
        /// </summary>
        public virtual int uspEliminarHorarioPersonal(Nullable<int> horarioID)
        {
            var horarioIDParameter = horarioID.HasValue ?
                new ObjectParameter("HorarioID", horarioID) :
                new ObjectParameter("HorarioID", typeof(int));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEliminarHorarioPersonal", horarioIDParameter);
        }

        /// <summary>
        /// Datos is passed as one string. Because the non-generic ExecuteFunction returns only a
        /// count, any rows the procedure selects are not returned through this method.
        /// </summary>
        public virtual int uspEsquemaTablaSQL(string datos)
        {
            var datosParameter = datos != null ?
                new ObjectParameter("Datos", datos) :
                new ObjectParameter("Datos", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEsquemaTablaSQL", datosParameter);
        }

        /// <summary>
        /// Hands the password string to the procedure exactly as received; this method does not
        /// transform it, and a null password becomes a string-typed NULL.
        /// </summary>
        public virtual int uspEstablecerPasswordTemporal(string nroDocumento, string password, string empresaID)
        {
            var nroDocumentoParameter = nroDocumento != null ?
                new ObjectParameter("NroDocumento", nroDocumento) :
                new ObjectParameter("NroDocumento", typeof(string));

            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEstablecerPasswordTemporal", nroDocumentoParameter, passwordParameter, empresaIDParameter);
        }

        /// <summary>
        /// Every one of the twelve arguments may be null and then reaches the procedure as a typed
        /// NULL. This wrapper does not read or fill in stored values for missing arguments.
        /// </summary>
        public virtual int uspEventoBolsaTrabajoUpdate(Nullable<int> eventoID, string titulo, string descripcion, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<int> proveedorClienteID, string cargo, string horario, Nullable<decimal> sueldo, Nullable<bool> botonInteres, Nullable<int> usuarioModID, string empresaID)
        {
            var eventoIDParameter = eventoID.HasValue ?
                new ObjectParameter("EventoID", eventoID) :
                new ObjectParameter("EventoID", typeof(int));

            var tituloParameter = titulo != null ?
                new ObjectParameter("Titulo", titulo) :
                new ObjectParameter("Titulo", typeof(string));

            var descripcionParameter = descripcion != null ?
                new ObjectParameter("Descripcion", descripcion) :
                new ObjectParameter("Descripcion", typeof(string));

            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));

            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));

            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter("ProveedorClienteID", proveedorClienteID) :
                new ObjectParameter("ProveedorClienteID", typeof(int));

            var cargoParameter = cargo != null ?
                new ObjectParameter("Cargo", cargo) :
                new ObjectParameter("Cargo", typeof(string));

            var horarioParameter = horario != null ?
                new ObjectParameter("Horario", horario) :
                new ObjectParameter("Horario", typeof(string));

            // A given sueldo boxes to a Decimal parameter, e.g. 1500.50m, and a null one is sent
            // as a Decimal-typed NULL. Precision and scale are left to the model and the database.
            var sueldoParameter = sueldo.HasValue ?
                new ObjectParameter("Sueldo", sueldo) :
                new ObjectParameter("Sueldo", typeof(decimal));

            // false is a real value and is sent as false, which differs from null, which sends a
            // Boolean-typed NULL. Callers must choose between them on purpose.
            var botonInteresParameter = botonInteres.HasValue ?
                new ObjectParameter("BotonInteres", botonInteres) :
                new ObjectParameter("BotonInteres", typeof(bool));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));


            // All twelve parameters are handed over in one call, and the returned int is the
            // reported row count, not the event's key.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspEventoBolsaTrabajoUpdate", eventoIDParameter, tituloParameter, descripcionParameter, fechaInicioParameter, fechaFinParameter, proveedorClienteIDParameter, cargoParameter, horarioParameter, sueldoParameter, botonInteresParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
