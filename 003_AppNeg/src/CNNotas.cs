/*
 * Builds grade data for one student and period: a default list of evaluation units sized by the
 * career or a system setting, and the student's per-unit grade rows with career, period, status
 * descriptions and attendance filled in. mpObtenerNotasPorAlumno takes rows from
 * mpObtenerNotasGeneralesCalculadas and replaces each subject's status with the one from the
 * enrollment lookup. It then copies one subject row's attendance and final grade onto every unit
 * row of that subject, removes duplicates and spreads a rounded general average across each
 * enrollment. Every helper object is built on the AppSession held by this instance.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public partial class CNNotas
    {
        /// <summary>
        /// Backing store for the appSession property, which the constructor sets and every helper
        /// object created in the methods receives.
        /// </summary>
        private AppSession sessionStore;
        public List<ENTGetListaAlumnos_Result> gMailsAlumnos;
        public List<ENTGetNotasAlumnosGen_Result> gMateriasDocentesDeActas = new List<ENTGetNotasAlumnosGen_Result>();
        public List<ENTGetNotasAlumnosGen_Result> gMateriasDeActas = new List<ENTGetNotasAlumnosGen_Result>();
        public List<ENTGetNotasAlumnosGen_Result> gAlumnosDeActas = new List<ENTGetNotasAlumnosGen_Result>();
        public bool lEncontroRegistro;

        public CNNotas(AppSession sessionApp)
        {
            appSession     = sessionApp;
            // Clearing the session's error messages here means any error messages already in the
            // session are removed before this instance runs.
            appSession.ErrorMsg.Clear();
        }

        public AppSession appSession
        {
            get { return sessionStore; }
            set { sessionStore = value; }
        }

        /// <summary>
        /// Unit count comes from the system default when carreraID is 0 or the career lookup
        /// returns null, otherwise from the career's CantUnidadesXDefecto. A count of 3 gives IDs 1
        /// to 3 named "Unidad 01" to "Unidad 03", and a count of 0 gives an empty list.
        /// </summary>
        public List<ENTUnidad> mpObtenerUnidadesStandar(short carreraID)
        {
            ENTUnidad oUnidadENT;
            int i, iCantidadDefault;

            CNSistema oCNSistema = new CNSistema(appSession);

            iCantidadDefault = 0;

            if (carreraID == 0)
            {
                iCantidadDefault = Convert.ToInt32(oCNSistema.cgCantidadUnidadesXDefecto);                
            }
            else
            {
                CNCarrera oCNCarrera = new CNCarrera(appSession);
                ENTGetCarrera_Result oENTCarrera = oCNCarrera.mpObtenerCarreraXIDBD(carreraID);

                if (oENTCarrera != null)
                {
                    iCantidadDefault = oENTCarrera.CantUnidadesXDefecto;
                }
                else
                {
                    iCantidadDefault = Convert.ToInt32(oCNSistema.cgCantidadUnidadesXDefecto);
                }
            }

            List<ENTUnidad> aListado = new List<ENTUnidad>();

            for ( i = 0; i < iCantidadDefault; i++)
            {
                oUnidadENT = new ENTUnidad();
                // Convert.ToByte throws OverflowException once i+1 passes 255, so counts above 255
                // make this method fail.
                oUnidadENT.UnidadID     = Convert.ToByte( i+1 );

                // EmpresaID is compared with the enum value formatted as two digits, so an enum
                // value of 3 must match the string "03".
                if (appSession.EmpresaID == ((int)CEnums.enEmpresa.encolegios).ToString("00"))
                {
                    oUnidadENT.NombreUnidad = "Trimestre 0" + oUnidadENT.UnidadID.ToString();
                }
                else
                {
                    oUnidadENT.NombreUnidad = "Unidad 0" + oUnidadENT.UnidadID.ToString();
                }
                aListado.Add(oUnidadENT);
            }
            return aListado;
        }


        /// <summary>
        /// Mp Obtener Notas Por alumno
        /// </summary>
        public List<ENTGetNotasAlumnosGen_Result> mpObtenerNotasPorAlumno(short periodoID, short carreraID, int alumnoID)
        {
            // Each row returned is one unit grade of one subject for the student, later enriched
            // and deduplicated in place.
            List<ENTGetNotasAlumnosGen_Result> aResultado;
            List<ENTGetMateriasMatriculadasAlumno_Result> aMateriasMat;
            CNCarrera oCNCarrera;
            CNMatricula oCNMatricula = new CNMatricula(appSession);
            oCNCarrera               = new CNCarrera(appSession);
            CNPeriodo oCNPeriodo     = new CNPeriodo(appSession);
            CNTablaGenerica oCNTabGen= new CNTablaGenerica(appSession);
            HardData oHardData       = new HardData();

            // The career list must hold at least one row and the period lookup must not return
            // null, because both are read without checks when rows are filled below.
            List<ENTGetCarrera_Result> aCarreras = oCNCarrera.mpObtenerCarrerasXIDBD(carreraID);
            List<ENTTGEN> aListadoEstadoMateria = oHardData.mpObtenerEstadoMateria();
            ENTPeriodo oPeriodoENT = oCNPeriodo.mpObtenerPeriodoPorID(periodoID);

            int iNotaMinAprobatoria = oCNCarrera.mpObtenerNotaMinimaAprobatoria(carreraID);

            aResultado = mpObtenerNotasGeneralesCalculadas(periodoID, 0, carreraID, 0, 0, string.Empty, alumnoID, 0, null, null, null, null, CNEnumeraciones.enTipoReporte.enReportePorAlumno, null, null, iNotaMinAprobatoria);

            // Rows whose EstadoMateriaID matches no CampoID in the status table keep their
            // existing description.
            foreach (var item in aResultado)
            {
                // SingleOrDefault throws if two status entries share the same CampoID.
                ENTTGEN oENTTGEN = aListadoEstadoMateria.Where(x => x.CampoID == item.EstadoMateriaID).SingleOrDefault();

                if (oENTTGEN != null)
                {
                    item.DescripcionEstadoMateria = oENTTGEN.Descripcion;
                }
            }

            string sCadena = string.Empty;
            var aMaterias  = aResultado.GroupBy(x => x.MateriaID).Select(y => y.FirstOrDefault()).ToList();

            foreach (var item in aMaterias)
            {
                // Subjects 5 and 8 build "5|8|", and the trailing pipe is cut below to leave "5|8"
                // for the enrollment lookup.
                sCadena = sCadena + item.MateriaID.ToString() + "|";
            }
            // With no grade rows the lookup and fill steps are skipped, and the grouping below
            // then works on an empty list.
            if (sCadena != string.Empty)
            {
                sCadena = sCadena.Substring(0, sCadena.Length - 1);

                aMateriasMat = oCNMatricula.mpMateriasMatriculadas(periodoID, carreraID, 0, alumnoID, sCadena);

                foreach (var item in aMateriasMat)
                {
                    var lstMateria = aResultado.Where(p => p.MateriaID == item.MateriaID);

                    foreach (var itemMat in lstMateria)
                    {
                        // The subject status from the enrollment lookup overrides the one computed
                        // with the grades, for every unit row of that subject, and its description
                        // is refreshed to match it.
                        itemMat.EstadoMateriaID = item.EstadoMateriaID;
                        ENTTGEN oENTTGENMat = aListadoEstadoMateria.Where(x => x.CampoID == itemMat.EstadoMateriaID).SingleOrDefault();
                        if (oENTTGENMat != null)
                        {
                            itemMat.DescripcionEstadoMateria = oENTTGENMat.Descripcion;
                        }
                    }
                }

                var aListaUnidades = aResultado.GroupBy(x => x.NotaUnidad).Select(g => g.FirstOrDefault()).OrderBy(y => y.NotaUnidad);

                foreach (var aUnidad in aListaUnidades.ToList())
                {
                    var matusAp = aResultado.Where(x => x.NotaUnidad == aUnidad.NotaUnidad).OrderBy(y => y.OrdenClase);

                    foreach (var itemmaxMat in matusAp)
                    {
                        itemmaxMat.NotaUnidad = aUnidad.NotaUnidad;
                    }
                }
               
                /*  PASO 01: SE OBTIENEN LAS MATERIAS CON SUS NOTAS  */

                foreach (var materia in aResultado.GroupBy(x => x.MateriaID).Select(y => y.FirstOrDefault()).OrderBy(z => z.OrdenClase).ToList())
                {
                    // GroupBy keeps first-occurrence order, so the row used as materia is the
                    // first row of that subject in aResultado, and its attendance and final grade
                    // are copied onto every row of that subject.
                    var aMatNotasxUnidad = aResultado.Where(p => p.MateriaID == materia.MateriaID);

                    foreach (var aItem in aMatNotasxUnidad.ToList())
                    {
                        aItem.NombreCarrera = aCarreras[0].NombreCarrera;
                        aItem.NombrePeriodo = oPeriodoENT.NombrePeriodo;

                        // Withdrawn enrollments show blank attendance percentages instead of the
                        // subject's values.
                        if (aItem.EstadoMatriculaID == CNEnumeraciones.enEstadoSolicitudMatricula.Retirado)
                        {
                            aItem.PorcentajeAsistencia   = string.Empty;
                            aItem.PorcentajeInasistencia = string.Empty;
                        }
                        else
                        {
                            aItem.PorcentajeAsistencia   = materia.PorcentajeAsistencia;
                            aItem.PorcentajeInasistencia = materia.PorcentajeInasistencia;
                        }                       
                        aItem.NotaFinal = materia.NotaFinal;
                    }
                }
            }

            // One row is kept per section, subject, unit, names and attendance pair. OrderBy is
            // stable, so the second sort orders by UnidadID while rows with the same unit keep
            // their OrdenClase order.
            aResultado = aResultado.GroupBy(element => new { element.SeccionID, element.MateriaID, element.UnidadID, element.NombreCarrera, element.NombreUnidad, element.PorcentajeAsistencia, element.PorcentajeInasistencia })
                                   .Select(y => y.FirstOrDefault())
                                   .OrderBy(z => z.OrdenClase)
                                   .OrderBy(z => z.UnidadID)
                                   .ToList();

            // Rows whose PromedioGeneral is 0 are left out, so they cannot supply the average that
            // is written back.
            var aNewList =
                from r in aResultado.GroupBy(x => new { x.UnidadID, x.MateriaID, x.NotaFinal }).Select(y => y.FirstOrDefault()).OrderBy(z => z.UnidadID).ToList()
                where r.PromedioGeneral != 0
                group r by new { r.SeccionID, r.MatriculaID, r.AlumnoID, r.NotaFinal, r.NombresAlumno } into p
                select p.FirstOrDefault();

            // Each chosen row's average, rounded to one decimal with Math.Round's default to-even
            // rule (7.25 becomes 7.2), is written to every row of the same MatriculaID. If several
            // chosen rows share a MatriculaID, the last one processed sets the value.
            foreach (var p in aNewList.ToList())
            {
                var lstAux = aResultado.Where(x => x.MatriculaID == p.MatriculaID);

                foreach (var item in lstAux)
                {
                    item.PromedioGeneral = Math.Round(p.PromedioGeneral,1);
                }
            }

            return aResultado;
        }
    }
}
