namespace TalreNia
{
	using System;
	using System.Data.Entity;
	using System.Data.Entity.Infrastructure;
	using System.Data.Entity.Core.Objects;

	public partial class DORVIRENEntities : DbContext
	{
		public virtual ObjectResult<Nullable<decimal>> uspAlumnoCertificadoInsert(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<short> planCurricularID, string nombreModulo, Nullable<decimal> totalCreditos, Nullable<short> totalHoras, Nullable<System.DateTime> fechaEntrega, string codRegInstitucional, Nullable<int> usuarioAltaID, Nullable<short> sucursalID, string empresaID)
		{
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749764), carreraID) :
                new ObjectParameter(StringResources.Get(1490749764), typeof(short));
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter(StringResources.Get(1490747631), planCurricularID) :
                new ObjectParameter(StringResources.Get(1490747631), typeof(short));
            var nombreModuloParameter = nombreModulo != null ?
                new ObjectParameter(StringResources.Get(1490747654), nombreModulo) :
                new ObjectParameter(StringResources.Get(1490747654), typeof(string));
            var totalCreditosParameter = totalCreditos.HasValue ?
                new ObjectParameter(StringResources.Get(1490747701), totalCreditos) :
                new ObjectParameter(StringResources.Get(1490747701), typeof(decimal));
            var totalHorasParameter = totalHoras.HasValue ?
                new ObjectParameter(StringResources.Get(1490747689), totalHoras) :
                new ObjectParameter(StringResources.Get(1490747689), typeof(short));
            var fechaEntregaParameter = fechaEntrega.HasValue ?
                new ObjectParameter(StringResources.Get(1490747742), fechaEntrega) :
                new ObjectParameter(StringResources.Get(1490747742), typeof(System.DateTime));
            var codRegInstitucionalParameter = codRegInstitucional != null ?
                new ObjectParameter(StringResources.Get(1490747725), codRegInstitucional) :
                new ObjectParameter(StringResources.Get(1490747725), typeof(string));
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749716), usuarioAltaID) :
                new ObjectParameter(StringResources.Get(1490749716), typeof(int));
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749503), sucursalID) :
                new ObjectParameter(StringResources.Get(1490749503), typeof(short));
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(StringResources.Get(1490749484), empresaID) :
                new ObjectParameter(StringResources.Get(1490749484), typeof(string));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>(StringResources.Get(1490747755), alumnoIDParameter, carreraIDParameter, planCurricularIDParameter, nombreModuloParameter, totalCreditosParameter, totalHorasParameter, fechaEntregaParameter, codRegInstitucionalParameter, usuarioAltaIDParameter, sucursalIDParameter, empresaIDParameter);
        }
		public virtual int uspAlumnoCertificadoUpdate(Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<short> planCurricularID, string nombreModulo, Nullable<decimal> totalCreditos, Nullable<short> totalHoras, Nullable<System.DateTime> fechaEntrega, string codRegInstitucional, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
		{
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749764), carreraID) :
                new ObjectParameter(StringResources.Get(1490749764), typeof(short));
            var planCurricularIDParameter = planCurricularID.HasValue ?
                new ObjectParameter(StringResources.Get(1490747631), planCurricularID) :
                new ObjectParameter(StringResources.Get(1490747631), typeof(short));
            var nombreModuloParameter = nombreModulo != null ?
                new ObjectParameter(StringResources.Get(1490747654), nombreModulo) :
                new ObjectParameter(StringResources.Get(1490747654), typeof(string));
            var totalCreditosParameter = totalCreditos.HasValue ?
                new ObjectParameter(StringResources.Get(1490747701), totalCreditos) :
                new ObjectParameter(StringResources.Get(1490747701), typeof(decimal));
            var totalHorasParameter = totalHoras.HasValue ?
                new ObjectParameter(StringResources.Get(1490747689), totalHoras) :
                new ObjectParameter(StringResources.Get(1490747689), typeof(short));
            var fechaEntregaParameter = fechaEntrega.HasValue ?
                new ObjectParameter(StringResources.Get(1490747742), fechaEntrega) :
                new ObjectParameter(StringResources.Get(1490747742), typeof(System.DateTime));
            var codRegInstitucionalParameter = codRegInstitucional != null ?
                new ObjectParameter(StringResources.Get(1490747725), codRegInstitucional) :
                new ObjectParameter(StringResources.Get(1490747725), typeof(string));
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749896), usuarioModID) :
                new ObjectParameter(StringResources.Get(1490749896), typeof(int));
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749503), sucursalID) :
                new ObjectParameter(StringResources.Get(1490749503), typeof(short));
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(StringResources.Get(1490749484), empresaID) :
                new ObjectParameter(StringResources.Get(1490749484), typeof(string));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490747784), alumnoIDParameter, carreraIDParameter, planCurricularIDParameter, nombreModuloParameter, totalCreditosParameter, totalHorasParameter, fechaEntregaParameter, codRegInstitucionalParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
		public virtual int uspAlumnoCodigoUpdate(Nullable<int> alumnoID, string codigoNuevo, string tipoID, Nullable<short> sucursalID, string empresaID)
		{
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            var codigoNuevoParameter = codigoNuevo != null ?
                new ObjectParameter(StringResources.Get(1490747817), codigoNuevo) :
                new ObjectParameter(StringResources.Get(1490747817), typeof(string));
            var tipoIDParameter = tipoID != null ?
                new ObjectParameter(StringResources.Get(1490747871), tipoID) :
                new ObjectParameter(StringResources.Get(1490747871), typeof(string));
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749503), sucursalID) :
                new ObjectParameter(StringResources.Get(1490749503), typeof(short));
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(StringResources.Get(1490749484), empresaID) :
                new ObjectParameter(StringResources.Get(1490749484), typeof(string));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490747848), alumnoIDParameter, codigoNuevoParameter, tipoIDParameter, sucursalIDParameter, empresaIDParameter);
        }
		public virtual int uspAlumnoDelete(Nullable<int> alumnoID)
		{
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490747876), alumnoIDParameter);
        }
		public virtual int uspAlumnoEmpresaInsert(Nullable<int> proveedorClienteID, Nullable<int> alumnoID, Nullable<short> carreraID, Nullable<bool> practicanteSiNo, Nullable<bool> trabajaEnSuRamoSiNo, string cargoAlumno, string nombreContacto, string cargoContacto, string telefonoContacto, string nombreGerenteGeneral, Nullable<System.DateTime> fechaIngreso, Nullable<System.DateTime> fechaSalida, string motivoSalida, string observaciones, Nullable<short> sucursalID, string empresaID, Nullable<int> usuarioAltaID)
		{
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter(StringResources.Get(1490747934), proveedorClienteID) :
                new ObjectParameter(StringResources.Get(1490747934), typeof(int));
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749764), carreraID) :
                new ObjectParameter(StringResources.Get(1490749764), typeof(short));
            var practicanteSiNoParameter = practicanteSiNo.HasValue ?
                new ObjectParameter(StringResources.Get(1490747959), practicanteSiNo) :
                new ObjectParameter(StringResources.Get(1490747959), typeof(bool));
            var trabajaEnSuRamoSiNoParameter = trabajaEnSuRamoSiNo.HasValue ?
                new ObjectParameter(StringResources.Get(1490751426), trabajaEnSuRamoSiNo) :
                new ObjectParameter(StringResources.Get(1490751426), typeof(bool));
            var cargoAlumnoParameter = cargoAlumno != null ?
                new ObjectParameter(StringResources.Get(1490747945), cargoAlumno) :
                new ObjectParameter(StringResources.Get(1490747945), typeof(string));
            var nombreContactoParameter = nombreContacto != null ?
                new ObjectParameter(StringResources.Get(1490747999), nombreContacto) :
                new ObjectParameter(StringResources.Get(1490747999), typeof(string));
            var cargoContactoParameter = cargoContacto != null ?
                new ObjectParameter(StringResources.Get(1490748016), cargoContacto) :
                new ObjectParameter(StringResources.Get(1490748016), typeof(string));
            var telefonoContactoParameter = telefonoContacto != null ?
                new ObjectParameter(StringResources.Get(1490748004), telefonoContacto) :
                new ObjectParameter(StringResources.Get(1490748004), typeof(string));
            var nombreGerenteGeneralParameter = nombreGerenteGeneral != null ?
                new ObjectParameter(StringResources.Get(1490748063), nombreGerenteGeneral) :
                new ObjectParameter(StringResources.Get(1490748063), typeof(string));
            var fechaIngresoParameter = fechaIngreso.HasValue ?
                new ObjectParameter(StringResources.Get(1490748090), fechaIngreso) :
                new ObjectParameter(StringResources.Get(1490748090), typeof(System.DateTime));
            var fechaSalidaParameter = fechaSalida.HasValue ?
                new ObjectParameter(StringResources.Get(1490748073), fechaSalida) :
                new ObjectParameter(StringResources.Get(1490748073), typeof(System.DateTime));
            var motivoSalidaParameter = motivoSalida != null ?
                new ObjectParameter(StringResources.Get(1490748127), motivoSalida) :
                new ObjectParameter(StringResources.Get(1490748127), typeof(string));
            var observacionesParameter = observaciones != null ?
                new ObjectParameter(StringResources.Get(1490750468), observaciones) :
                new ObjectParameter(StringResources.Get(1490750468), typeof(string));
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749503), sucursalID) :
                new ObjectParameter(StringResources.Get(1490749503), typeof(short));
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(StringResources.Get(1490749484), empresaID) :
                new ObjectParameter(StringResources.Get(1490749484), typeof(string));
            var usuarioAltaIDParameter = usuarioAltaID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749716), usuarioAltaID) :
                new ObjectParameter(StringResources.Get(1490749716), typeof(int));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490748146), proveedorClienteIDParameter, alumnoIDParameter, carreraIDParameter, practicanteSiNoParameter, trabajaEnSuRamoSiNoParameter, cargoAlumnoParameter, nombreContactoParameter, cargoContactoParameter, telefonoContactoParameter, nombreGerenteGeneralParameter, fechaIngresoParameter, fechaSalidaParameter, motivoSalidaParameter, observacionesParameter, sucursalIDParameter, empresaIDParameter, usuarioAltaIDParameter);
        }
		public virtual int uspAlumnoEmpresaUpdate(Nullable<int> alumnoEmpresaID, Nullable<short> carreraID, Nullable<bool> practicanteSiNo, Nullable<bool> trabajaEnSuRamoSiNo, string cargoAlumno, Nullable<int> proveedorClienteID, string nombreContacto, string cargoContacto, string telefonoContacto, string nombreGerenteGeneral, Nullable<System.DateTime> fechaIngreso, Nullable<System.DateTime> fechaSalida, string motivoSalida, string observaciones, string estadoID, Nullable<int> usuarioModID, Nullable<short> sucursalID, string empresaID)
		{
            var alumnoEmpresaIDParameter = alumnoEmpresaID.HasValue ?
                new ObjectParameter(StringResources.Get(1490748143), alumnoEmpresaID) :
                new ObjectParameter(StringResources.Get(1490748143), typeof(int));
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749764), carreraID) :
                new ObjectParameter(StringResources.Get(1490749764), typeof(short));
            var practicanteSiNoParameter = practicanteSiNo.HasValue ?
                new ObjectParameter(StringResources.Get(1490747959), practicanteSiNo) :
                new ObjectParameter(StringResources.Get(1490747959), typeof(bool));
            var trabajaEnSuRamoSiNoParameter = trabajaEnSuRamoSiNo.HasValue ?
                new ObjectParameter(StringResources.Get(1490751426), trabajaEnSuRamoSiNo) :
                new ObjectParameter(StringResources.Get(1490751426), typeof(bool));
            var cargoAlumnoParameter = cargoAlumno != null ?
                new ObjectParameter(StringResources.Get(1490747945), cargoAlumno) :
                new ObjectParameter(StringResources.Get(1490747945), typeof(string));
            var proveedorClienteIDParameter = proveedorClienteID.HasValue ?
                new ObjectParameter(StringResources.Get(1490747934), proveedorClienteID) :
                new ObjectParameter(StringResources.Get(1490747934), typeof(int));
            var nombreContactoParameter = nombreContacto != null ?
                new ObjectParameter(StringResources.Get(1490747999), nombreContacto) :
                new ObjectParameter(StringResources.Get(1490747999), typeof(string));
            var cargoContactoParameter = cargoContacto != null ?
                new ObjectParameter(StringResources.Get(1490748016), cargoContacto) :
                new ObjectParameter(StringResources.Get(1490748016), typeof(string));
            var telefonoContactoParameter = telefonoContacto != null ?
                new ObjectParameter(StringResources.Get(1490748004), telefonoContacto) :
                new ObjectParameter(StringResources.Get(1490748004), typeof(string));
            var nombreGerenteGeneralParameter = nombreGerenteGeneral != null ?
                new ObjectParameter(StringResources.Get(1490748063), nombreGerenteGeneral) :
                new ObjectParameter(StringResources.Get(1490748063), typeof(string));
            var fechaIngresoParameter = fechaIngreso.HasValue ?
                new ObjectParameter(StringResources.Get(1490748090), fechaIngreso) :
                new ObjectParameter(StringResources.Get(1490748090), typeof(System.DateTime));
            var fechaSalidaParameter = fechaSalida.HasValue ?
                new ObjectParameter(StringResources.Get(1490748073), fechaSalida) :
                new ObjectParameter(StringResources.Get(1490748073), typeof(System.DateTime));
            var motivoSalidaParameter = motivoSalida != null ?
                new ObjectParameter(StringResources.Get(1490748127), motivoSalida) :
                new ObjectParameter(StringResources.Get(1490748127), typeof(string));
            var observacionesParameter = observaciones != null ?
                new ObjectParameter(StringResources.Get(1490750468), observaciones) :
                new ObjectParameter(StringResources.Get(1490750468), typeof(string));
            var estadoIDParameter = estadoID != null ?
                new ObjectParameter(StringResources.Get(1490749975), estadoID) :
                new ObjectParameter(StringResources.Get(1490749975), typeof(string));
            var usuarioModIDParameter = usuarioModID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749896), usuarioModID) :
                new ObjectParameter(StringResources.Get(1490749896), typeof(int));
            var sucursalIDParameter = sucursalID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749503), sucursalID) :
                new ObjectParameter(StringResources.Get(1490749503), typeof(short));
            var empresaIDParameter = empresaID != null ?
                new ObjectParameter(StringResources.Get(1490749484), empresaID) :
                new ObjectParameter(StringResources.Get(1490749484), typeof(string));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490748161), alumnoEmpresaIDParameter, carreraIDParameter, practicanteSiNoParameter, trabajaEnSuRamoSiNoParameter, cargoAlumnoParameter, proveedorClienteIDParameter, nombreContactoParameter, cargoContactoParameter, telefonoContactoParameter, nombreGerenteGeneralParameter, fechaIngresoParameter, fechaSalidaParameter, motivoSalidaParameter, observacionesParameter, estadoIDParameter, usuarioModIDParameter, sucursalIDParameter, empresaIDParameter);
        }
		public virtual int uspAlumnoHistorialDelete(Nullable<short> periodoID, Nullable<byte> semestreID, Nullable<short> carreraID, Nullable<short> materiaID, Nullable<byte> turnoID, string seccionID, Nullable<int> alumnoID)
		{
            var periodoIDParameter = periodoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749455), periodoID) :
                new ObjectParameter(StringResources.Get(1490749455), typeof(short));
            var semestreIDParameter = semestreID.HasValue ?
                new ObjectParameter(StringResources.Get(1490748194), semestreID) :
                new ObjectParameter(StringResources.Get(1490748194), typeof(byte));
            var carreraIDParameter = carreraID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749764), carreraID) :
                new ObjectParameter(StringResources.Get(1490749764), typeof(short));
            var materiaIDParameter = materiaID.HasValue ?
                new ObjectParameter(StringResources.Get(1490750359), materiaID) :
                new ObjectParameter(StringResources.Get(1490750359), typeof(short));
            var turnoIDParameter = turnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490748243), turnoID) :
                new ObjectParameter(StringResources.Get(1490748243), typeof(byte));
            var seccionIDParameter = seccionID != null ?
                new ObjectParameter(StringResources.Get(1490748253), seccionID) :
                new ObjectParameter(StringResources.Get(1490748253), typeof(string));
            var alumnoIDParameter = alumnoID.HasValue ?
                new ObjectParameter(StringResources.Get(1490749852), alumnoID) :
                new ObjectParameter(StringResources.Get(1490749852), typeof(int));
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction(StringResources.Get(1490748237), periodoIDParameter, semestreIDParameter, carreraIDParameter, materiaIDParameter, turnoIDParameter, seccionIDParameter, alumnoIDParameter);
        }
    }
}
