/*
 * Wraps five database stored procedures as typed methods on the Entity Framework context: delete,
 * insert and update of a task record, and insert and update of a cash-box document-type record.
 * Each method turns its arguments into ObjectParameter objects one by one and hands them to
 * ObjectContext.ExecuteFunction under the procedure name. A null argument is sent as a typed
 * parameter with no value, so the procedure receives a database NULL rather than an error. The
 * insert wrappers return an ObjectResult of nullable decimal, and the others return the int the
 * call reports. Every call goes through the same underlying ObjectContext of this context
 * instance.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public partial class DORVIRENEntities : DbContext
    {
        /// <summary>
        /// Runs the task delete procedure for one TareaID. The int result is whatever
        /// ExecuteFunction reports for the non-query call, not a value the procedure selects. The
        /// method is virtual, so a derived context or test double can replace the database call.
        /// </summary>
        public virtual int uspTareaDelete(Nullable<int> tareaID)
        {
            // The ObjectParameter constructor that takes a value needs a non-null value to infer
            // the type. For a null tareaID, the typed constructor is used so a NULL of type int is
            // still declared and sent.
            var tareaIDParameter = tareaID.HasValue ?
                new ObjectParameter("TareaID", tareaID) :
                new ObjectParameter("TareaID", typeof(int));

            // The context is cast to IObjectContextAdapter to reach the ObjectContext beneath the
            // DbContext. The string "uspTareaDelete" must match the function import name in the
            // model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTareaDelete", tareaIDParameter);
        }

        /// <summary>
        /// Runs the task insert procedure with twenty arguments and returns the procedure's result
        /// set as nullable decimals. The ObjectResult can be enumerated only once, so callers
        /// should read it a single time, for example with FirstOrDefault, before using the value.
        /// Unlike the update wrapper, this method takes LeccionID and UsuarioAltaID and has no
        /// TareaID, CriterioID or RegistroNotasID.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspTareaInsert(Nullable<int> leccionID, Nullable<int> leccionDesarrolloID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string tipoCriterioID, string descripcionCriterio, string tituloTarea, string descripcionTarea, Nullable<bool> calificable, Nullable<bool> restringirFecha, Nullable<System.DateTime> fechaHoraInicio, Nullable<System.DateTime> fechaHoraFin, Nullable<int> docenteID, Nullable<int> usuarioAltaID, string empresaID)
        {
            // Each nullable value type follows the same pattern. HasValue picks the value-bearing
            // constructor; otherwise the declared CLR type (int here) keeps the parameter typed.
            // For example, leccionID = 7 sends 7, and leccionID = null sends NULL typed as int.
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));

            var leccionDesarrolloIDParameter = leccionDesarrolloID.HasValue ?
                new ObjectParameter("LeccionDesarrolloID", leccionDesarrolloID) :
                new ObjectParameter("LeccionDesarrolloID", typeof(int));

            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            // Reference-type strings are tested against null instead of HasValue. An empty string
            // is not null, so "" is passed through as an empty string and never becomes a database
            // NULL.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var unidadIDParameter = unidadID.HasValue ?
                new ObjectParameter("UnidadID", unidadID) :
                new ObjectParameter("UnidadID", typeof(byte));

            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));

            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));

            var tituloTareaParameter = tituloTarea != null ?
                new ObjectParameter("TituloTarea", tituloTarea) :
                new ObjectParameter("TituloTarea", typeof(string));

            var descripcionTareaParameter = descripcionTarea != null ?
                new ObjectParameter("DescripcionTarea", descripcionTarea) :
                new ObjectParameter("DescripcionTarea", typeof(string));

            // A null calificable is sent as a NULL bit rather than false. The procedure, not this
            // code, decides how a missing flag is treated.
            var calificableParameter = calificable.HasValue ?
                new ObjectParameter("Calificable", calificable) :
                new ObjectParameter("Calificable", typeof(bool));

            var restringirFechaParameter = restringirFecha.HasValue ?
                new ObjectParameter("RestringirFecha", restringirFecha) :
                new ObjectParameter("RestringirFecha", typeof(bool));

            // The start and end timestamps are passed unchanged. This wrapper does not check that
            // FechaHoraInicio comes before FechaHoraFin, or that they are present when
            // RestringirFecha is true.
            var fechaHoraInicioParameter = fechaHoraInicio.HasValue ?
                new ObjectParameter("FechaHoraInicio", fechaHoraInicio) :
                new ObjectParameter("FechaHoraInicio", typeof(System.DateTime));

            var fechaHoraFinParameter = fechaHoraFin.HasValue ?
                new ObjectParameter("FechaHoraFin", fechaHoraFin) :
                new ObjectParameter("FechaHoraFin", typeof(System.DateTime));

            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            // EmpresaID is the last argument of both task procedures. It uses the same
            // null-to-typed-NULL rule as the other strings.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The generic ExecuteFunction maps the first column of each returned row to a nullable
            // decimal. The parameter names given above, not the C# variable names, are what tie
            // each value to the procedure's parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspTareaInsert", leccionIDParameter, leccionDesarrolloIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, tipoCriterioIDParameter, descripcionCriterioParameter, tituloTareaParameter, descripcionTareaParameter, calificableParameter, restringirFechaParameter, fechaHoraInicioParameter, fechaHoraFinParameter, docenteIDParameter, usuarioAltaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs the task update procedure for the row named by tareaID. It returns
        /// ExecuteFunction's int result for the non-query call. Compared with the insert, it also
        /// carries CriterioID and RegistroNotasID and records UsuarioModID in place of
        /// UsuarioAltaID.
        /// </summary>
        public virtual int uspTareaUpdate(Nullable<int> tareaID, Nullable<int> leccionDesarrolloID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<byte> unidadID, string tipoCriterioID, Nullable<int> criterioID, string descripcionCriterio, Nullable<int> registroNotasID, string tituloTarea, string descripcionTarea, Nullable<bool> calificable, Nullable<bool> restringirFecha, Nullable<System.DateTime> fechaHoraInicio, Nullable<System.DateTime> fechaHoraFin, Nullable<int> docenteID, Nullable<int> usuarioModID, string empresaID)
        {
            // A null tareaID is still sent, as a NULL int. Nothing here rejects a missing key, so
            // what happens then depends entirely on the procedure.
            var tareaIDParameter = tareaID.HasValue ?
                new ObjectParameter("TareaID", tareaID) :
                new ObjectParameter("TareaID", typeof(int));

            var leccionDesarrolloIDParameter = leccionDesarrolloID.HasValue ?
                new ObjectParameter("LeccionDesarrolloID", leccionDesarrolloID) :
                new ObjectParameter("LeccionDesarrolloID", typeof(int));

            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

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

            var tipoCriterioIDParameter = tipoCriterioID != null ?
                new ObjectParameter("TipoCriterioID", tipoCriterioID) :
                new ObjectParameter("TipoCriterioID", typeof(string));

            // CriterioID appears only in the update wrapper. It sits between TipoCriterioID and
            // DescripcionCriterio to match the procedure's parameter list.
            var criterioIDParameter = criterioID.HasValue ?
                new ObjectParameter("CriterioID", criterioID) :
                new ObjectParameter("CriterioID", typeof(int));

            var descripcionCriterioParameter = descripcionCriterio != null ?
                new ObjectParameter("DescripcionCriterio", descripcionCriterio) :
                new ObjectParameter("DescripcionCriterio", typeof(string));

            // RegistroNotasID is, like CriterioID, only passed on update. A null value becomes a
            // NULL int parameter.
            var registroNotasIDParameter = registroNotasID.HasValue ?
                new ObjectParameter("RegistroNotasID", registroNotasID) :
                new ObjectParameter("RegistroNotasID", typeof(int));

            var tituloTareaParameter = tituloTarea != null ?
                new ObjectParameter("TituloTarea", tituloTarea) :
                new ObjectParameter("TituloTarea", typeof(string));

            var descripcionTareaParameter = descripcionTarea != null ?
                new ObjectParameter("DescripcionTarea", descripcionTarea) :
                new ObjectParameter("DescripcionTarea", typeof(string));

            var calificableParameter = calificable.HasValue ?
                new ObjectParameter("Calificable", calificable) :
                new ObjectParameter("Calificable", typeof(bool));

            var restringirFechaParameter = restringirFecha.HasValue ?
                new ObjectParameter("RestringirFecha", restringirFecha) :
                new ObjectParameter("RestringirFecha", typeof(bool));

            var fechaHoraInicioParameter = fechaHoraInicio.HasValue ?
                new ObjectParameter("FechaHoraInicio", fechaHoraInicio) :
                new ObjectParameter("FechaHoraInicio", typeof(System.DateTime));

            var fechaHoraFinParameter = fechaHoraFin.HasValue ?
                new ObjectParameter("FechaHoraFin", fechaHoraFin) :
                new ObjectParameter("FechaHoraFin", typeof(System.DateTime));

            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));

            // UsuarioModID takes the place of the insert's UsuarioAltaID. It is built the same
            // way, with null becoming a typed NULL int.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // All twenty-two parameters are passed in one call. Adding or renaming a procedure
            // parameter means adding a matching ObjectParameter here and in the signature, or the
            // call will not line up with the function import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspTareaUpdate", tareaIDParameter, leccionDesarrolloIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, unidadIDParameter, tipoCriterioIDParameter, criterioIDParameter, descripcionCriterioParameter, registroNotasIDParameter, tituloTareaParameter, descripcionTareaParameter, calificableParameter, restringirFechaParameter, fechaHoraInicioParameter, fechaHoraFinParameter, docenteIDParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs the cash-box document-type insert procedure. The arguments are a short CajaID and
        /// TipoDocumentoID, a document series, a set of Sunat* strings, the creating user and
        /// EmpresaID. It returns an ObjectResult of nullable decimal that can be read only once.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspCajaTipoDocInsert(Nullable<short> cajaID, Nullable<short> tipoDocumentoID, string serieDoc, string sunatFactuElectSN, string sunatRUC, string sunatNombreComercial, string sunatRazonSocial, string sunatUbigeo, string sunatDireccionEmpresa, string sunatDepartamento, string sunatProvincia, string sunatDistrito, string sunatSolUsuario, string sunatSolPassword, string sunatSolPasswordCertDig, Nullable<int> usuarioAltaID, string empresaID)
        {
            // CajaID and TipoDocumentoID are declared as short. A null value therefore becomes a
            // NULL typed as short, matching the typeof(short) fallback.
            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            // SerieDoc and every Sunat* field are plain strings. Each is passed as given when
            // non-null, including empty strings, and as a NULL string only when the argument is
            // null.
            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));

            // SunatFactuElectSN is a string, not a bool. Whatever text the caller supplies is sent
            // unchanged, and no conversion or validation happens here.
            var sunatFactuElectSNParameter = sunatFactuElectSN != null ?
                new ObjectParameter("SunatFactuElectSN", sunatFactuElectSN) :
                new ObjectParameter("SunatFactuElectSN", typeof(string));

            var sunatRUCParameter = sunatRUC != null ?
                new ObjectParameter("SunatRUC", sunatRUC) :
                new ObjectParameter("SunatRUC", typeof(string));

            var sunatNombreComercialParameter = sunatNombreComercial != null ?
                new ObjectParameter("SunatNombreComercial", sunatNombreComercial) :
                new ObjectParameter("SunatNombreComercial", typeof(string));

            var sunatRazonSocialParameter = sunatRazonSocial != null ?
                new ObjectParameter("SunatRazonSocial", sunatRazonSocial) :
                new ObjectParameter("SunatRazonSocial", typeof(string));

            var sunatUbigeoParameter = sunatUbigeo != null ?
                new ObjectParameter("SunatUbigeo", sunatUbigeo) :
                new ObjectParameter("SunatUbigeo", typeof(string));

            var sunatDireccionEmpresaParameter = sunatDireccionEmpresa != null ?
                new ObjectParameter("SunatDireccionEmpresa", sunatDireccionEmpresa) :
                new ObjectParameter("SunatDireccionEmpresa", typeof(string));

            var sunatDepartamentoParameter = sunatDepartamento != null ?
                new ObjectParameter("SunatDepartamento", sunatDepartamento) :
                new ObjectParameter("SunatDepartamento", typeof(string));

            var sunatProvinciaParameter = sunatProvincia != null ?
                new ObjectParameter("SunatProvincia", sunatProvincia) :
                new ObjectParameter("SunatProvincia", typeof(string));

            var sunatDistritoParameter = sunatDistrito != null ?
                new ObjectParameter("SunatDistrito", sunatDistrito) :
                new ObjectParameter("SunatDistrito", typeof(string));

            var sunatSolUsuarioParameter = sunatSolUsuario != null ?
                new ObjectParameter("SunatSolUsuario", sunatSolUsuario) :
                new ObjectParameter("SunatSolUsuario", typeof(string));

            // The two password fields are handled exactly like the other strings: the value goes
            // into the ObjectParameter unchanged.
            var sunatSolPasswordParameter = sunatSolPassword != null ?
                new ObjectParameter("SunatSolPassword", sunatSolPassword) :
                new ObjectParameter("SunatSolPassword", typeof(string));

            var sunatSolPasswordCertDigParameter = sunatSolPasswordCertDig != null ?
                new ObjectParameter("SunatSolPasswordCertDig", sunatSolPasswordCertDig) :
                new ObjectParameter("SunatSolPasswordCertDig", typeof(string));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Seventeen parameters are passed to "uspCajaTipoDocInsert" through the generic
            // ExecuteFunction, which reads each returned row's value as a nullable decimal.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCajaTipoDocInsert", cajaIDParameter, tipoDocumentoIDParameter, serieDocParameter, sunatFactuElectSNParameter, sunatRUCParameter, sunatNombreComercialParameter, sunatRazonSocialParameter, sunatUbigeoParameter, sunatDireccionEmpresaParameter, sunatDepartamentoParameter, sunatProvinciaParameter, sunatDistritoParameter, sunatSolUsuarioParameter, sunatSolPasswordParameter, sunatSolPasswordCertDigParameter, usuarioAltaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Runs the cash-box document-type update procedure and returns ExecuteFunction's int
        /// result. It adds the row key CajaTipoDocumentoID and an EstadoID string to the insert's
        /// fields, and records UsuarioModID instead of UsuarioAltaID.
        /// </summary>
        public virtual int uspCajaTipoDocUpdate(Nullable<short> cajaTipoDocumentoID, Nullable<short> cajaID, Nullable<short> tipoDocumentoID, string serieDoc, string estadoID, string sunatFactuElectSN, string sunatRUC, string sunatNombreComercial, string sunatRazonSocial, string sunatUbigeo, string sunatDireccionEmpresa, string sunatDepartamento, string sunatProvincia, string sunatDistrito, string sunatSolUsuario, string sunatSolPassword, string sunatSolPasswordCertDig, Nullable<int> usuarioModID, string empresaID)
        {
            // The row key is a short here, unlike the int TareaID. A null key is sent as a NULL
            // short and is not rejected before the call.
            var cajaTipoDocumentoIDParameter = cajaTipoDocumentoID.HasValue ?
                new ObjectParameter("CajaTipoDocumentoID", cajaTipoDocumentoID) :
                new ObjectParameter("CajaTipoDocumentoID", typeof(short));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            var tipoDocumentoIDParameter = tipoDocumentoID.HasValue ?
                new ObjectParameter("TipoDocumentoID", tipoDocumentoID) :
                new ObjectParameter("TipoDocumentoID", typeof(short));

            var serieDocParameter = serieDoc != null ?
                new ObjectParameter("SerieDoc", serieDoc) :
                new ObjectParameter("SerieDoc", typeof(string));

            // EstadoID exists only on update. It is passed as a string, with null becoming a NULL
            // string parameter.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            var sunatFactuElectSNParameter = sunatFactuElectSN != null ?
                new ObjectParameter("SunatFactuElectSN", sunatFactuElectSN) :
                new ObjectParameter("SunatFactuElectSN", typeof(string));

            var sunatRUCParameter = sunatRUC != null ?
                new ObjectParameter("SunatRUC", sunatRUC) :
                new ObjectParameter("SunatRUC", typeof(string));

            var sunatNombreComercialParameter = sunatNombreComercial != null ?
                new ObjectParameter("SunatNombreComercial", sunatNombreComercial) :
                new ObjectParameter("SunatNombreComercial", typeof(string));

            var sunatRazonSocialParameter = sunatRazonSocial != null ?
                new ObjectParameter("SunatRazonSocial", sunatRazonSocial) :
                new ObjectParameter("SunatRazonSocial", typeof(string));

            var sunatUbigeoParameter = sunatUbigeo != null ?
                new ObjectParameter("SunatUbigeo", sunatUbigeo) :
                new ObjectParameter("SunatUbigeo", typeof(string));

            var sunatDireccionEmpresaParameter = sunatDireccionEmpresa != null ?
                new ObjectParameter("SunatDireccionEmpresa", sunatDireccionEmpresa) :
                new ObjectParameter("SunatDireccionEmpresa", typeof(string));

            var sunatDepartamentoParameter = sunatDepartamento != null ?
                new ObjectParameter("SunatDepartamento", sunatDepartamento) :
                new ObjectParameter("SunatDepartamento", typeof(string));

            var sunatProvinciaParameter = sunatProvincia != null ?
                new ObjectParameter("SunatProvincia", sunatProvincia) :
                new ObjectParameter("SunatProvincia", typeof(string));

            var sunatDistritoParameter = sunatDistrito != null ?
                new ObjectParameter("SunatDistrito", sunatDistrito) :
                new ObjectParameter("SunatDistrito", typeof(string));

            var sunatSolUsuarioParameter = sunatSolUsuario != null ?
                new ObjectParameter("SunatSolUsuario", sunatSolUsuario) :
                new ObjectParameter("SunatSolUsuario", typeof(string));

            var sunatSolPasswordParameter = sunatSolPassword != null ?
                new ObjectParameter("SunatSolPassword", sunatSolPassword) :
                new ObjectParameter("SunatSolPassword", typeof(string));

            var sunatSolPasswordCertDigParameter = sunatSolPasswordCertDig != null ?
                new ObjectParameter("SunatSolPasswordCertDig", sunatSolPasswordCertDig) :
                new ObjectParameter("SunatSolPasswordCertDig", typeof(string));

            // The modifying user id follows the int pattern: a present value is sent as is, and a
            // missing one becomes a NULL int.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // Nineteen parameters are passed to "uspCajaTipoDocUpdate". As in the other wrappers,
            // each ObjectParameter name must match the function import's parameter for its value
            // to reach the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajaTipoDocUpdate", cajaTipoDocumentoIDParameter, cajaIDParameter, tipoDocumentoIDParameter, serieDocParameter, estadoIDParameter, sunatFactuElectSNParameter, sunatRUCParameter, sunatNombreComercialParameter, sunatRazonSocialParameter, sunatUbigeoParameter, sunatDireccionEmpresaParameter, sunatDepartamentoParameter, sunatProvinciaParameter, sunatDistritoParameter, sunatSolUsuarioParameter, sunatSolPasswordParameter, sunatSolPasswordCertDigParameter, usuarioModIDParameter, empresaIDParameter);
        }

    }
}
