/*
 * Exposes a set of database stored procedures as typed methods on the Entity Framework context, so
 * callers pass ordinary C# values instead of building commands. Every method follows one path:
 * each argument becomes a named ObjectParameter, and the whole set goes to the underlying
 * ObjectContext's ExecuteFunction under the procedure's name. A present value is sent as is; a
 * null argument becomes a parameter that carries only its CLR type, so the database receives NULL.
 * The methods share no state beyond the context and the connection it manages, and none of them
 * calls another or needs another to run first. Each returns only the integer ExecuteFunction gives
 * back, with no result rows.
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
        /// Runs uspAlumnoCarreraDocumentoInsert with one parameter per argument, eleven in all. No
        /// argument is checked here, so a null matriculaID, alumnoID or documentoID goes to the
        /// procedure as NULL rather than being refused in C#. Any result of that lies with the
        /// database.
        /// </summary>
        public virtual int uspAlumnoCarreraDocumentoInsert(Nullable<int> matriculaID, Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<short> documentoID, Nullable<byte> cantidad, string tipoReEnt, Nullable<System.DateTime> fechaRecEnt, string observacion, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            // With a value, for example matriculaID = 1500, the parameter holds 1500 typed as int.
            // With null, the second form builds a parameter that has a type but no value, so
            // Entity Framework can still bind it and send NULL. A null value on its own carries no
            // type to bind.
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("matriculaID", matriculaID) :
                new ObjectParameter("matriculaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var documentoIDParameter = documentoID.HasValue ?
                new ObjectParameter("documentoID", documentoID) :
                new ObjectParameter("documentoID", typeof(short));
    
            // cantidad is a byte, so only 0 to 255 can reach the procedure. A caller holding an
            // int must cast it, and in unchecked code 300 wraps to 44 before this method ever sees
            // it.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(byte));
    
            // String arguments are tested against null instead of HasValue. An empty string is not
            // null, so it is sent as an empty value, not as NULL. The parameter name is TipoReEnt
            // with a capital T while the C# argument is tipoReEnt; the quoted string is the name
            // that has to match the function import.
            var tipoReEntParameter = tipoReEnt != null ?
                new ObjectParameter("TipoReEnt", tipoReEnt) :
                new ObjectParameter("TipoReEnt", typeof(string));
    
            // The DateTime goes through whole, time of day included. Nothing here trims it to a
            // date, so two calls on the same day can send different values.
            var fechaRecEntParameter = fechaRecEnt.HasValue ?
                new ObjectParameter("fechaRecEnt", fechaRecEnt) :
                new ObjectParameter("fechaRecEnt", typeof(System.DateTime));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            // empresaID is a string in this method, unlike uspAlumnoCarreraUpdateInsercionLaboral,
            // where the same name is an int.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // DbContext does not offer ExecuteFunction itself, so the cast to
            // IObjectContextAdapter reaches the ObjectContext underneath. The int returned is the
            // row count the database reports, not the key of a new row. The ObjectParameter
            // objects are locals and are dropped on return, so any output values the import might
            // set would not reach the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraDocumentoInsert", matriculaIDParameter, alumnoIDParameter, carreraIDParameter, documentoIDParameter, cantidadParameter, tipoReEntParameter, fechaRecEntParameter, observacionParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Changes a document record found by alumnoCarreraDocumentoID and sends only the fields
        /// that can change, plus usuarioModID. matriculaID, carreraID, sucursalID and empresaID,
        /// which the insert takes, are not part of this call.
        /// </summary>
        public virtual int uspAlumnoCarreraDocumentoUpdate(Nullable<int> alumnoCarreraDocumentoID, Nullable<System.DateTime> fechaRecEnt, Nullable<byte> cantidad, string observacion, Nullable<int> usuarioModID)
        {
            // A null alumnoCarreraDocumentoID is still sent, as NULL. This method does not stop
            // it, so what happens then depends on the procedure.
            var alumnoCarreraDocumentoIDParameter = alumnoCarreraDocumentoID.HasValue ?
                new ObjectParameter("alumnoCarreraDocumentoID", alumnoCarreraDocumentoID) :
                new ObjectParameter("alumnoCarreraDocumentoID", typeof(int));
    
            var fechaRecEntParameter = fechaRecEnt.HasValue ?
                new ObjectParameter("fechaRecEnt", fechaRecEnt) :
                new ObjectParameter("fechaRecEnt", typeof(System.DateTime));
    
            // Same byte range as in the insert: 0 to 255, and null sends NULL.
            var cantidadParameter = cantidad.HasValue ?
                new ObjectParameter("cantidad", cantidad) :
                new ObjectParameter("cantidad", typeof(byte));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("observacion", observacion) :
                new ObjectParameter("observacion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            // The count lets a caller see whether any row was touched, for example 0 when the ID
            // matched nothing. A procedure that turns off row counts makes this -1 instead, so a
            // caller can't rely on it without knowing that.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraDocumentoUpdate", alumnoCarreraDocumentoIDParameter, fechaRecEntParameter, cantidadParameter, observacionParameter, usuarioModIDParameter);
        }
    
        /// <summary>
        /// Sends only alumnoID, sucursalID and empresaID. No career, date or user goes with this
        /// call, so the procedure gets nothing beyond these three identifiers.
        /// </summary>
        public virtual int uspAlumnoCarreraHistorialInsert(Nullable<int> alumnoID, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            // sucursalID is a short, so values above 32767 cannot be passed. Null becomes a NULL
            // short parameter.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // The return value follows the same rule as the other calls: a reported row count,
            // with no result set read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraHistorialInsert", alumnoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Inserts a career record keyed by alumnoID and carreraID, with dates, text fields, the
        /// branch, the company and the creating user. concluido is a string, not a bool, so any
        /// text is forwarded unchanged; an empty string reaches the procedure as empty, not NULL.
        /// </summary>
        public virtual int uspAlumnoCarreraInsert(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string promocion, string nombreProyecto, string comentario, string concluido, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            // fechaInicio and fechaFin are built separately. Nothing here checks that fechaFin
            // comes after fechaInicio or that either one is present.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var promocionParameter = promocion != null ?
                new ObjectParameter("promocion", promocion) :
                new ObjectParameter("promocion", typeof(string));
    
            var nombreProyectoParameter = nombreProyecto != null ?
                new ObjectParameter("nombreProyecto", nombreProyecto) :
                new ObjectParameter("nombreProyecto", typeof(string));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("comentario", comentario) :
                new ObjectParameter("comentario", typeof(string));
    
            // concluido is checked only for null, the same as the free-text fields around it.
            var concluidoParameter = concluido != null ?
                new ObjectParameter("concluido", concluido) :
                new ObjectParameter("concluido", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("usuarioAltaID", usuarioAltaID) :
                new ObjectParameter("usuarioAltaID", typeof(int));
    
            // Eleven parameters go out here, in the same order as the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraInsert", alumnoIDParameter, carreraIDParameter, fechaInicioParameter, fechaFinParameter, promocionParameter, nombreProyectoParameter, comentarioParameter, concluidoParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
    
        /// <summary>
        /// Takes only empresaID. A null empresaID is sent as a NULL string parameter, so the call
        /// still runs with no company value.
        /// </summary>
        public virtual int uspAlumnoCarreraInsertAux(string empresaID)
        {
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraInsertAux", empresaIDParameter);
        }
    
        /// <summary>
        /// Sends 28 parameters on every call. This method has no way to say "leave this column as
        /// it is": a null argument goes out as NULL just as a value goes out as a value. A caller
        /// that wants to keep a stored field must pass its current value back.
        /// </summary>
        public virtual int uspAlumnoCarreraUpdate(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<short> periodoIDIngreso, Nullable<short> periodoIDEgreso, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, string nroTituloInstitucion, string nroConstanciaEgreso, Nullable<decimal> nroTotalCreditos, Nullable<byte> nroTotalModulos, string modalidadServicioID, Nullable<byte> tipoSustentacionID, Nullable<byte> nivelFormativoID, Nullable<byte> modalidadSustentacionID, Nullable<System.DateTime> fechaTitulacion, string ubigeoInstitucion, string direccionInstitucion, string documentoAReemplazar, string idioma, string estadoID, string promocion, string nombreProyecto, string comentario, string concluido, string tituladoSiNo, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
        {
            // alumnoID and carreraID lead this call, as they do in the CodigoGrupo and
            // InsercionLaboral updates. No single record ID is passed, unlike in
            // uspAlumnoCarreraDocumentoUpdate.
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            // periodoIDIngreso and periodoIDEgreso are separate shorts, and nothing here relates
            // one to the other.
            var periodoIDIngresoParameter = periodoIDIngreso.HasValue ?
                new ObjectParameter("periodoIDIngreso", periodoIDIngreso) :
                new ObjectParameter("periodoIDIngreso", typeof(short));
    
            var periodoIDEgresoParameter = periodoIDEgreso.HasValue ?
                new ObjectParameter("periodoIDEgreso", periodoIDEgreso) :
                new ObjectParameter("periodoIDEgreso", typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("fechaInicio", fechaInicio) :
                new ObjectParameter("fechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("fechaFin", fechaFin) :
                new ObjectParameter("fechaFin", typeof(System.DateTime));
    
            var nroTituloInstitucionParameter = nroTituloInstitucion != null ?
                new ObjectParameter("nroTituloInstitucion", nroTituloInstitucion) :
                new ObjectParameter("nroTituloInstitucion", typeof(string));
    
            var nroConstanciaEgresoParameter = nroConstanciaEgreso != null ?
                new ObjectParameter("nroConstanciaEgreso", nroConstanciaEgreso) :
                new ObjectParameter("nroConstanciaEgreso", typeof(string));
    
            // A decimal keeps fractions such as 12.5 exact. nroTotalModulos, next to it, is a byte
            // and holds only whole counts from 0 to 255.
            var nroTotalCreditosParameter = nroTotalCreditos.HasValue ?
                new ObjectParameter("nroTotalCreditos", nroTotalCreditos) :
                new ObjectParameter("nroTotalCreditos", typeof(decimal));
    
            var nroTotalModulosParameter = nroTotalModulos.HasValue ?
                new ObjectParameter("nroTotalModulos", nroTotalModulos) :
                new ObjectParameter("nroTotalModulos", typeof(byte));
    
            // modalidadServicioID is a string even though the other ID arguments in this method
            // are numbers, so it is checked against null, not HasValue.
            var modalidadServicioIDParameter = modalidadServicioID != null ?
                new ObjectParameter("modalidadServicioID", modalidadServicioID) :
                new ObjectParameter("modalidadServicioID", typeof(string));
    
            // tipoSustentacionID, nivelFormativoID and modalidadSustentacionID are bytes, so each
            // can be 0 to 255 or null.
            var tipoSustentacionIDParameter = tipoSustentacionID.HasValue ?
                new ObjectParameter("tipoSustentacionID", tipoSustentacionID) :
                new ObjectParameter("tipoSustentacionID", typeof(byte));
    
            var nivelFormativoIDParameter = nivelFormativoID.HasValue ?
                new ObjectParameter("nivelFormativoID", nivelFormativoID) :
                new ObjectParameter("nivelFormativoID", typeof(byte));
    
            var modalidadSustentacionIDParameter = modalidadSustentacionID.HasValue ?
                new ObjectParameter("modalidadSustentacionID", modalidadSustentacionID) :
                new ObjectParameter("modalidadSustentacionID", typeof(byte));
    
            var fechaTitulacionParameter = fechaTitulacion.HasValue ?
                new ObjectParameter("fechaTitulacion", fechaTitulacion) :
                new ObjectParameter("fechaTitulacion", typeof(System.DateTime));
    
            var ubigeoInstitucionParameter = ubigeoInstitucion != null ?
                new ObjectParameter("ubigeoInstitucion", ubigeoInstitucion) :
                new ObjectParameter("ubigeoInstitucion", typeof(string));
    
            var direccionInstitucionParameter = direccionInstitucion != null ?
                new ObjectParameter("direccionInstitucion", direccionInstitucion) :
                new ObjectParameter("direccionInstitucion", typeof(string));
    
            var documentoAReemplazarParameter = documentoAReemplazar != null ?
                new ObjectParameter("documentoAReemplazar", documentoAReemplazar) :
                new ObjectParameter("documentoAReemplazar", typeof(string));
    
            var idiomaParameter = idioma != null ?
                new ObjectParameter("idioma", idioma) :
                new ObjectParameter("idioma", typeof(string));
    
            // The parameter name is EstadoID with a capital E while the argument is estadoID; the
            // quoted name is the one that has to match the import.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var promocionParameter = promocion != null ?
                new ObjectParameter("promocion", promocion) :
                new ObjectParameter("promocion", typeof(string));
    
            var nombreProyectoParameter = nombreProyecto != null ?
                new ObjectParameter("nombreProyecto", nombreProyecto) :
                new ObjectParameter("nombreProyecto", typeof(string));
    
            var comentarioParameter = comentario != null ?
                new ObjectParameter("comentario", comentario) :
                new ObjectParameter("comentario", typeof(string));
    
            var concluidoParameter = concluido != null ?
                new ObjectParameter("concluido", concluido) :
                new ObjectParameter("concluido", typeof(string));
    
            // tituladoSiNo is free text checked only for null, like concluido above it. An empty
            // string goes out as empty.
            var tituladoSiNoParameter = tituladoSiNo != null ?
                new ObjectParameter("tituladoSiNo", tituladoSiNo) :
                new ObjectParameter("tituladoSiNo", typeof(string));
    
            // usuarioModID is sent like any other value. Nothing here fills it in from the
            // context, so a null records no user.
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            // All 28 parameters go out in one call. Adding or removing a procedure parameter means
            // changing the signature, the matching block above and this list together.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraUpdate", alumnoIDParameter, carreraIDParameter, periodoIDIngresoParameter, periodoIDEgresoParameter, fechaInicioParameter, fechaFinParameter, nroTituloInstitucionParameter, nroConstanciaEgresoParameter, nroTotalCreditosParameter, nroTotalModulosParameter, modalidadServicioIDParameter, tipoSustentacionIDParameter, nivelFormativoIDParameter, modalidadSustentacionIDParameter, fechaTitulacionParameter, ubigeoInstitucionParameter, direccionInstitucionParameter, documentoAReemplazarParameter, idiomaParameter, estadoIDParameter, promocionParameter, nombreProyectoParameter, comentarioParameter, concluidoParameter, tituladoSiNoParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Sets codigoGrupo for the record found by alumnoID and carreraID, scoped by sucursalID
        /// and empresaID. A null codigoGrupo sends NULL, as for any other field.
        /// </summary>
        public virtual int uspAlumnoCarreraUpdateCodigoGrupo(Nullable<int> alumnoID, Nullable<short> carreraID, string codigoGrupo, Nullable<short> sucursalID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            var codigoGrupoParameter = codigoGrupo != null ?
                new ObjectParameter("codigoGrupo", codigoGrupo) :
                new ObjectParameter("codigoGrupo", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraUpdateCodigoGrupo", alumnoIDParameter, carreraIDParameter, codigoGrupoParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        /// <summary>
        /// Here empresaID is an int? and the string company key moves to empresaIDLog. A caller
        /// used to passing the string empresaID elsewhere must pass it as empresaIDLog, while
        /// empresaID and empresaIDPasantia take integer identifiers.
        /// </summary>
        public virtual int uspAlumnoCarreraUpdateInsercionLaboral(Nullable<int> alumnoID, Nullable<short> carreraID, string trabajaSiNo, Nullable<int> empresaID, string trabajaEnSuRamoSiNo, string pasantiaSiNo, Nullable<int> empresaIDPasantia, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaIDLog)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("alumnoID", alumnoID) :
                new ObjectParameter("alumnoID", typeof(int));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("carreraID", carreraID) :
                new ObjectParameter("carreraID", typeof(short));
    
            // trabajaSiNo, trabajaEnSuRamoSiNo and pasantiaSiNo are strings checked only for null,
            // so this method does not limit them to any set of values.
            var trabajaSiNoParameter = trabajaSiNo != null ?
                new ObjectParameter("trabajaSiNo", trabajaSiNo) :
                new ObjectParameter("trabajaSiNo", typeof(string));
    
            // HasValue is used here, not a null test, because empresaID is Nullable<int> in this
            // method. Null becomes a NULL int parameter.
            var empresaIDParameter = empresaID.HasValue ?
                new ObjectParameter("empresaID", empresaID) :
                new ObjectParameter("empresaID", typeof(int));
    
            var trabajaEnSuRamoSiNoParameter = trabajaEnSuRamoSiNo != null ?
                new ObjectParameter("trabajaEnSuRamoSiNo", trabajaEnSuRamoSiNo) :
                new ObjectParameter("trabajaEnSuRamoSiNo", typeof(string));
    
            var pasantiaSiNoParameter = pasantiaSiNo != null ?
                new ObjectParameter("pasantiaSiNo", pasantiaSiNo) :
                new ObjectParameter("pasantiaSiNo", typeof(string));
    
            var empresaIDPasantiaParameter = empresaIDPasantia.HasValue ?
                new ObjectParameter("empresaIDPasantia", empresaIDPasantia) :
                new ObjectParameter("empresaIDPasantia", typeof(int));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("usuarioModID", usuarioModID) :
                new ObjectParameter("usuarioModID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            // empresaIDLog is the string that sits in the place empresaID holds in the other
            // calls.
            var empresaIDLogParameter = empresaIDLog != null ?
                new ObjectParameter("empresaIDLog", empresaIDLog) :
                new ObjectParameter("empresaIDLog", typeof(string));
    
            // Ten parameters, sent in the order of the method's arguments.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCarreraUpdateInsercionLaboral", alumnoIDParameter, carreraIDParameter, trabajaSiNoParameter, empresaIDParameter, trabajaEnSuRamoSiNoParameter, pasantiaSiNoParameter, empresaIDPasantiaParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDLogParameter);
        }
    
        /// <summary>
        /// Adds one detail line linking alumnoCertificadoID to indicadorCompetenciaID. Adding
        /// several indicators takes one call each, and nothing here stops the same pair from being
        /// sent twice.
        /// </summary>
        public virtual int uspAlumnoCertificadoDetalleInsert(Nullable<int> alumnoCertificadoID, Nullable<int> indicadorCompetenciaID)
        {
            var alumnoCertificadoIDParameter = alumnoCertificadoID.HasValue ?
                new ObjectParameter("alumnoCertificadoID", alumnoCertificadoID) :
                new ObjectParameter("alumnoCertificadoID", typeof(int));
    
            var indicadorCompetenciaIDParameter = indicadorCompetenciaID.HasValue ?
                new ObjectParameter("indicadorCompetenciaID", indicadorCompetenciaID) :
                new ObjectParameter("indicadorCompetenciaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCertificadoDetalleInsert", alumnoCertificadoIDParameter, indicadorCompetenciaIDParameter);
        }
    
        /// <summary>
        /// Updates a detail found by alumnoCertificadoDetalleID and can point it at another
        /// certificate or indicator. Both are sent on every call, and null goes out as NULL.
        /// </summary>
        public virtual int uspAlumnoCertificadoDetalleUpdate(Nullable<int> alumnoCertificadoDetalleID, Nullable<int> alumnoCertificadoID, Nullable<int> indicadorCompetenciaID)
        {
            var alumnoCertificadoDetalleIDParameter = alumnoCertificadoDetalleID.HasValue ?
                new ObjectParameter("alumnoCertificadoDetalleID", alumnoCertificadoDetalleID) :
                new ObjectParameter("alumnoCertificadoDetalleID", typeof(int));
    
            var alumnoCertificadoIDParameter = alumnoCertificadoID.HasValue ?
                new ObjectParameter("alumnoCertificadoID", alumnoCertificadoID) :
                new ObjectParameter("alumnoCertificadoID", typeof(int));
    
            var indicadorCompetenciaIDParameter = indicadorCompetenciaID.HasValue ?
                new ObjectParameter("indicadorCompetenciaID", indicadorCompetenciaID) :
                new ObjectParameter("indicadorCompetenciaID", typeof(int));
    
            // Returns the reported row count, so 0 means no row matched
            // alumnoCertificadoDetalleID, unless the procedure turns off counts and the call
            // returns -1.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAlumnoCertificadoDetalleUpdate", alumnoCertificadoDetalleIDParameter, alumnoCertificadoIDParameter, indicadorCompetenciaIDParameter);
        }
    }
}
