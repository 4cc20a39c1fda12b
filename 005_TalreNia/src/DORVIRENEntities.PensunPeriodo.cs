/*
 * Wraps database stored procedures for pensum rows, pensum detail rows, academic periods,
 * curricular plans and study plans as typed methods on the Entity Framework 6 context, through the
 * context's underlying ObjectContext. Every method follows the same path: each argument becomes a
 * named ObjectParameter, then ExecuteFunction runs the procedure of the same name. The insert
 * wrappers return an ObjectResult of nullable decimals read from the procedure's result set. The
 * other wrappers return the int that ExecuteFunction reports. The methods share no state besides
 * the context and its connection, and none needs to be called before another.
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
        /// Sends nine values for one pensum detail row to uspPensunDetalleUpdate and returns the
        /// int that ExecuteFunction reports. Being virtual, a derived context can override it. Any
        /// argument may be null, and null reaches the procedure as a null parameter, so required
        /// values are left for the procedure to check.
        /// </summary>
        public virtual int uspPensunDetalleUpdate(Nullable<int> pensunDetalleID, Nullable<short> pensunID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<short> materiaPreRequisitoID, Nullable<short> materiaTitularID, Nullable<decimal> porcenMateria, Nullable<int> usuarioModID, string empresaID)
        {
            // With a value, the parameter takes the argument itself, so PensunDetalleID 42 is sent
            // as the int 42. With no value, the typed constructor builds an int parameter that
            // holds no value, which still lets the parameter be declared with the right type. The
            // same pattern repeats for every argument in this file.
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter("PensunDetalleID", pensunDetalleID) :
                new ObjectParameter("PensunDetalleID", typeof(int));
    
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var materiaPreRequisitoIDParameter = materiaPreRequisitoID.HasValue ?
                new ObjectParameter("MateriaPreRequisitoID", materiaPreRequisitoID) :
                new ObjectParameter("MateriaPreRequisitoID", typeof(short));
    
            var materiaTitularIDParameter = materiaTitularID.HasValue ?
                new ObjectParameter("MateriaTitularID", materiaTitularID) :
                new ObjectParameter("MateriaTitularID", typeof(short));
    
            var porcenMateriaParameter = porcenMateria.HasValue ?
                new ObjectParameter("PorcenMateria", porcenMateria) :
                new ObjectParameter("PorcenMateria", typeof(decimal));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            // For strings only a null reference gives a parameter with no value. An empty string
            // is not null, so it is sent as it is.
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The cast to IObjectContextAdapter reaches the ObjectContext behind this DbContext.
            // The name string and each parameter name must match the function import in the entity
            // model exactly, or the call fails at run time. A non-generic ExecuteFunction returns
            // the count of affected rows as the provider reports it, and it reads no result set.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleUpdate", pensunDetalleIDParameter, pensunIDParameter, semestreIDParameter, materiaIDParameter, materiaPreRequisitoIDParameter, materiaTitularIDParameter, porcenMateriaParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Sends a credit quantity for one subject to uspPensunDetalleUpdateCreditos and returns
        /// the reported int. Unlike uspPensunDetalleUpdate, this call picks the row by pensum,
        /// semester and subject ids and takes no detail id.
        /// </summary>
        public virtual int uspPensunDetalleUpdateCreditos(Nullable<short> pensunID, Nullable<short> semestreID, Nullable<short> materiaID, Nullable<decimal> cantCreditos, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // A decimal such as 4.5 is passed as it is; any rounding to the column's precision
            // happens on the database side.
            var cantCreditosParameter = cantCreditos.HasValue ?
                new ObjectParameter("CantCreditos", cantCreditos) :
                new ObjectParameter("CantCreditos", typeof(decimal));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Five parameters go to the procedure, and the reported count comes back to the caller
            // unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleUpdateCreditos", pensunIDParameter, semestreIDParameter, materiaIDParameter, cantCreditosParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPensunDetalleUpdateMateria with a detail id, a subject id and the strings tipo
        /// and empresaID, and returns the reported int. Whatever tipo selects is decided inside the
        /// procedure, not here.
        /// </summary>
        public virtual int uspPensunDetalleUpdateMateria(Nullable<int> pensunDetalleID, Nullable<short> materiaID, string tipo, string empresaID)
        {
            var pensunDetalleIDParameter = pensunDetalleID.HasValue ?
                new ObjectParameter("PensunDetalleID", pensunDetalleID) :
                new ObjectParameter("PensunDetalleID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            // tipo follows the string rule: null becomes a string-typed parameter with no value.
            var tipoParameter = tipo != null ?
                new ObjectParameter("Tipo", tipo) :
                new ObjectParameter("Tipo", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The four parameters are passed by name, and the count returned is whatever the
            // provider reports for the procedure.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunDetalleUpdateMateria", pensunDetalleIDParameter, materiaIDParameter, tipoParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPensunInsert with eleven values and returns an ObjectResult that holds the
        /// procedure's result set as nullable decimals. The caller reads the inserted key or status
        /// from that result, not from a return int.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPensunInsert(Nullable<short> carreraID, Nullable<byte> cantidadSemestres, Nullable<decimal> totalCreditos, Nullable<System.DateTime> fechaInicio, string tipoDuracionID, Nullable<byte> cantidadCuotas, Nullable<short> planCurricularID, string tituloPensum, string empresaID, Nullable<short> sucursalID, Nullable<int> usuarioAltaID)
        {
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var cantidadSemestresParameter = cantidadSemestres.HasValue ?
                new ObjectParameter("CantidadSemestres", cantidadSemestres) :
                new ObjectParameter("CantidadSemestres", typeof(byte));
    
            var totalCreditosParameter = totalCreditos.HasValue ?
                new ObjectParameter("TotalCreditos", totalCreditos) :
                new ObjectParameter("TotalCreditos", typeof(decimal));
    
            // A DateTime argument is sent as a DateTime value. Null gives a DateTime-typed
            // parameter with no value, not DateTime.MinValue.
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var tipoDuracionIDParameter = tipoDuracionID != null ?
                new ObjectParameter("TipoDuracionID", tipoDuracionID) :
                new ObjectParameter("TipoDuracionID", typeof(string));
    
            var cantidadCuotasParameter = cantidadCuotas.HasValue ?
                new ObjectParameter("CantidadCuotas", cantidadCuotas) :
                new ObjectParameter("CantidadCuotas", typeof(byte));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var tituloPensumParameter = tituloPensum != null ?
                new ObjectParameter("TituloPensum", tituloPensum) :
                new ObjectParameter("TituloPensum", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The lower-case name sucursalID must stay as written, because parameter names have to
            // match the function import declared in the model.
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // The generic ExecuteFunction maps each row of the first result set to a nullable
            // decimal. The returned ObjectResult streams from an open reader, so it can be
            // enumerated only once. A caller that needs the value twice must copy it out first,
            // for example with FirstOrDefault.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPensunInsert", carreraIDParameter, cantidadSemestresParameter, totalCreditosParameter, fechaInicioParameter, tipoDuracionIDParameter, cantidadCuotasParameter, planCurricularIDParameter, tituloPensumParameter, empresaIDParameter, sucursalIDParameter, usuarioAltaIDParameter);
        }

        /// <summary>
        /// Sends the full set of pensum fields plus the modifying user to uspPensunUpdate, keyed by
        /// pensunID, and returns the reported int. It carries UsuarioModID where the insert carries
        /// UsuarioAltaID and sucursalID.
        /// </summary>
        public virtual int uspPensunUpdate(Nullable<short> pensunID, Nullable<short> carreraID, Nullable<byte> cantidadSemestres, Nullable<decimal> totalCreditos, Nullable<System.DateTime> fechaInicio, string tipoDuracionID, Nullable<byte> cantidadCuotas, Nullable<short> planCurricularID, string tituloPensum, Nullable<int> usuarioModID, string empresaID)
        {
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var cantidadSemestresParameter = cantidadSemestres.HasValue ?
                new ObjectParameter("CantidadSemestres", cantidadSemestres) :
                new ObjectParameter("CantidadSemestres", typeof(byte));
    
            var totalCreditosParameter = totalCreditos.HasValue ?
                new ObjectParameter("TotalCreditos", totalCreditos) :
                new ObjectParameter("TotalCreditos", typeof(decimal));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var tipoDuracionIDParameter = tipoDuracionID != null ?
                new ObjectParameter("TipoDuracionID", tipoDuracionID) :
                new ObjectParameter("TipoDuracionID", typeof(string));
    
            var cantidadCuotasParameter = cantidadCuotas.HasValue ?
                new ObjectParameter("CantidadCuotas", cantidadCuotas) :
                new ObjectParameter("CantidadCuotas", typeof(byte));
    
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var tituloPensumParameter = tituloPensum != null ?
                new ObjectParameter("TituloPensum", tituloPensum) :
                new ObjectParameter("TituloPensum", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The eleven parameters here differ from the insert's set, so this call cannot reuse
            // the insert's parameter list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPensunUpdate", pensunIDParameter, carreraIDParameter, cantidadSemestresParameter, totalCreditosParameter, fechaInicioParameter, tipoDuracionIDParameter, cantidadCuotasParameter, planCurricularIDParameter, tituloPensumParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPeriodoInsert with a period's name, year, start and end dates, the XDefecto
        /// flag, a status, the creating user, branch and company. It returns the procedure's result
        /// set as nullable decimals, the same way uspPensunInsert does.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPeriodoInsert(string nombrePeriodo, Nullable<short> anioPeriodo, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<bool> xDefecto, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var nombrePeriodoParameter = nombrePeriodo != null ?
                new ObjectParameter("NombrePeriodo", nombrePeriodo) :
                new ObjectParameter("NombrePeriodo", typeof(string));
    
            var anioPeriodoParameter = anioPeriodo.HasValue ?
                new ObjectParameter("AnioPeriodo", anioPeriodo) :
                new ObjectParameter("AnioPeriodo", typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            // A bool? with a value is sent as true or false. Null gives a bool-typed parameter
            // with no value, which the procedure receives as null rather than false.
            var xDefectoParameter = xDefecto.HasValue ?
                new ObjectParameter("XDefecto", xDefecto) :
                new ObjectParameter("XDefecto", typeof(bool));
    
            // The parameter name estadoID starts in lower case here and in the other estado
            // parameters, and it must keep that casing to match the model.
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The ObjectResult can be enumerated only once, as with the other insert wrappers.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPeriodoInsert", nombrePeriodoParameter, anioPeriodoParameter, fechaInicioParameter, fechaFinParameter, xDefectoParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Updates a period by periodoID with the same fields as uspPeriodoInsert, except that
        /// UsuarioModID replaces UsuarioAltaID and no branch id is sent. It returns the reported
        /// int.
        /// </summary>
        public virtual int uspPeriodoUpdate(Nullable<short> periodoID, string nombrePeriodo, Nullable<short> anioPeriodo, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<bool> xDefecto, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            // periodoID is declared in lower case in the model, so the name is written that way in
            // this method and in uspPeriodoUpdateXDefectoFalse.
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var nombrePeriodoParameter = nombrePeriodo != null ?
                new ObjectParameter("NombrePeriodo", nombrePeriodo) :
                new ObjectParameter("NombrePeriodo", typeof(string));
    
            var anioPeriodoParameter = anioPeriodo.HasValue ?
                new ObjectParameter("AnioPeriodo", anioPeriodo) :
                new ObjectParameter("AnioPeriodo", typeof(short));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var xDefectoParameter = xDefecto.HasValue ?
                new ObjectParameter("XDefecto", xDefecto) :
                new ObjectParameter("XDefecto", typeof(bool));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The nine parameters are passed by name, and the provider's reported count is
            // returned.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPeriodoUpdate", periodoIDParameter, nombrePeriodoParameter, anioPeriodoParameter, fechaInicioParameter, fechaFinParameter, xDefectoParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPeriodoUpdateXDefectoFalse with only a period id and a company id, and returns
        /// the reported int. Which rows it changes is decided by the procedure.
        /// </summary>
        public virtual int uspPeriodoUpdateXDefectoFalse(Nullable<short> periodoID, string empresaID)
        {
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("periodoID", periodoID) :
                new ObjectParameter("periodoID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // Both arguments may be null, and the procedure then receives null parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPeriodoUpdateXDefectoFalse", periodoIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPlanCurricularInsert with a plan's name, abbreviation, enabling date, status,
        /// creating user, branch and company. It returns the procedure's result set as nullable
        /// decimals.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> uspPlanCurricularInsert(string nombrePlanCurricular, string abreviatura, Nullable<System.DateTime> fechaHabilitacion, string estadoID, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var nombrePlanCurricularParameter = nombrePlanCurricular != null ?
                new ObjectParameter("NombrePlanCurricular", nombrePlanCurricular) :
                new ObjectParameter("NombrePlanCurricular", typeof(string));
    
            var abreviaturaParameter = abreviatura != null ?
                new ObjectParameter("Abreviatura", abreviatura) :
                new ObjectParameter("Abreviatura", typeof(string));
    
            var fechaHabilitacionParameter = fechaHabilitacion.HasValue ?
                new ObjectParameter("FechaHabilitacion", fechaHabilitacion) :
                new ObjectParameter("FechaHabilitacion", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("sucursalID", sucursalID) :
                new ObjectParameter("sucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The result is read as an ObjectResult of nullable decimals, and, like the other
            // insert results, it is enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPlanCurricularInsert", nombrePlanCurricularParameter, abreviaturaParameter, fechaHabilitacionParameter, estadoIDParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Updates a curricular plan by PlanCurricularID with the same descriptive fields as the
        /// insert plus UsuarioModID, and returns the reported int. The update sends no branch id.
        /// </summary>
        public virtual int uspPlanCurricularUpdate(Nullable<short> planCurricularID, string nombrePlanCurricular, string abreviatura, Nullable<System.DateTime> fechaHabilitacion, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter("PlanCurricularID", planCurricularID) :
                new ObjectParameter("PlanCurricularID", typeof(short));
    
            var nombrePlanCurricularParameter = nombrePlanCurricular != null ?
                new ObjectParameter("NombrePlanCurricular", nombrePlanCurricular) :
                new ObjectParameter("NombrePlanCurricular", typeof(string));
    
            var abreviaturaParameter = abreviatura != null ?
                new ObjectParameter("Abreviatura", abreviatura) :
                new ObjectParameter("Abreviatura", typeof(string));
    
            var fechaHabilitacionParameter = fechaHabilitacion.HasValue ?
                new ObjectParameter("FechaHabilitacion", fechaHabilitacion) :
                new ObjectParameter("FechaHabilitacion", typeof(System.DateTime));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("estadoID", estadoID) :
                new ObjectParameter("estadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            // The seven parameters go to the procedure by name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanCurricularUpdate", planCurricularIDParameter, nombrePlanCurricularParameter, abreviaturaParameter, fechaHabilitacionParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Calls uspPlanEstudiosCopiar with a source plan id, a destination period id and the
        /// creating user, and returns the reported int. The copying itself happens inside the
        /// procedure.
        /// </summary>
        public virtual int uspPlanEstudiosCopiar(Nullable<int> planEstudidosID, Nullable<short> periodoIDDestino, Nullable<int> usuarioAltaID)
        {
            // The method argument and the parameter are both named PlanEstudidosID. That spelling
            // must stay, because it has to match the name declared in the function import.
            var planEstudidosIDParameter = planEstudidosID.HasValue ?
                new ObjectParameter("PlanEstudidosID", planEstudidosID) :
                new ObjectParameter("PlanEstudidosID", typeof(int));
    
            var periodoIDDestinoParameter = periodoIDDestino.HasValue ?
                new ObjectParameter("PeriodoIDDestino", periodoIDDestino) :
                new ObjectParameter("PeriodoIDDestino", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            // All three values are sent by name, and a null argument reaches the procedure as a
            // null parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosCopiar", planEstudidosIDParameter, periodoIDDestinoParameter, usuarioAltaIDParameter);
        }

        /// <summary>
        /// Calls uspPlanEstudiosDelete with a single plan id and returns the reported int.
        /// </summary>
        public virtual int uspPlanEstudiosDelete(Nullable<int> planID)
        {
            var planIDParameter = planID.HasValue ?
                new ObjectParameter("PlanID", planID) :
                new ObjectParameter("PlanID", typeof(int));
    
            // With a null planID the procedure still runs, but it receives a null PlanID
            // parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosDelete", planIDParameter);
        }
    }
}
