namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    public partial class DORVIRENEntities : DbContext
    {
        public virtual int uspPracticaCampoCerradoUpdate(Nullable<int> practicaCampoID, Nullable<decimal> totalHorasReal, Nullable<System.TimeSpan> horaInicio, Nullable<System.TimeSpan> horaFin, Nullable<decimal> totalAPagar, string estadoID, Nullable<int> usuarioModID, string empresaID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var totalHorasRealParameter = totalHorasReal.HasValue ?
                new ObjectParameter("TotalHorasReal", totalHorasReal) :
                new ObjectParameter("TotalHorasReal", typeof(decimal));
    
            var horaInicioParameter = horaInicio.HasValue ?
                new ObjectParameter("HoraInicio", horaInicio) :
                new ObjectParameter("HoraInicio", typeof(System.TimeSpan));
    
            var horaFinParameter = horaFin.HasValue ?
                new ObjectParameter("HoraFin", horaFin) :
                new ObjectParameter("HoraFin", typeof(System.TimeSpan));
    
            var totalAPagarParameter = totalAPagar.HasValue ?
                new ObjectParameter("TotalAPagar", totalAPagar) :
                new ObjectParameter("TotalAPagar", typeof(decimal));
    
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter("EstadoID", estadoID) :
                new ObjectParameter("EstadoID", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoCerradoUpdate", practicaCampoIDParameter, totalHorasRealParameter, horaInicioParameter, horaFinParameter, totalAPagarParameter, estadoIDParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        public virtual int uspPracticaCampoDelete(Nullable<int> practicaCampoID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoDelete", practicaCampoIDParameter);
        }
    
        public virtual int uspPracticaCampoDetalleDelete(Nullable<int> practicaCampoID, Nullable<int> alumnoID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoDetalleDelete", practicaCampoIDParameter, alumnoIDParameter);
        }
    
        public virtual int uspPracticaCampoDetalleInsert(Nullable<int> practicaCampoID, Nullable<int> alumnoID, string ticketNro, Nullable<decimal> nota, Nullable<bool> asistioSN, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var ticketNroParameter = ticketNro != null ?
                new ObjectParameter("TicketNro", ticketNro) :
                new ObjectParameter("TicketNro", typeof(string));
    
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            var asistioSNParameter = asistioSN.HasValue ?
                new ObjectParameter("AsistioSN", asistioSN) :
                new ObjectParameter("AsistioSN", typeof(bool));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoDetalleInsert", practicaCampoIDParameter, alumnoIDParameter, ticketNroParameter, notaParameter, asistioSNParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        public virtual int uspPracticaCampoDetalleUpdate(Nullable<int> practicaCampoDetalleID, string ticketNro, Nullable<decimal> nota, Nullable<bool> asistioSN, Nullable<int> usuarioModID, string empresaID)
        {
            var practicaCampoDetalleIDParameter = practicaCampoDetalleID.HasValue ?
                new ObjectParameter("PracticaCampoDetalleID", practicaCampoDetalleID) :
                new ObjectParameter("PracticaCampoDetalleID", typeof(int));
    
            var ticketNroParameter = ticketNro != null ?
                new ObjectParameter("TicketNro", ticketNro) :
                new ObjectParameter("TicketNro", typeof(string));
    
            var notaParameter = nota.HasValue ?
                new ObjectParameter("Nota", nota) :
                new ObjectParameter("Nota", typeof(decimal));
    
            var asistioSNParameter = asistioSN.HasValue ?
                new ObjectParameter("AsistioSN", asistioSN) :
                new ObjectParameter("AsistioSN", typeof(bool));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoDetalleUpdate", practicaCampoDetalleIDParameter, ticketNroParameter, notaParameter, asistioSNParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        public virtual int uspPracticaCampoInsert(Nullable<System.DateTime> fecha, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<int> clienteProveedorID, Nullable<byte> maquinariaID, Nullable<byte> tipoActividadID, Nullable<int> docenteID, string lugarPractica, Nullable<byte> nroSecuencia, Nullable<decimal> montoXHora, Nullable<decimal> totalHorasProg, string observacion, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var clienteProveedorIDParameter = clienteProveedorID.HasValue ?
                new ObjectParameter("ClienteProveedorID", clienteProveedorID) :
                new ObjectParameter("ClienteProveedorID", typeof(int));
    
            var maquinariaIDParameter = maquinariaID.HasValue ?
                new ObjectParameter("MaquinariaID", maquinariaID) :
                new ObjectParameter("MaquinariaID", typeof(byte));
    
            var tipoActividadIDParameter = tipoActividadID.HasValue ?
                new ObjectParameter("TipoActividadID", tipoActividadID) :
                new ObjectParameter("TipoActividadID", typeof(byte));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var lugarPracticaParameter = lugarPractica != null ?
                new ObjectParameter("LugarPractica", lugarPractica) :
                new ObjectParameter("LugarPractica", typeof(string));
    
            var nroSecuenciaParameter = nroSecuencia.HasValue ?
                new ObjectParameter("NroSecuencia", nroSecuencia) :
                new ObjectParameter("NroSecuencia", typeof(byte));
    
            var montoXHoraParameter = montoXHora.HasValue ?
                new ObjectParameter("MontoXHora", montoXHora) :
                new ObjectParameter("MontoXHora", typeof(decimal));
    
            var totalHorasProgParameter = totalHorasProg.HasValue ?
                new ObjectParameter("TotalHorasProg", totalHorasProg) :
                new ObjectParameter("TotalHorasProg", typeof(decimal));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoInsert", fechaParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, clienteProveedorIDParameter, maquinariaIDParameter, tipoActividadIDParameter, docenteIDParameter, lugarPracticaParameter, nroSecuenciaParameter, montoXHoraParameter, totalHorasProgParameter, observacionParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        public virtual int uspPracticaCampoUpdate(Nullable<int> practicaCampoID, Nullable<System.DateTime> fecha, Nullable<short> periodoID, Nullable<short> carreraID, Nullable<byte> semestreID, Nullable<byte> turnoID, string seccionID, Nullable<int> clienteProveedorID, Nullable<byte> maquinariaID, Nullable<byte> tipoActividadID, Nullable<int> docenteID, string lugarPractica, Nullable<byte> nroSecuencia, Nullable<decimal> totalHorasProg, Nullable<decimal> montoXHora, string observacion, Nullable<int> usuarioModID, string empresaID)
        {
            var practicaCampoIDParameter = practicaCampoID.HasValue ?
                new ObjectParameter("PracticaCampoID", practicaCampoID) :
                new ObjectParameter("PracticaCampoID", typeof(int));
    
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter("PeriodoID", periodoID) :
                new ObjectParameter("PeriodoID", typeof(short));
    
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter("CarreraID", carreraID) :
                new ObjectParameter("CarreraID", typeof(short));
    
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter("SemestreID", semestreID) :
                new ObjectParameter("SemestreID", typeof(byte));
    
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter("TurnoID", turnoID) :
                new ObjectParameter("TurnoID", typeof(byte));
    
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter("SeccionID", seccionID) :
                new ObjectParameter("SeccionID", typeof(string));
    
            var clienteProveedorIDParameter = clienteProveedorID.HasValue ?
                new ObjectParameter("ClienteProveedorID", clienteProveedorID) :
                new ObjectParameter("ClienteProveedorID", typeof(int));
    
            var maquinariaIDParameter = maquinariaID.HasValue ?
                new ObjectParameter("MaquinariaID", maquinariaID) :
                new ObjectParameter("MaquinariaID", typeof(byte));
    
            var tipoActividadIDParameter = tipoActividadID.HasValue ?
                new ObjectParameter("TipoActividadID", tipoActividadID) :
                new ObjectParameter("TipoActividadID", typeof(byte));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var lugarPracticaParameter = lugarPractica != null ?
                new ObjectParameter("LugarPractica", lugarPractica) :
                new ObjectParameter("LugarPractica", typeof(string));
    
            var nroSecuenciaParameter = nroSecuencia.HasValue ?
                new ObjectParameter("NroSecuencia", nroSecuencia) :
                new ObjectParameter("NroSecuencia", typeof(byte));
    
            var totalHorasProgParameter = totalHorasProg.HasValue ?
                new ObjectParameter("TotalHorasProg", totalHorasProg) :
                new ObjectParameter("TotalHorasProg", typeof(decimal));
    
            var montoXHoraParameter = montoXHora.HasValue ?
                new ObjectParameter("MontoXHora", montoXHora) :
                new ObjectParameter("MontoXHora", typeof(decimal));
    
            var observacionParameter = observacion != null ?
                new ObjectParameter("Observacion", observacion) :
                new ObjectParameter("Observacion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspPracticaCampoUpdate", practicaCampoIDParameter, fechaParameter, periodoIDParameter, carreraIDParameter, semestreIDParameter, turnoIDParameter, seccionIDParameter, clienteProveedorIDParameter, maquinariaIDParameter, tipoActividadIDParameter, docenteIDParameter, lugarPracticaParameter, nroSecuenciaParameter, totalHorasProgParameter, montoXHoraParameter, observacionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    
        public virtual int uspProcesoActualizarDocente(Nullable<int> planEstudiosDetalleID, Nullable<int> docenteID, string empresaID)
        {
            var planEstudiosDetalleIDParameter = planEstudiosDetalleID.HasValue ?
                new ObjectParameter("PlanEstudiosDetalleID", planEstudiosDetalleID) :
                new ObjectParameter("PlanEstudiosDetalleID", typeof(int));
    
            var docenteIDParameter = docenteID.HasValue ?
                new ObjectParameter("DocenteID", docenteID) :
                new ObjectParameter("DocenteID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspProcesoActualizarDocente", planEstudiosDetalleIDParameter, docenteIDParameter, empresaIDParameter);
        }
    
        public virtual int uspRegistroAsistenciaDetalleInsert(Nullable<int> registroAsistenciaID, Nullable<int> alumnoID, string horasAsistidas, string descripcionJustificacion, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
        {
            var registroAsistenciaIDParameter = registroAsistenciaID.HasValue ?
                new ObjectParameter("RegistroAsistenciaID", registroAsistenciaID) :
                new ObjectParameter("RegistroAsistenciaID", typeof(int));
    
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter("AlumnoID", alumnoID) :
                new ObjectParameter("AlumnoID", typeof(int));
    
            var horasAsistidasParameter = horasAsistidas != null ?
                new ObjectParameter("HorasAsistidas", horasAsistidas) :
                new ObjectParameter("HorasAsistidas", typeof(string));
    
            var descripcionJustificacionParameter = descripcionJustificacion != null ?
                new ObjectParameter("DescripcionJustificacion", descripcionJustificacion) :
                new ObjectParameter("DescripcionJustificacion", typeof(string));
    
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter("UsuarioAltaID", usuarioAltaID) :
                new ObjectParameter("UsuarioAltaID", typeof(int));
    
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter("SucursalID", sucursalID) :
                new ObjectParameter("SucursalID", typeof(short));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroAsistenciaDetalleInsert", registroAsistenciaIDParameter, alumnoIDParameter, horasAsistidasParameter, descripcionJustificacionParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
    
        public virtual int uspRegistroAsistenciaDetalleUpdate(Nullable<int> registroAsistenciaDetalleID, string horasAsistidas, string descripcionJustificacion, Nullable<int> usuarioModID, string empresaID)
        {
            var registroAsistenciaDetalleIDParameter = registroAsistenciaDetalleID.HasValue ?
                new ObjectParameter("RegistroAsistenciaDetalleID", registroAsistenciaDetalleID) :
                new ObjectParameter("RegistroAsistenciaDetalleID", typeof(int));
    
            var horasAsistidasParameter = horasAsistidas != null ?
                new ObjectParameter("HorasAsistidas", horasAsistidas) :
                new ObjectParameter("HorasAsistidas", typeof(string));
    
            var descripcionJustificacionParameter = descripcionJustificacion != null ?
                new ObjectParameter("DescripcionJustificacion", descripcionJustificacion) :
                new ObjectParameter("DescripcionJustificacion", typeof(string));
    
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter("UsuarioModID", usuarioModID) :
                new ObjectParameter("UsuarioModID", typeof(int));
    
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter("EmpresaID", empresaID) :
                new ObjectParameter("EmpresaID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspRegistroAsistenciaDetalleUpdate", registroAsistenciaDetalleIDParameter, horasAsistidasParameter, descripcionJustificacionParameter, usuarioModIDParameter, empresaIDParameter);
        }
    }
}
