/*
 * Builds the list of per-criterion grade report rows for a group (period, semester, program,
 * subject, shift and section), or for one student in it, as letter-graded rows. When the caller
 * passes no preloaded rows, grades come from the "Proc_Registro_Notas_Reportes" stored procedure
 * on the connection picked by appSession.EmpresaID. Student, teacher and subject details are then
 * fetched in batches by ID list and joined in memory, and study-plan dates and module titles are
 * attached to each row. When preloaded rows are passed, they are only filtered to the requested
 * group. In both cases, when the system setting for older grades is "1", rows from a second stored
 * procedure are appended before the list is returned.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using PeldeZa;
using System.Runtime.ConstrainedExecution;
using CPE;



namespace AppNeg
{
    public partial class CNReportes
    {


        #region "- WorkFlow-Servicio de Registro Notas"

        

        #region "- Reportes Inicio Registro de Notas"
        //PROCEDIMIENTO QUE OBTIENE UN REPORTE DE NOTAS POR UNIDAD O POR TODO EL SEMESTRE 
        //DE UN ALUMNO SELECCIONADO- UTILIZADO PARA EL SISTEMA DE REPORTES


        public List<ENTGetNotasAlumnosGen_Result> mpObtenerNotasAlumnosAlumnoYGrupoGen(short _PeriodoID, byte _SemestreID, 
                                                                                        short _CarreraID, short _MateriaID,
                                                                                        byte _TurnoID, string _SeccionID,
                                                                                        int _AlumnoID, byte _UnidadID,
                                                                                        List<ENTGetNotasAlumnosGen_Result> _RegistroNotasCompleto,
                                                                                        CNEnumeraciones.enTipoReporte _TipoReporte)

        {
            //USUARIO Y PAPPSESSION
            CNSistema oCNSistema = new CNSistema(this.appSession);
            // Each helper receives the same appSession, so all lookups run against the same
            // company and connection.
            CNPlanEstudios oCNPlanEstudios = new CNPlanEstudios(this.appSession);
            CNNotasDetalle oCNNotasDetalle = new CNNotasDetalle(this.appSession);
            CNPensunDetalleCiclo oCNPensunDetalleCiclo = new CNPensunDetalleCiclo(this.appSession);
            CNPersonal oCNPersonal = new CNPersonal(this.appSession);
            CNMateria oCNMateria = new CNMateria(this.appSession);
            CNAlumno oCNAlumno = new CNAlumno(this.appSession);
            CNCarrera oCNCarrera = new CNCarrera(this.appSession);
            CNCriterioNota oCNCriterioNota = new CNCriterioNota(this.appSession);
            CNTablaGenerica oCNTablaGenerica = new CNTablaGenerica(this.appSession);


            // Reused for every output row; a new instance is created on each pass, so rows already
            // in the list share no state.
            ENTGetNotasAlumnosGen_Result _oResult;

            // The only list returned; either branch below fills it, and the older-grades block can
            // append to it.
            List<ENTGetNotasAlumnosGen_Result> _ListResult = new List<ENTGetNotasAlumnosGen_Result>();
            List<ENTGetRegistroNotasAll_Result> _ListRegistroNotas = new List<ENTGetRegistroNotasAll_Result>();

            // A null or empty preloaded list means the data is read from the database; any
            // non-empty list skips every query in this branch.
            if (_RegistroNotasCompleto == null || _RegistroNotasCompleto.Count == 0 )
            {

            // Dapper maps each anonymous-object property to a stored-procedure parameter of the
            // same name, so these names must match the procedure's parameters.
            var _param = new
            {
                PeriodoID = _PeriodoID,
                SemestreID = _SemestreID,
                CarreraID = _CarreraID,
                MateriaID = _MateriaID,
                TurnoID = _TurnoID,
                SeccionID = _SeccionID,
                AlumnoID = _AlumnoID,
                UnidadID = _UnidadID,
                EmpresaID = appSession.EmpresaID
            };
            using (var _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Dapper opens the closed connection for the query and closes it afterwards; the
                // using block disposes it once the whole branch finishes, after the batch lookups
                // below have run.
                _ListRegistroNotas = _Connection.Query<ENTGetRegistroNotasAll_Result>("Proc_Registro_Notas_Reportes", _param, commandType: CommandType.StoredProcedure).ToList();

                 // A per-unit report keeps only rows whose EstadoID equals the Activo value; other
                 // report types keep every row the procedure returns.
                 if (_TipoReporte == CNEnumeraciones.enTipoReporte.Unidad)
                 {
                     _ListRegistroNotas = _ListRegistroNotas.Where(obj => obj.EstadoID == (int)CNEnumeraciones.enEstado.Activo).ToList();
                }


                    // Only the first element of this result is read later, for the program name
                    // and for the fallback module title.
                    List<ENTGetCarrera_Result> _LisCarrerasGenerico = oCNCarrera.mpObtenerCarrerasXIDBD(_CarreraID);
                // Grouping by AlumnoID and taking the first row gives one row per distinct
                // student, so each ID appears once in the list sent to the batch student lookup.
                List<ENTGetRegistroNotasAll_Result> ListPersonas = _ListRegistroNotas.GroupBy(obj => obj.AlumnoID).Select(obj => obj.First()).OrderBy(obj => obj.AlumnoID).ToList();
                string LlAlumnosID = string.Empty;

                foreach (ENTGetRegistroNotasAll_Result objPersona in ListPersonas)
                {
                    // Builds a delimited ID list; with students 5 and 9 it reads "5", separator,
                    // "9", separator, before the trim below.
                    LlAlumnosID = LlAlumnosID + objPersona.AlumnoID.ToString() + clsCPECadenas.cteValSeparadorCadenas;
                }
                if (LlAlumnosID != string.Empty)
                {
                    // Removes exactly one character, so the trailing separator is dropped only
                    // while the separator constant is a single character.
                    LlAlumnosID = LlAlumnosID.Substring(0, LlAlumnosID.Length - 1);
                }

                List<TalreNia.uspGetAlumnosXIDMultiple_Result> ListAllAlumnos;

                // An empty ID list skips the lookup and uses an empty list, so no student details
                // are filled in below.
                if (LlAlumnosID != string.Empty)
                {
                    ListAllAlumnos = oCNAlumno.mpObtenerAlumnosXIDMultiple(LlAlumnosID);
                }
                else
                {
                    ListAllAlumnos = new List<TalreNia.uspGetAlumnosXIDMultiple_Result>();
                }


                //SE OBTIENE TODOS LOS DATOS DE LOS CRITERIOS PARA EL GRUPO ACTUAL


                if (_AlumnoID > 0)
                {
                    List<ENTGetRegistroNotasAll_Result> _ListaCriteriosExistentes;

                    // Keeps one row per teacher, ordered by RegistroNotasID, so only one
                    // RegistroNotasID for each teacher goes into the criteria lookup.
                    _ListaCriteriosExistentes = _ListRegistroNotas.GroupBy(obj => obj.DocenteID).Select(obj => obj.First()).OrderBy(obj => obj.RegistroNotasID).ToList();

                    string _stbRegistroNotasID = string.Empty;

                    foreach (ENTGetRegistroNotasAll_Result _objTem in _ListaCriteriosExistentes)
                    {
                        _stbRegistroNotasID = _stbRegistroNotasID + _objTem.RegistroNotasID.ToString() + clsCPECadenas.cteValSeparadorCadenas;
                    }
                    if (_stbRegistroNotasID != string.Empty)
                    {
                        // Same single-character trim as the student ID list above.
                        _stbRegistroNotasID = _stbRegistroNotasID.Substring(0, _stbRegistroNotasID.Length - 1);
                    }

                    List<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result> _listaTodosCriterios;

                    if (_stbRegistroNotasID != string.Empty)
                    {
                        _listaTodosCriterios = oCNCriterioNota.mpObtenerCriteriosXRegistroNotaIDMultiple(_stbRegistroNotasID);
                    }
                    else
                    {
                        _listaTodosCriterios = new List<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result>();
                    }



                    // The list grows inside this loop, so the existence check and the count below
                    // also see placeholders added in earlier passes.
                    foreach (ENTGetCriterioNotaXRegistroNotasIDMultiple_Result _ObjTemporal in _listaTodosCriterios)
                    {
                        // A criterion becomes a new row only when no loaded grade row shares its
                        // RegistroNotasID and CriterioID, so criteria that already have grades are
                        // never added twice.
                        if (_ListRegistroNotas.Where(obj => obj.RegistroNotasID == _ObjTemporal.RegistroNotasID && obj.CriterioID == _ObjTemporal.CriterioID).ToList().Count == 0)
                        {
                            // The placeholder copies the group keys and criterion data from the
                            // criterion row, but takes its AlumnoID from the parameter; grade and
                            // weight fields keep their defaults.
                            ENTGetRegistroNotasAll_Result _objNuevoRegistroNotas = new ENTGetRegistroNotasAll_Result();

                            _objNuevoRegistroNotas.RegistroNotasID = _ObjTemporal.RegistroNotasID;
                            _objNuevoRegistroNotas.PeriodoID = _ObjTemporal.PeriodoID;
                            _objNuevoRegistroNotas.CarreraID = _ObjTemporal.CarreraID;
                            _objNuevoRegistroNotas.SemestreID = _ObjTemporal.SemestreID;
                            _objNuevoRegistroNotas.MateriaID = _ObjTemporal.MateriaID;
                            _objNuevoRegistroNotas.TurnoID = _ObjTemporal.TurnoID;
                            _objNuevoRegistroNotas.SeccionID = _ObjTemporal.SeccionID;
                            _objNuevoRegistroNotas.DocenteID = _ObjTemporal.DocenteID;
                            _objNuevoRegistroNotas.AlumnoID = _AlumnoID;
                            _objNuevoRegistroNotas.TipoCriterioID = _ObjTemporal.TipoCriterioID;
                            _objNuevoRegistroNotas.UnidadID = _ObjTemporal.UnidadID;
                            _objNuevoRegistroNotas.CriterioID = _ObjTemporal.CriterioID;
                            _objNuevoRegistroNotas.DescripcionCriterio = _ObjTemporal.DescripcionCriterio;
                            // The position is the number of rows already holding this CriterioID
                            // plus one; with three such rows the new row gets 4, and a second
                            // placeholder for the same criterion would get 5.
                            int _intcantCriterios = Convert.ToInt32(_ListRegistroNotas.Where(obj => obj.CriterioID == _ObjTemporal.CriterioID).Count() + 1);
                            _objNuevoRegistroNotas.CantidadCriterios = _intcantCriterios;
                            _ListRegistroNotas.Add(_objNuevoRegistroNotas);
                        }
                    }


                }

                // Loaded with subject ID 0 and matched to each row by MateriaID later, to supply
                // dates, section alias and the study-plan cycle.
                List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> _ListaPlanEstudios = oCNPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(_PeriodoID, _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID);
                // Cycle titles, looked up by PensunDetalleCicloID when building the module title.
                List<ENTGetPensunDetalleCicloAll_Result> _lisPensun = oCNPensunDetalleCiclo.mpObtenerNombreEtapaAll();


                //FUNCION PARA OBTENER LOS DATOS DE LOS DOCENTES Y PERSONAL ADMINSITRATIVO
                List<ENTGetRegistroNotasAll_Result> ListDocente = _ListRegistroNotas.GroupBy(obj => obj.DocenteID).Select(obj => obj.First()).OrderBy(obj => obj.DocenteID).ToList();
                string LlDocentes = string.Empty;

                foreach (ENTGetRegistroNotasAll_Result objDocente in ListDocente)
                {
                    LlDocentes = LlDocentes + objDocente.DocenteID.ToString() + clsCPECadenas.cteValSeparadorCadenas;
                }
                if (LlDocentes != string.Empty)
                {
                    // Same single-character trim of the trailing separator.
                    LlDocentes = LlDocentes.Substring(0, LlDocentes.Length - 1);
                }

                List<ENTGetPersonasXIDMultiple_Result> ListAllDocente;
                if (LlDocentes != string.Empty)
                {
                    ListAllDocente = oCNPersonal.mpObtenerPersonasXIDMultiple(LlDocentes);
                }
                else
                {
                    ListAllDocente = new List<ENTGetPersonasXIDMultiple_Result>();
                }




                //FUNCION PARA OBTENER LOS DATOS DE LAS MATERIAS
                List<ENTGetRegistroNotasAll_Result> ListMaterias = _ListRegistroNotas.GroupBy(obj => obj.MateriaID).Select(obj => obj.First()).OrderBy(obj => obj.MateriaID).ToList();
                string LlMaterias = string.Empty;

                foreach (ENTGetRegistroNotasAll_Result objMateria in ListMaterias)
                {
                    LlMaterias = LlMaterias + objMateria.MateriaID.ToString() + clsCPECadenas.cteValSeparadorCadenas;
                }
                if (LlMaterias != string.Empty)
                {
                    LlMaterias = LlMaterias.Substring(0, LlMaterias.Length - 1);
                }

                List<ENTGetMateriasXIDMultiple_Result> ListAllMaterias;
                if (LlMaterias != string.Empty)
                {
                    // When no rows were loaded the list stays empty, and subject name, competence
                    // and type are left unset on every row.
                    ListAllMaterias = oCNMateria.mpObtenerMateriasXIDMultiple(LlMaterias);
                }
                else
                {
                    ListAllMaterias = new List<ENTGetMateriasXIDMultiple_Result>();
                }


                // Each grade row, real or placeholder, produces exactly one output row; the
                // lookups below only enrich it.
                foreach (ENTGetRegistroNotasAll_Result objRegistroNotas in _ListRegistroNotas)
                {
                    _oResult = new ENTGetNotasAlumnosGen_Result();   


                    // Enrollment, attendance and summary grade fields are filled with zero or
                    // empty values here; this method fills none of them.
                    _oResult.OrdenRegistro = 0;
                    // This tag is what the preloaded-list branch below filters on, so rows built
                    // here pass that filter when the list is passed back in.
                    _oResult.TipoCalificacion = "LETRAS";
                    _oResult.RegistroNotasID = objRegistroNotas.RegistroNotasID;



                    _oResult.NombreCarrera = _LisCarrerasGenerico[0].NombreCarrera;

                        // SingleOrDefault throws when more than one match exists, so each
                        // PersonalID must appear at most once in the teacher lookup result; with
                        // no match the teacher name stays unset.
                        var _objPersonal = ListAllDocente.Where(obj => obj.PersonalID == objRegistroNotas.DocenteID).SingleOrDefault();
                        if (_objPersonal != null)
                        {
                            _oResult.NombresDocente = _objPersonal.NombreCompletoPersonal;
                        }

                    _oResult.PeriodoID = Convert.ToInt16(objRegistroNotas.PeriodoID);
                    _oResult.SemestreID = Convert.ToByte(objRegistroNotas.SemestreID);
                    _oResult.CarreraID = Convert.ToInt16(objRegistroNotas.CarreraID);
                    _oResult.MateriaID = Convert.ToInt16(objRegistroNotas.MateriaID);
                    _oResult.TurnoID = Convert.ToByte(objRegistroNotas.TurnoID);
                    _oResult.SeccionID = objRegistroNotas.SeccionID;
                    // Convert.ToInt32 turns a null boxed value into 0.
                    _oResult.CantidadUnidades = Convert.ToInt32(objRegistroNotas.CantidadUnidades); 
                    _oResult.MatriculaID = 0;
                    _oResult.CondicionMatriculaID = string.Empty;
                    _oResult.DescripcionCondicionMatricula = string.Empty;
                    _oResult.EstadoMatriculaID = string.Empty;
                    _oResult.DescripcionEstadoMatricula = string.Empty;
                    _oResult.EstadoMateriaID = objRegistroNotas.EstadoMateriaID;
                    _oResult.DescripcionEstadoMateria = string.Empty;




                        // Student fields, AlumnoID included, are set only when the student is
                        // found in the batch result; otherwise they keep their defaults.
                        var _objAlumno = ListAllAlumnos.Where(obj => obj.AlumnoID == objRegistroNotas.AlumnoID).SingleOrDefault();
                        if (_objAlumno != null)
                        {
                            _oResult.AlumnoID =  Convert.ToInt32( objRegistroNotas.AlumnoID);
                            _oResult.CodReferencia= _objAlumno.CodReferencia;
                            _oResult.NroDocumento= _objAlumno.NroDocumento;
                            _oResult.Edad = 0;
                            // The full name is paternal surname, maternal surname and given names,
                            // each trimmed and joined by single spaces.
                            _oResult.NombresAlumno=  _objAlumno.ApellidoPaterno.Trim() + " " + _objAlumno.ApellidoMaterno.Trim() + " " + _objAlumno.Nombres.Trim();
                            _oResult.Sexo = _objAlumno.Sexo;
                            // Convert.ToDateTime returns DateTime.MinValue when the value is null.
                            _oResult.FechaNacimiento =  Convert.ToDateTime(_objAlumno.FechaNacimiento);
                        }

               
               

                        // As with teachers, each MateriaID must appear at most once in the subject
                        // result for SingleOrDefault to succeed.
                        var _objMateria = ListAllMaterias.Where(obj => obj.MateriaID == objRegistroNotas.MateriaID).SingleOrDefault();
                        if (_objMateria != null)
                        {
                            _oResult.NombreMateria = _objMateria.NombreMateria;
                            _oResult.NombreCapacidadTerminal = _objMateria.NombreCapacidadTerminal;
                            _oResult.CreditosMateria = 0;
                            _oResult.TipoMateriaID = _objMateria.TipoMateriaID;
                    }

                    // NotaCargada keeps the raw stored grade; the string grade fields below are
                    // left empty.
                    _oResult.NotaCargada = Convert.ToDecimal(objRegistroNotas.Nota);
                    _oResult.Nota = "";
                    _oResult.NotaPCAReal = "";
                    _oResult.NotaPCA = "";
                    _oResult.NotaPromedio = "";
                    _oResult.NotaRecuperacion = "";
                    _oResult.NotaUnidadReal = "";
                    _oResult.NotaUnidad = "";
                    _oResult.NotaPromedioUnidades = "";
                    _oResult.NotaSubsanacion = "";
                    _oResult.NotaFinal = "";
                    _oResult.PorcentajeAsistencia = "";
                    _oResult.PorcentajeInasistencia = "";
                    _oResult.TotalClases = 0;
                    _oResult.CantAsistencias = 0;
                    _oResult.CantInasistencias = 0;
                    _oResult.CantTardanzas = 0;
                    _oResult.TotalRetirados = 0;
                    _oResult.NotaLetras = "";
                    _oResult.CriterioID =Convert.ToInt32( objRegistroNotas.CriterioID);
                    _oResult.OrdenID = Convert.ToByte(objRegistroNotas.OrdenID);
                    _oResult.UnidadID =Convert.ToByte( objRegistroNotas.UnidadID);
                    _oResult.OrdenID = Convert.ToByte(objRegistroNotas.OrdenID);
                    _oResult.DescripcionCriterio = objRegistroNotas.DescripcionCriterio;
                    _oResult.PesoCriterio =Convert.ToByte(objRegistroNotas.PesoCriterio);
                    _oResult.TipoCriterioID = objRegistroNotas.TipoCriterioID;
                    _oResult.DescripcionTipoCriterio = string.Empty;
                    _oResult.OrdenTipoCriterio = 0;
                    _oResult.PesoTipoCriterio =Convert.ToByte(objRegistroNotas.PesoTipoCriterio);
                    // The weighted grade is the grade times the criterion weight divided by 100; a
                    // grade of 16 with weight 25 gives 16 × 25 / 100 = 4.
                    _oResult.NotaCalculada = Convert.ToDecimal( ((objRegistroNotas.Nota * Convert.ToDecimal(objRegistroNotas.PesoCriterio))) / 100);
                    _oResult.CantidadCriterios= Convert.ToInt32(objRegistroNotas.CantidadCriterios);
                    _oResult.PesoUnidad =Convert.ToByte(objRegistroNotas.PesoUnidad); ;

                    // Only the first matching plan row is used; with no match, the period dates,
                    // section alias and module title stay unset.
                    var _objTemporal = _ListaPlanEstudios.Where(obj => obj.MateriaID == objRegistroNotas.MateriaID).ToList();
                    if (_objTemporal.Count > 0)
                    {
                        _oResult.PeriodoInicio = _objTemporal[0].FechaInicio;
                        _oResult.PeriodoFin = _objTemporal[0].FechaFin;
                        _oResult.AliasSeccion = _objTemporal[0].AliasSeccion;
                        // The module title comes from the cycle linked to the plan row; when no
                        // cycle matches, the program's plan description plus the semester number
                        // is used, for example the description followed by " 3" for semester 3.
                        var _objTemporal2 = _lisPensun.Where(obj => obj.PensunDetalleCicloID == _objTemporal[0].PensunDetCicloID).ToList();
                        if (_objTemporal2.Count > 0)
                        {
                            _oResult.TituloModulo = _objTemporal2[0].Titulo;
                        }
                        else
                        {
                            _oResult.TituloModulo = _LisCarrerasGenerico[0].DescriTipoPlanAux + " " + objRegistroNotas.SemestreID.ToString();
                        }
                    }
                    // Added even when none of the lookups matched, so the row count equals the
                    // number of grade rows.
                    _ListResult.Add(_oResult);
                }


            }
            }
            else
            {
                // This filter ignores AlumnoID and UnidadID, so every letter-graded row of the
                // group is returned, whichever student or unit was requested.
                _ListResult = _RegistroNotasCompleto.Where(obj => obj.PeriodoID == _PeriodoID &&
                                                                 obj.CarreraID == _CarreraID &&
                                                                 obj.SemestreID == _SemestreID &&
                                                                 obj.MateriaID == _MateriaID &&
                                                                 obj.TurnoID == _TurnoID &&
                                                                 obj.SeccionID == _SeccionID &&
                                                                 obj.TipoCalificacion == "LETRAS"


                                                                 ).ToList();
            }


            #region "Registro Notras Actuales - Semestres Antiguos"

            // Checked after either branch, so legacy rows are added both to freshly queried
            // results and to filtered preloaded ones.
            if (oCNSistema.cgConsultaNotasAntiguas == "1")
                {
                    List<ENTGetNotasAlumnosXCompetencias_Result> _lisResultCompetencias = new List<ENTGetNotasAlumnosXCompetencias_Result>();

                    using (var _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Opened explicitly here; the query runs on this open connection and
                        // disposal closes it.
                        _Connection.Open();
                        var _param = new
                        {
                            PeriodoID = _PeriodoID,
                            SemestreID = _SemestreID,
                            CarreraID = _CarreraID,
                            MateriaID = _MateriaID,
                            TurnoID = _TurnoID,
                            SeccionID = _SeccionID,
                            AlumnoID = _AlumnoID,
                            UnidadID = _UnidadID,
                            EmpresaID = appSession.EmpresaID
                        };

                        // Sent the same parameters as the first procedure, including AlumnoID,
                        // UnidadID and EmpresaID.
                        _lisResultCompetencias = _Connection.Query<ENTGetNotasAlumnosXCompetencias_Result>("Proc_Obtiene_Notas_Alumnos_Competencias", _param, commandType: CommandType.StoredProcedure).ToList();

                    }

                    // Each legacy row is copied field by field into the common result type and
                    // appended after the rows built or filtered above.
                    foreach (ENTGetNotasAlumnosXCompetencias_Result resultTemp in _lisResultCompetencias)
                    {
                        ENTGetNotasAlumnosGen_Result _oClone = new ENTGetNotasAlumnosGen_Result();
                        _oClone.AlumnoID = resultTemp.AlumnoID;
                        _oClone.CantidadCriterios = resultTemp.CantidadCriterios;
                        _oClone.CarreraID = resultTemp.CarreraID;
                        _oClone.Condicion = resultTemp.Condicion;
                        _oClone.CondicionMatriculaID = resultTemp.CondicionMatriculaID;
                        _oClone.DescripcionCondicionMatricula = resultTemp.DescripcionCondicionMatricula;
                        _oClone.CriterioID = resultTemp.CriterioID;
                        _oClone.DescripcionCriterio = resultTemp.DescripcionCriterio;
                        _oClone.DescripcionEstadoMatricula = resultTemp.DescripcionEstadoMatricula;
                        _oClone.DescripcionTipoCriterio = resultTemp.DescripcionTipoCriterio;
                        _oClone.DocenteID = resultTemp.DocenteID;
                        _oClone.Edad = resultTemp.Edad;
                        _oClone.FechaNacimiento = resultTemp.FechaNacimiento;
                        _oClone.MateriaID = resultTemp.MateriaID;
                        _oClone.MatriculaID = resultTemp.MatriculaID;
                        _oClone.NombreMateria = resultTemp.NombreMateria;
                        _oClone.NombresAlumno = resultTemp.NombresAlumno;
                        _oClone.NombresDocente = resultTemp.NombresDocente;
                        // Numeric grades become strings here, unlike the rows built above, which
                        // leave these string fields empty.
                        _oClone.Nota = resultTemp.Nota.ToString();
                        _oClone.NotaCalculada = resultTemp.NotaCalculada;
                        _oClone.NotaCargada = resultTemp.NotaCargada;
                        _oClone.NotaFinal = resultTemp.NotaFinal.ToString();
                        // NotaPCA goes through Convert.ToDecimal before formatting, so a null
                        // value becomes "0" instead of an empty string.
                        _oClone.NotaPCA = (Convert.ToDecimal(resultTemp.NotaPCA)).ToString();
                        _oClone.NotaUnidad = resultTemp.NotaUnidad.ToString();
                        _oClone.NroDocumento = resultTemp.NroDocumento;
                        // Convert.ToByte throws OverflowException for values outside 0 to 255, so
                        // order and weight values must fit a byte.
                        _oClone.OrdenID = Convert.ToByte(resultTemp.OrdenID);
                        _oClone.OrdenRegistro = resultTemp.OrdenRegistro;
                        _oClone.OrdenTipoCriterio = Convert.ToByte(resultTemp.OrdenTipoCriterio);
                        _oClone.PeriodoFin = resultTemp.PeriodoFin;
                        _oClone.PeriodoID = resultTemp.PeriodoID;
                        _oClone.PeriodoInicio = resultTemp.PeriodoInicio;
                        _oClone.PesoCriterio = Convert.ToByte(resultTemp.PesoCriterio);
                        _oClone.PesoTipoCriterio = Convert.ToByte(resultTemp.PesoTipoCriterio);
                        _oClone.PesoUnidad = Convert.ToByte(resultTemp.PesoUnidad);
                        _oClone.PorcentajeAsistencia = resultTemp.PorcentajeAsistencia.ToString();
                        _oClone.RegistroNotasID = Convert.ToInt32(resultTemp.RegistroNotasID);
                        _oClone.SeccionID = resultTemp.SeccionID;
                        _oClone.SemestreID = resultTemp.SemestreID;
                        _oClone.Sexo = resultTemp.Sexo;
                        // The calification type is copied as given, so legacy rows can carry a
                        // type other than "LETRAS".
                        _oClone.TipoCalificacion = (resultTemp.TipoCalificacion);
                        _oClone.TipoCriterioID = resultTemp.TipoCriterioID;
                        _oClone.TituloModulo = resultTemp.TituloModulo;
                        _oClone.TurnoID = resultTemp.TurnoID;
                        _oClone.UnidadID = Convert.ToByte(resultTemp.UnidadID);
                        _ListResult.Add(_oClone);
                    }
                }

                #endregion


                // The result can be empty when no grade rows matched and the older-grades setting
                // is not "1".
                return _ListResult;
        }


        #endregion




        #endregion

    }
}
