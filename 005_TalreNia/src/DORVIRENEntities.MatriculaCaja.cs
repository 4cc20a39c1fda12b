/*
 * Exposes stored procedures for enrollments, lessons, student information and cash registers as
 * typed methods on the DbContext. Each method turns every argument into a named ObjectParameter.
 * It then hands the whole set to the underlying ObjectContext.ExecuteFunction through the
 * IObjectContextAdapter cast. The three methods without a result type return the int from
 * ExecuteFunction, the number of rows affected, while the others return an ObjectResult of rows.
 * The methods share no state beyond the context itself and need no particular call order.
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
        /// Each argument follows the same rule: when it has a value, the parameter carries that
        /// value. When it is null, the parameter is built from its CLR type only, so it is still
        /// sent to the procedure but with no value. For example, matriculaID 42 gives MatriculaID =
        /// 42, while a null matriculaID gives a MatriculaID of type int and no value. Parameter
        /// names must match the procedure's parameter names exactly.
        /// </summary>
        public virtual int uspMatriculaSemestreTurnoSeccionUpdate(Nullable<int> matriculaID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<bool> fuerzaBruta, Nullable<int> usuarioModID, string empresaID)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));

            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            // SemestreID is a byte here, so values above 255 cannot be passed, while uspGetLeccion
            // takes the same name as a short; callers convert accordingly.
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            // Strings are tested only against null, so any other value, an empty string included,
            // is passed through unchanged.
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var fuerzaBrutaParameter = fuerzaBruta.HasValue ?
                new ObjectParameter("FuerzaBruta", fuerzaBruta) :
                new ObjectParameter("FuerzaBruta", typeof(bool));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            // The function name must match the function import in the context's model, and the
            // parameters are passed in the order built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspMatriculaSemestreTurnoSeccionUpdate", matriculaIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, fuerzaBrutaParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Only the enrollment ID and the FuerzaBruta flag are sent, each under the same null rule,
        /// and the returned int is the affected-row count that ExecuteFunction reports.
        /// </summary>
        public virtual int uspReprocesoMateriasMatricula(Nullable<int> matriculaID, Nullable<bool> fuerzaBruta)
        {
            var matriculaIDParameter = matriculaID.HasValue ?
                new ObjectParameter("MatriculaID", matriculaID) :
                new ObjectParameter("MatriculaID", typeof(int));

            var fuerzaBrutaParameter = fuerzaBruta.HasValue ?
                new ObjectParameter("FuerzaBruta", fuerzaBruta) :
                new ObjectParameter("FuerzaBruta", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspReprocesoMateriasMatricula", matriculaIDParameter, fuerzaBrutaParameter);
        }

        /// <summary>
        /// Builds eight parameters under the same null rule and returns an ObjectResult of
        /// uspGetLeccion_Result rows that are read on enumeration. An ObjectResult can be
        /// enumerated only once, so callers that need several passes should copy it into a list
        /// first.
        /// </summary>
        public virtual ObjectResult<uspGetLeccion_Result> uspGetLeccion(Nullable<int> leccionID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, string empresaID)
        {
            var leccionIDParameter = leccionID.HasValue ?
                new ObjectParameter("LeccionID", leccionID) :
                new ObjectParameter("LeccionID", typeof(int));

            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));

            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));

            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));

            // Here MateriaID and SemestreID are both short and TurnoID is a byte, so each null
            // placeholder must use the same type for the parameter to line up with the procedure.
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));

            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));

            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetLeccion_Result>("uspGetLeccion", leccionIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends nine parameters that overlap Caja's fields but carry no CajaID or EstadoID. The
        /// result is an ObjectResult of nullable decimal values, so the caller reads an element,
        /// which can be null, and converts it as needed.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspCajaInsert(Nullable<short> sucursalID, string tipoCajaID, string nombreCaja, Nullable<bool> principal, Nullable<bool> cobranzaWeb, string sunatRutaCertificado, string sunatRutaProduccion, Nullable<int> usuarioAltaID, string empresaID)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var tipoCajaIDParameter = tipoCajaID != null ?
                new ObjectParameter("TipoCajaID", tipoCajaID) :
                new ObjectParameter("TipoCajaID", typeof(string));

            var nombreCajaParameter = nombreCaja != null ?
                new ObjectParameter("NombreCaja", nombreCaja) :
                new ObjectParameter("NombreCaja", typeof(string));

            var principalParameter = principal.HasValue ?
                new ObjectParameter("Principal", principal) :
                new ObjectParameter("Principal", typeof(bool));

            var cobranzaWebParameter = cobranzaWeb.HasValue ?
                new ObjectParameter("CobranzaWeb", cobranzaWeb) :
                new ObjectParameter("CobranzaWeb", typeof(bool));

            var sunatRutaCertificadoParameter = sunatRutaCertificado != null ?
                new ObjectParameter("SunatRutaCertificado", sunatRutaCertificado) :
                new ObjectParameter("SunatRutaCertificado", typeof(string));

            var sunatRutaProduccionParameter = sunatRutaProduccion != null ?
                new ObjectParameter("SunatRutaProduccion", sunatRutaProduccion) :
                new ObjectParameter("SunatRutaProduccion", typeof(string));

            // UsuarioAltaID travels as an int here even though the Caja entity stores
            // UsuarioAltaID as a string, so callers must convert between the two.
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspCajaInsert", sucursalIDParameter, tipoCajaIDParameter, nombreCajaParameter, principalParameter, cobranzaWebParameter, sunatRutaCertificadoParameter, sunatRutaProduccionParameter, usuarioAltaIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Unlike uspCajaInsert, this call also sends CajaID to pick the register, plus EstadoID,
        /// and its user parameter is UsuarioModID. The return is the affected-row count rather than
        /// a result set.
        /// </summary>
        public virtual int uspCajaUpdate(Nullable<short> sucursalID, Nullable<short> cajaID, string tipoCajaID, string nombreCaja, Nullable<bool> principal, Nullable<bool> cobranzaWeb, string sunatRutaCertificado, string sunatRutaProduccion, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));

            var cajaIDParameter = cajaID.HasValue ?
                new ObjectParameter("CajaID", cajaID) :
                new ObjectParameter("CajaID", typeof(short));

            var tipoCajaIDParameter = tipoCajaID != null ?
                new ObjectParameter("TipoCajaID", tipoCajaID) :
                new ObjectParameter("TipoCajaID", typeof(string));

            var nombreCajaParameter = nombreCaja != null ?
                new ObjectParameter("NombreCaja", nombreCaja) :
                new ObjectParameter("NombreCaja", typeof(string));

            var principalParameter = principal.HasValue ?
                new ObjectParameter("Principal", principal) :
                new ObjectParameter("Principal", typeof(bool));

            var cobranzaWebParameter = cobranzaWeb.HasValue ?
                new ObjectParameter("CobranzaWeb", cobranzaWeb) :
                new ObjectParameter("CobranzaWeb", typeof(bool));

            var sunatRutaCertificadoParameter = sunatRutaCertificado != null ?
                new ObjectParameter("SunatRutaCertificado", sunatRutaCertificado) :
                new ObjectParameter("SunatRutaCertificado", typeof(string));

            var sunatRutaProduccionParameter = sunatRutaProduccion != null ?
                new ObjectParameter("SunatRutaProduccion", sunatRutaProduccion) :
                new ObjectParameter("SunatRutaProduccion", typeof(string));

            // A null estadoID is still sent as a typed null string, and whether that clears or
            // keeps the stored state is decided by the procedure.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));

            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspCajaUpdate", sucursalIDParameter, cajaIDParameter, tipoCajaIDParameter, nombreCajaParameter, principalParameter, cobranzaWebParameter, sunatRutaCertificadoParameter, sunatRutaProduccionParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Fetches student information for one AlumnoID within one EmpresaID. A null alumnoID is
        /// sent as a typed null int, and the rows come back as a single-pass ObjectResult.
        /// </summary>
        public virtual ObjectResult<uspGetInformacionAlumno_Result> uspGetInformacionAlumno(Nullable<int> alumnoID, string empresaID)
        {
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));

            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetInformacionAlumno_Result>("uspGetInformacionAlumno", alumnoIDParameter, empresaIDParameter);
        }
    }
}
