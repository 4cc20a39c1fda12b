/*
 * Reads a student's enrollments and current-period subjects through Dapper stored-procedure calls,
 * and builds a per-group roster of enrolled students with their policy certificate status. Each
 * query opens its own SqlConnection from the connection string for appSession.EmpresaID, passes
 * that same value as SchemaName, and maps the rows into result entities. The three
 * mpMatriculasAlumnoXParametros methods share one procedure and differ only in how they treat
 * withdrawn enrollments. mpObtenerAlumnosMatriculadosPorGrupo loads the policy rows once and calls
 * the single-student mpAsignarDatosPolizaAlumno overload for each roster row, while the list
 * overload applies the same selection rules to a whole list in place.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static AppNeg.CNEnumeraciones;

namespace AppNeg
{
    public partial class CNMatricula
    {
        // MATRICULAS VIGENTES
        public List<ENTGetMatriculasVigentesAlumno_Result> mpObtenerMatriculasSinMateriaCursandoActualmente(int _AlumnoID) {
            var oListaMatriculas = new List<ENTGetMatriculasVigentesAlumno_Result>();

            // Each call gets a new connection, disposed by the using block, so no connection is
            // shared between calls.
            using(SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))            
            {
                var query = new
                {
                    AlumnoID = _AlumnoID,
                    SchemaName = appSession.EmpresaID
                };

                // Returns every row the procedure yields for the student, with no filtering here;
                // the positional arguments are no transaction, buffered true, default timeout and
                // stored-procedure command type, and Dapper opens and closes the connection
                // itself.
                oListaMatriculas.AddRange(con.Query<ENTGetMatriculasVigentesAlumno_Result>("dbo.spGetMatriculasVigentesAlumno", query, null, true, null, CommandType.StoredProcedure).ToList());

            }

            return oListaMatriculas;
        }    

        /// <summary>
        /// Keeps the first row of each SucursalID, in input order, then sorts by SucursalID;
        /// FirstOrDefault never yields null because a group is never empty. Example: rows with
        /// branches 3, 1, 3 give the first branch-3 row and the branch-1 row, returned as 1 then 3.
        /// </summary>
        public List<ENTGetMatriculasVigentesAlumno_Result> mpObtenerSucursalesDeMatriculasVigentes(List<ENTGetMatriculasVigentesAlumno_Result> listaMatriculasVigentes) {
            return listaMatriculasVigentes.GroupBy(a => a.SucursalID).Select(a => a.FirstOrDefault()).OrderBy(x => x.SucursalID).ToList();
        }

        /// <summary>
        /// Same one-row-per-branch reduction as above, applied to the all-enrollments row type.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpObtenerSucursalesDeMatriculasAll(List<ENTGetMatriculasAlumno_Result> listaMatriculas) {
            return listaMatriculas.GroupBy(a => a.SucursalID).Select(a => a.FirstOrDefault()).OrderBy(x => x.SucursalID).ToList();
        }


        // MATERIAS VIGENTES
        public List<ENTGetMateriasVigentesAlumno_Result> mpObtenerMateriasCursandoActualmente(int _AlumnoID) {           

            CNPeriodo oCNPeriodo = new CNPeriodo(appSession);
            // With no active period, the method returns an empty list without querying the
            // database.
            if(oCNPeriodo.mpCargarPeriodoActivo() != null)
            {
                using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var query = new
                    {
                        AlumnoID = _AlumnoID,
                        SchemaName = appSession.EmpresaID
                    };  

                    // The whole result is read before filtering, and the filter calls
                    // mpCargarPeriodoActivo again for each row, comparing the row's PeriodoID with
                    // that period's ID converted to byte; Convert.ToByte throws OverflowException
                    // for an ID above 255.
                    return con.Query<PeldeZa.ENTGetMateriasVigentesAlumno_Result>("dbo.spGetMateriasVigentesAlumno", query, null, true, null, CommandType.StoredProcedure)
                        .ToList()
                        .Where(m => m.PeriodoID == Convert.ToByte(oCNPeriodo.mpCargarPeriodoActivo().PeriodoID))
                        .ToList();                    
                }
            }
            else
            {
                return new List<ENTGetMateriasVigentesAlumno_Result>();
            }

        }


        // DEVOLVER MATRICULA DE ALUMNO
        public List<ENTGetMatriculasAlumnoParametrosAll_Result> mpMatriculasAlumnoXParametrosAll(short periodoID, short carreraID, byte semestreID, byte turnoID, string seccionID, int alumnoID)
        {
            var listaMatriculasAlumno = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();

            using(SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new
                {
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    AlumnoID = Convert.ToInt32(alumnoID),
                    SchemaName = appSession.EmpresaID
                };

                listaMatriculasAlumno.AddRange(con.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("dbo.spGetMatriculasAlumnoParametrosAll",
                    query, null, true, null, CommandType.StoredProcedure).ToList());

                // Withdrawn enrollments (EstadoMatriculaID equal to enRetirados cast to byte) are
                // dropped after the full result is read; the ConRetirados variant keeps them and
                // SoloRetiradas keeps only them.
                listaMatriculasAlumno = listaMatriculasAlumno.Where(ma => ma.EstadoMatriculaID != (byte)CNEnumeraciones.enEstadoMatricula.enRetirados).ToList();

            }

            return listaMatriculasAlumno;
        }

        // DEVOLVER MATRICULA DE ALUMNO CON RETIRADOS
        public List<ENTGetMatriculasAlumnoParametrosAll_Result> mpMatriculasAlumnoXParametrosAllConRetirados(short periodoID, short carreraID, byte semestreID, byte turnoID, string seccionID, int alumnoID) {
            var listaMatriculasAlumno = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();

            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID))) {
                var query = new {
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    AlumnoID = Convert.ToInt32(alumnoID),
                    SchemaName = appSession.EmpresaID
                };

                // No state filter is applied, so withdrawn enrollments are returned alongside all
                // others.
                listaMatriculasAlumno.AddRange(con.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("dbo.spGetMatriculasAlumnoParametrosAll",
                    query, null, true, null, CommandType.StoredProcedure).ToList());
            }
            return listaMatriculasAlumno;
        }

        // DEVOLVER MATRICULA DE ALUMNO SOLO RETIRADAS
        public List<ENTGetMatriculasAlumnoParametrosAll_Result> mpMatriculasAlumnoXParametrosAllSoloRetiradas(short periodoID, short carreraID, byte semestreID, byte turnoID, string seccionID, int alumnoID) {
            var listaMatriculasAlumno = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();

            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID))) {
                var query = new {
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    AlumnoID = Convert.ToInt32(alumnoID),
                    SchemaName = appSession.EmpresaID
                };

                listaMatriculasAlumno.AddRange(con.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("dbo.spGetMatriculasAlumnoParametrosAll",
                    query, null, true, null, CommandType.StoredProcedure).ToList());

                // Keeps only rows whose state is enRetirados, which is the complement of
                // mpMatriculasAlumnoXParametrosAll for the same arguments.
                listaMatriculasAlumno = listaMatriculasAlumno.Where(ma => ma.EstadoMatriculaID == (byte)CNEnumeraciones.enEstadoMatricula.enRetirados).ToList();
            }
            return listaMatriculasAlumno;
        }

        /// <summary>
        /// Builds a two-column table with one row per distinct period among the student's
        /// enrollments, in ascending PeriodoID order.
        /// </summary>
        public DataTable mpPeriodosDeAlumno(int _AlumnoID) {

            List<ENTGetMatriculasAlumno_Result> _ListaMatriculas = this.mpMatriculasAlumno(_AlumnoID);

            DataTable _TablaRetorno = new DataTable();
            // Columns added by name only are string-typed, so the period ID and the period name
            // are stored as text.
            _TablaRetorno.Columns.Add("AL_PeriodoID");
            _TablaRetorno.Columns.Add("V_Descripcion");

            // Tracks the last period written. Because the rows are sorted, equal periods are
            // adjacent and only the first of each run adds a row; starting at 0 means a PeriodoID
            // of 0 never gets a row. Example: periods 5, 3, 5 sort to 3, 5, 5 and yield rows for 3
            // and 5, each named from the first enrollment of that period.
            short _PeriodoTemporal = 0;

            foreach (ENTGetMatriculasAlumno_Result _Matricula in _ListaMatriculas.OrderBy(m => m.PeriodoID))
            {
                // Convert.ToInt16 keeps PeriodoID values above 255.
                short _PeriodoTemporal2 = Convert.ToInt16(_Matricula.PeriodoID);

                if (_PeriodoTemporal2 != _PeriodoTemporal) {

                    _PeriodoTemporal = _PeriodoTemporal2;

                    DataRow _Fila = _TablaRetorno.NewRow();
                    _Fila["AL_PeriodoID"] = _Matricula.PeriodoID;
                    _Fila["V_Descripcion"] = _Matricula.NombrePeriodo;
                    _TablaRetorno.Rows.Add(_Fila);

                }

            }

            return _TablaRetorno;

        }

        /// <summary>
        /// Builds the roster for one group. Students from mpTraerListaAlumnosMatricula are filtered
        /// by enrollment state, then narrowed by subject or by the MateriaEnCargo rules, and each
        /// one is mapped to a RepMatriculadosXGrupo with an ubigeo description and a policy status.
        /// </summary>
        public List<RepMatriculadosXGrupo> mpObtenerAlumnosMatriculadosPorGrupo(Int16 _PeriodoID, Byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, Byte _TurnoID, String _SeccionID, CNEnumeraciones.enEstadoMatricula _EstadoMatricula, CNEnumeraciones.enEstadoMateria _EstadoMateria) {

            // A separate CNMatricula on the same appSession supplies the student list.
            CNMatricula oNegMatriculas = new CNMatricula(appSession);

            CNUbigeo oCNUbigeo = new CNUbigeo(appSession);
            // The full ubigeo list is loaded once here and passed to every per-row description
            // lookup below.
            List<ENTUbigeo> oListaUbigeo = oCNUbigeo.mpObtenerUbigeoCompleto();

            List<ENTGetListaAlumnos_Result> _ListaAlumnosTemporarl = oNegMatriculas.mpTraerListaAlumnosMatricula(_PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _EstadoMatricula).ToList();

            List<ENTGetListaAlumnos_Result> _ListaAlumnosTemporarlAux = new List<ENTGetListaAlumnos_Result>();

            // When MateriaID is 0, rows may be filtered by MateriaEnCargo but not deduplicated, so a
            // student can appear once per row. An _EstadoMateria value not listed in the switch
            // leaves the list empty.
            if (_MateriaID == 0)
            {
                switch (_EstadoMateria)
                {
                    case CNEnumeraciones.enEstadoMateria.enIncluirAlumnosCargo:
                        _ListaAlumnosTemporarlAux = _ListaAlumnosTemporarl.ToList();
                        break;
                    case CNEnumeraciones.enEstadoMateria.enExcluirAlumnosCargo:
                        _ListaAlumnosTemporarlAux = _ListaAlumnosTemporarl.Where(x => x.MateriaEnCargo == false).ToList();
                        break;
                    case CNEnumeraciones.enEstadoMateria.enSoloAlumnosDeCargo:
                        _ListaAlumnosTemporarlAux = _ListaAlumnosTemporarl.Where(x => x.MateriaEnCargo == true).ToList();
                        break;
                }
            }
            else
            {
                // With a specific subject, the list is collapsed to the first row per AlumnoID and
                // ordered by ApellidoMaterno; the MateriaID 0 branch keeps the source order.
                _ListaAlumnosTemporarlAux = _ListaAlumnosTemporarl.ToList().GroupBy(a => a.AlumnoID).Select(a => a.FirstOrDefault()).OrderBy(x => x.ApellidoMaterno).ToList();
            }

            // OBTENIENDO LAS POLIZAS
            CNPolizaAlumno _notPolizaAlumno = new CNPolizaAlumno(appSession);// PARA TRAER LA INFO DE LAS POLIZAS
            // All policy rows are fetched once, with argument 0, and are filtered per student
            // inside mpAsignarDatosPolizaAlumno.
            List<ENTGetPolizaAlumno_Result> _listaPolizaAlumno = _notPolizaAlumno.mpObtenerAlumnosPorPoliza(0);

           
            List<RepMatriculadosXGrupo> _ListaRetorno = new List<RepMatriculadosXGrupo>();

            for (int i = 0; i < _ListaAlumnosTemporarlAux.Count; i++)
            {
                RepMatriculadosXGrupo _ListaTemporal = new RepMatriculadosXGrupo();

                _ListaTemporal.MatriculaID = _ListaAlumnosTemporarlAux[i].MatriculaID;
                _ListaTemporal.AlumnoID = Convert.ToInt32(_ListaAlumnosTemporarlAux[i].AlumnoID);
                _ListaTemporal.CodigoAlumno = _ListaAlumnosTemporarlAux[i].CodigoAlumno;
                _ListaTemporal.NombresAlumno = _ListaAlumnosTemporarlAux[i].NombresAlumno;
                _ListaTemporal.CodReferencia = _ListaAlumnosTemporarlAux[i].CodReferencia;
                _ListaTemporal.Sexo = Convert.ToString(_ListaAlumnosTemporarlAux[i].Sexo);
                _ListaTemporal.GrupoAlumno = _ListaAlumnosTemporarlAux[i].CodigoGrupo;
                _ListaTemporal.NroDocumento = _ListaAlumnosTemporarlAux[i].NroDocumento;
                _ListaTemporal.TelefonoFijo = _ListaAlumnosTemporarlAux[i].TelefonoFijo;
                _ListaTemporal.TelefonoMovil = _ListaAlumnosTemporarlAux[i].TelefonoMovil;
                _ListaTemporal.Email = _ListaAlumnosTemporarlAux[i].Email;
                _ListaTemporal.EmailInstitucional = _ListaAlumnosTemporarlAux[i].EmailInstitucional;
                _ListaTemporal.EstadoMatricula = _ListaAlumnosTemporarlAux[i].DescripcionEstadoMatricula;
                _ListaTemporal.EstadoMatriculaID = _ListaAlumnosTemporarlAux[i].EstadoMatriculaID;
                // Convert.ToDateTime turns a null birth date into DateTime.MinValue instead of
                // throwing.
                _ListaTemporal.FechaNacimiento = Convert.ToDateTime(_ListaAlumnosTemporarlAux[i].FechaNacimiento);

                _ListaTemporal.Ubigeo = oCNUbigeo.mpDevolverDescripcionUbigeoCompleto(_ListaAlumnosTemporarlAux[i].UbigeoID, oListaUbigeo);

                _ListaTemporal.Direccion = _ListaAlumnosTemporarlAux[i].Direccion;
                _ListaTemporal.ModoEstudioID = Convert.ToString(_ListaAlumnosTemporarlAux[i].ModoEstudioID).Trim();
                _ListaTemporal.DescriModoEstudio = _ListaAlumnosTemporarlAux[i].DescripcionModoEstudio;
                _ListaTemporal.CondicionMatriculaID = Convert.ToString(_ListaAlumnosTemporarlAux[i].CondicionID);
                _ListaTemporal.MateriaID = Convert.ToInt16(_ListaAlumnosTemporarlAux[i].MateriaID);
                _ListaTemporal.EstadoMateriaID = Convert.ToString(_ListaAlumnosTemporarlAux[i].EstadoMateriaID);

                _ListaTemporal.MatriculaLibre = _ListaAlumnosTemporarlAux[i].MatriculaLibre;

                ENTAlumno _Alumno = new ENTAlumno();
                _Alumno.AlumnoID = _ListaTemporal.AlumnoID;
                _Alumno.PeriodoID = _PeriodoID;
                // AlumnoID and the group's PeriodoID are set on this instance for the filter inside.
                _Alumno = mpAsignarDatosPolizaAlumno(_listaPolizaAlumno, _Alumno);
                // Both values keep whatever ENTAlumno starts with when the selected subject row
                // has no certificate number, because the overload then assigns neither field.
                _ListaTemporal.NroCertificadoPoliza = _Alumno.NroPolizaCertificado;
                _ListaTemporal.EstadoCertificadoPoliza = _Alumno.EstadoCertificadoPoliza;

                _ListaRetorno.Add(_ListaTemporal);

            }

            return _ListaRetorno;

        }

        /// <summary>
        /// Sets NroCertificadoPoliza and EstadoCertificadoPoliza on each student in place and
        /// returns the same list instance. Rows tied to a subject (MateriaID set) take precedence:
        /// the highest-period one gives "Aprobado" if it has a certificate number. Only when the
        /// student has no such rows does the highest-period row without a subject give
        /// "Solicitado".
        /// </summary>
        public List<ENTGetAlumnosAll_Result> mpAsignarDatosPolizaAlumno(List<ENTGetPolizaAlumno_Result> _DatosPoliza, List<ENTGetAlumnosAll_Result> _ListaAlumnosAll)
        {
            List<ENTGetPolizaAlumno_Result> _ListaSoloPoliza;

            foreach (ENTGetAlumnosAll_Result _alumno in _ListaAlumnosAll)
            {
                // Only the student's own rows are kept. Of those, rows with PeriodoID 888 always
                // pass, whatever the student's period; every other row must be at or before the
                // student's period. Because the list is sorted by PeriodoID, the last element of
                // each sublist below is the one with the highest period, and any 888 rows sort
                // after ordinary periods below 888.
                List<ENTGetPolizaAlumno_Result> _ListaFiltradaPoliza = _DatosPoliza.Where(x => x.AlumnoID == _alumno.AlumnoID && (x.PeriodoID == 888 || x.PeriodoID <= Convert.ToInt16(_alumno.PeriodoID))).OrderBy(x => x.PeriodoID).ToList();

                if (_ListaFiltradaPoliza.Count > 0)
                {
                    _ListaSoloPoliza = _ListaFiltradaPoliza.Where(x => x.MateriaID != null).OrderBy(x => x.PeriodoID).ToList();

                    if (_ListaSoloPoliza.Count > 0)
                    {
                        // If the latest subject row has a null NroCertificado, neither field is
                        // written and older subject rows are not consulted, so the student keeps
                        // its previous values.
                        if (_ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroCertificado != null)
                        {
                            // Example: NroPoliza "A12" and NroCertificado "7" give "A12-7".
                            _alumno.NroCertificadoPoliza = _ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroPoliza + "-" + _ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroCertificado;
                            _alumno.EstadoCertificadoPoliza = "Aprobado";
                        }
                    }
                    else
                    {
                        List<ENTGetPolizaAlumno_Result> _ListaSoloSolicitud = _ListaFiltradaPoliza.Where(x => x.MateriaID == null).OrderBy(x => x.PeriodoID).ToList();

                        if (_ListaSoloSolicitud.Count > 0)
                        {
                            // NroCertificado is not checked on this path; a null certificate
                            // concatenates as empty, so NroPoliza "A12" gives "A12-".
                            _alumno.NroCertificadoPoliza = _ListaSoloSolicitud[_ListaSoloSolicitud.Count - 1].NroPoliza + "-" + _ListaSoloSolicitud[_ListaSoloSolicitud.Count - 1].NroCertificado;
                            _alumno.EstadoCertificadoPoliza = "Solicitado";
                        }
                        else
                        {
                            _alumno.EstadoCertificadoPoliza = "No se encontró registro.";
                        }
                    }
                }
                else {
                    // The student has no rows that pass the period rule.
                    _alumno.EstadoCertificadoPoliza = "No se encontró registro.";
                }
            }

            return _ListaAlumnosAll;
        }

        /// <summary>
        /// Applies the same selection rules as the list overload to one ENTAlumno, writing
        /// NroPolizaCertificado instead, and mutates and returns the instance it was given.
        /// AlumnoID and PeriodoID must be set beforehand, as mpObtenerAlumnosMatriculadosPorGrupo
        /// does.
        /// </summary>
        public ENTAlumno mpAsignarDatosPolizaAlumno(List<ENTGetPolizaAlumno_Result> _DatosPoliza, ENTAlumno _Alumno)
        {

            // PeriodoID is compared directly here, without the Int16 conversion used in the list
            // overload; rows with 888 still pass regardless of the period.
            List<ENTGetPolizaAlumno_Result> _ListaFiltradaPoliza = _DatosPoliza.Where(x => x.AlumnoID == _Alumno.AlumnoID && (x.PeriodoID == 888 || x.PeriodoID <= _Alumno.PeriodoID)).OrderBy(x => x.PeriodoID).ToList();
            if (_ListaFiltradaPoliza.Count > 0)
            {
                List<ENTGetPolizaAlumno_Result> _ListaSoloPoliza = _ListaFiltradaPoliza.Where(x => x.MateriaID != null).OrderBy(x => x.PeriodoID).ToList();

                if (_ListaSoloPoliza.Count > 0)
                {
                    // A latest subject row with no certificate leaves both fields untouched.
                    if (_ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroCertificado != null)
                    {
                        _Alumno.NroPolizaCertificado = _ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroPoliza + "-" + _ListaSoloPoliza[_ListaSoloPoliza.Count - 1].NroCertificado;
                        _Alumno.EstadoCertificadoPoliza = "Aprobado";
                    }
                }
                else
                {
                    List<ENTGetPolizaAlumno_Result> _ListaSoloSolicitud = _ListaFiltradaPoliza.Where(x => x.MateriaID == null).OrderBy(x => x.PeriodoID).ToList();

                    if (_ListaSoloSolicitud.Count > 0)
                    {
                        // Example: two rows without MateriaID at periods 10 and 12, with the
                        // student at period 12, select the period-12 row.
                        _Alumno.NroPolizaCertificado = _ListaSoloSolicitud[_ListaSoloSolicitud.Count - 1].NroPoliza + "-" + _ListaSoloSolicitud[_ListaSoloSolicitud.Count - 1].NroCertificado;
                        _Alumno.EstadoCertificadoPoliza = "Solicitado";
                    }
                    else
                    {
                        _Alumno.EstadoCertificadoPoliza = "No se encontró registro.";
                    }
                }
            }
            else
            {
                // No row for this student passes the period rule.
                _Alumno.EstadoCertificadoPoliza = "No se encontró registro.";
            }

            return _Alumno;
        }
    }
}
