namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        public virtual int uspPlanEstudiosDetalleInsert(Nullable<int> planEstudiosID, Nullable<short> materiaID, Nullable<int> docenteID, Nullable<int> docenteIDAlt, Nullable<short> aulaID, Nullable<short> horasSemana, Nullable<short> horasSemestre, Nullable<short> horasSesion, Nullable<short> minutosSesion, Nullable<decimal> creditos, string estadoCursoID, string motivoCierreID, Nullable<bool> cierreAutomatico, Nullable<System.DateTime> fechaCierreGrupo, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var docenteIDAltParameter = docenteIDAlt.HasValue ?
                new ObjectParameter("DocenteIDAlt", docenteIDAlt) :
                new ObjectParameter("DocenteIDAlt", typeof(int));
    
            var aulaIDParameter = aulaID.HasValue ?
                new ObjectParameter("AulaID", aulaID) :
                new ObjectParameter("AulaID", typeof(short));
    
            var horasSemanaParameter = horasSemana.HasValue ?
                new ObjectParameter("HorasSemana", horasSemana) :
                new ObjectParameter("HorasSemana", typeof(short));
    
            var horasSemestreParameter = horasSemestre.HasValue ?
                new ObjectParameter("HorasSemestre", horasSemestre) :
                new ObjectParameter("HorasSemestre", typeof(short));
    
            var horasSesionParameter = horasSesion.HasValue ?
                new ObjectParameter("HorasSesion", horasSesion) :
                new ObjectParameter("HorasSesion", typeof(short));
    
            var minutosSesionParameter = minutosSesion.HasValue ?
                new ObjectParameter("MinutosSesion", minutosSesion) :
                new ObjectParameter("MinutosSesion", typeof(short));
    
            var creditosParameter = creditos.HasValue ?
                new ObjectParameter("Creditos", creditos) :
                new ObjectParameter("Creditos", typeof(decimal));
    
            var estadoCursoIDParameter = estadoCursoID != null ?
                new ObjectParameter("EstadoCursoID", estadoCursoID) :
                new ObjectParameter("EstadoCursoID", typeof(string));
    
            var motivoCierreIDParameter = motivoCierreID != null ?
                new ObjectParameter("MotivoCierreID", motivoCierreID) :
                new ObjectParameter("MotivoCierreID", typeof(string));
    
            var cierreAutomaticoParameter = cierreAutomatico.HasValue ?
                new ObjectParameter("CierreAutomatico", cierreAutomatico) :
                new ObjectParameter("CierreAutomatico", typeof(bool));
    
            var fechaCierreGrupoParameter = fechaCierreGrupo.HasValue ?
                new ObjectParameter("FechaCierreGrupo", fechaCierreGrupo) :
                new ObjectParameter("FechaCierreGrupo", typeof(System.DateTime));

            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosDetalleInsert", planEstudiosIDParameter, materiaIDParameter, docenteIDParameter, docenteIDAltParameter, aulaIDParameter, horasSemanaParameter, horasSemestreParameter, horasSesionParameter, minutosSesionParameter, creditosParameter, estadoCursoIDParameter, motivoCierreIDParameter, cierreAutomaticoParameter, fechaCierreGrupoParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> uspPlanEstudiosInsert(string tipoPlanEstdID, Nullable<short> pensunID, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<short> semestreID, string seccionID, Nullable<byte> turnoID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<System.DateTime> fechaCierreGrupo, Nullable<short> cantHoras, Nullable<short> cantModulos, Nullable<short> cantTiempo, string tipoTiempo, Nullable<short> cantidadAlumnos, string aliasSeccion, string empresaID, Nullable<short> sucursalID, Nullable<int> usuarioAltaID)
        {
            var tipoPlanEstdIDParameter = tipoPlanEstdID != null ?
                new ObjectParameter("TipoPlanEstdID", tipoPlanEstdID) :
                new ObjectParameter("TipoPlanEstdID", typeof(string));
    
            var pensunIDParameter = pensunID.HasValue ?
                new ObjectParameter("PensunID", pensunID) :
                new ObjectParameter("PensunID", typeof(short));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(short));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var fechaCierreGrupoParameter = fechaCierreGrupo.HasValue ?
                new ObjectParameter("FechaCierreGrupo", fechaCierreGrupo) :
                new ObjectParameter("FechaCierreGrupo", typeof(System.DateTime));
    
            var cantHorasParameter = cantHoras.HasValue ?
                new ObjectParameter("CantHoras", cantHoras) :
                new ObjectParameter("CantHoras", typeof(short));
    
            var cantModulosParameter = cantModulos.HasValue ?
                new ObjectParameter("CantModulos", cantModulos) :
                new ObjectParameter("CantModulos", typeof(short));
    
            var cantTiempoParameter = cantTiempo.HasValue ?
                new ObjectParameter("CantTiempo", cantTiempo) :
                new ObjectParameter("CantTiempo", typeof(short));
    
            var tipoTiempoParameter = tipoTiempo != null ?
                new ObjectParameter("TipoTiempo", tipoTiempo) :
                new ObjectParameter("TipoTiempo", typeof(string));
    
            var cantidadAlumnosParameter = cantidadAlumnos.HasValue ?
                new ObjectParameter("CantidadAlumnos", cantidadAlumnos) :
                new ObjectParameter("CantidadAlumnos", typeof(short));
    
            var aliasSeccionParameter = aliasSeccion != null ?
                new ObjectParameter("AliasSeccion", aliasSeccion) :
                new ObjectParameter("AliasSeccion", typeof(string));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("uspPlanEstudiosInsert", tipoPlanEstdIDParameter, pensunIDParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, seccionIDParameter, turnoIDParameter, fechaInicioParameter, fechaFinParameter, fechaCierreGrupoParameter, cantHorasParameter, cantModulosParameter, cantTiempoParameter, tipoTiempoParameter, cantidadAlumnosParameter, aliasSeccionParameter, empresaIDParameter, sucursalIDParameter, usuarioAltaIDParameter);
        }

        public virtual int uspPlanEstudiosSeccionAliasUpdate(Nullable<int> planEstudiosID, string aliasSeccion, Nullable<int> usuarioModID, string empresaID)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var aliasSeccionParameter = aliasSeccion != null ?
                new ObjectParameter("AliasSeccion", aliasSeccion) :
                new ObjectParameter("AliasSeccion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosSeccionAliasUpdate", planEstudiosIDParameter, aliasSeccionParameter, usuarioModIDParameter, empresaIDParameter);
        }

        public virtual int uspPlanEstudiosSeccionVirtualInsert(Nullable<int> planEstudiosID, Nullable<int> planEstudiosDetalleID, Nullable<short> materiaID, string seccionID, string seccionVirtualID, string aliasSeccionVirtual, Nullable<byte> cantAlumnos, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter("MateriaID", materiaID) :
                new ObjectParameter("MateriaID", typeof(short));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var seccionVirtualIDParameter = seccionVirtualID != null ?
                new ObjectParameter("SeccionVirtualID", seccionVirtualID) :
                new ObjectParameter("SeccionVirtualID", typeof(string));
    
            var aliasSeccionVirtualParameter = aliasSeccionVirtual != null ?
                new ObjectParameter("AliasSeccionVirtual", aliasSeccionVirtual) :
                new ObjectParameter("AliasSeccionVirtual", typeof(string));
    
            var cantAlumnosParameter = cantAlumnos.HasValue ?
                new ObjectParameter("CantAlumnos", cantAlumnos) :
                new ObjectParameter("CantAlumnos", typeof(byte));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosSeccionVirtualInsert", planEstudiosIDParameter, planEstudiosDetalleIDParameter, materiaIDParameter, seccionIDParameter, seccionVirtualIDParameter, aliasSeccionVirtualParameter, cantAlumnosParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }

        /// <summary>
        /// Actualiza la seccion virtual
        /// </summary>
        public virtual int uspPlanEstudiosSeccionVirtualUpdate(Nullable<int> planEstudiosSeccionVirtualID, string seccionID, string aliasSeccionVirtual, Nullable<byte> cantAlumnos, Nullable<int> usuarioModID, string empresaID)
        {
            var planEstudiosSeccionVirtualIDParameter = planEstudiosSeccionVirtualID.HasValue ?
                new ObjectParameter("PlanEstudiosSeccionVirtualID", planEstudiosSeccionVirtualID) :
                new ObjectParameter("PlanEstudiosSeccionVirtualID", typeof(int));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var aliasSeccionVirtualParameter = aliasSeccionVirtual != null ?
                new ObjectParameter("AliasSeccionVirtual", aliasSeccionVirtual) :
                new ObjectParameter("AliasSeccionVirtual", typeof(string));
    
            var cantAlumnosParameter = cantAlumnos.HasValue ?
                new ObjectParameter("CantAlumnos", cantAlumnos) :
                new ObjectParameter("CantAlumnos", typeof(byte));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosSeccionVirtualUpdate", planEstudiosSeccionVirtualIDParameter, seccionIDParameter, aliasSeccionVirtualParameter, cantAlumnosParameter, usuarioModIDParameter, empresaIDParameter);
        }

        public virtual int uspPlanEstudiosUpdate(Nullable<int> planEstudiosID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<System.DateTime> fechaTopeIns, Nullable<short> cantHoras, Nullable<short> cantModulos, Nullable<short> cantTiempo, string tipoTiempo, Nullable<short> cantidadAlumnos, string aliasSeccion, Nullable<int> usuarioModID, string empresaID)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var fechaTopeInsParameter = fechaTopeIns.HasValue ?
                new ObjectParameter("FechaTopeIns", fechaTopeIns) :
                new ObjectParameter("FechaTopeIns", typeof(System.DateTime));
    
            var cantHorasParameter = cantHoras.HasValue ?
                new ObjectParameter("CantHoras", cantHoras) :
                new ObjectParameter("CantHoras", typeof(short));
    
            var cantModulosParameter = cantModulos.HasValue ?
                new ObjectParameter("CantModulos", cantModulos) :
                new ObjectParameter("CantModulos", typeof(short));
    
            var cantTiempoParameter = cantTiempo.HasValue ?
                new ObjectParameter("CantTiempo", cantTiempo) :
                new ObjectParameter("CantTiempo", typeof(short));
    
            var tipoTiempoParameter = tipoTiempo != null ?
                new ObjectParameter("TipoTiempo", tipoTiempo) :
                new ObjectParameter("TipoTiempo", typeof(string));
    
            var cantidadAlumnosParameter = cantidadAlumnos.HasValue ?
                new ObjectParameter("CantidadAlumnos", cantidadAlumnos) :
                new ObjectParameter("CantidadAlumnos", typeof(short));
    
            var aliasSeccionParameter = aliasSeccion != null ?
                new ObjectParameter("AliasSeccion", aliasSeccion) :
                new ObjectParameter("AliasSeccion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosUpdate", planEstudiosIDParameter, fechaInicioParameter, fechaFinParameter, fechaTopeInsParameter, cantHorasParameter, cantModulosParameter, cantTiempoParameter, tipoTiempoParameter, cantidadAlumnosParameter, aliasSeccionParameter, usuarioModIDParameter, empresaIDParameter);
        }

        public virtual int uspPlanEstudiosUpdateFechas(Nullable<int> planEstudiosID, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<System.DateTime> fechaTopeVisualizacion)
        {
            var planEstudiosIDParameter = planEstudiosID.HasValue ?
                new ObjectParameter("PlanEstudiosID", planEstudiosID) :
                new ObjectParameter("PlanEstudiosID", typeof(int));
    
            var fechaInicioParameter = fechaInicio.HasValue ?
                new ObjectParameter("FechaInicio", fechaInicio) :
                new ObjectParameter("FechaInicio", typeof(System.DateTime));
    
            var fechaFinParameter = fechaFin.HasValue ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(System.DateTime));
    
            var fechaTopeVisualizacionParameter = fechaTopeVisualizacion.HasValue ?
                new ObjectParameter("FechaTopeVisualizacion", fechaTopeVisualizacion) :
                new ObjectParameter("FechaTopeVisualizacion", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosUpdateFechas", planEstudiosIDParameter, fechaInicioParameter, fechaFinParameter, fechaTopeVisualizacionParameter);
        }

        public virtual int uspPlanEstudiosUpdateFechasSubsanacion(string listaPlanEstudiosDetallesID, Nullable<System.DateTime> fechaIniSubsa, Nullable<System.DateTime> fechaFinSubsa)
        {
            var listaPlanEstudiosDetallesIDParameter = listaPlanEstudiosDetallesID != null ?
                new ObjectParameter("ListaPlanEstudiosDetallesID", listaPlanEstudiosDetallesID) :
                new ObjectParameter("ListaPlanEstudiosDetallesID", typeof(string));
    
            var fechaIniSubsaParameter = fechaIniSubsa.HasValue ?
                new ObjectParameter("FechaIniSubsa", fechaIniSubsa) :
                new ObjectParameter("FechaIniSubsa", typeof(System.DateTime));
    
            var fechaFinSubsaParameter = fechaFinSubsa.HasValue ?
                new ObjectParameter("FechaFinSubsa", fechaFinSubsa) :
                new ObjectParameter("FechaFinSubsa", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPlanEstudiosUpdateFechasSubsanacion", listaPlanEstudiosDetallesIDParameter, fechaIniSubsaParameter, fechaFinSubsaParameter);
        }
    }
}
