/*
 * Holds lookup tables in static DataTable fields shared across the process and hands them out by
 * enTabla value. mpRecuperarDatosMemoria returns the cached table and, as a side effect, sets the
 * static pCampoAMostrar and pCampoAGuardar to the columns to display and to store when an item is
 * chosen. Because those names live in shared static fields, a caller must read them right after
 * the call, before another call replaces them. The tables are only read here, so they must be
 * filled before they are requested, or null comes back.
 */
using System.Data;
using PeldeZa;
using System.ComponentModel;
using Mapster;

namespace AppNeg
{
    //Clase para manejar data en la memoria
    public class CNDatosMemoria
    {

        #region Clase para sacar data a las memoria

        /// <summary>
        /// Backing fields for the two column names. They keep whatever the last matching case of
        /// mpRecuperarDatosMemoria assigned.
        /// </summary>
        private static string _CampoAMostrar;
        private static string _CampoAGuardar;

        [Category("PELRENOR Propiedades"), Description("Contiene Contiene el campo de la consulta que se desplegará.[Si se llena la propiedad pDataTable no es correcto llenar esta propiedad]")]
        public static string pCampoAMostrar { get => _CampoAMostrar; set => _CampoAMostrar = value; }
        [Category("PELRENOR Propiedades"), Description("Contiene Contiene el campo de la consulta que se guardará a hora de elegir un item en la lista.[Si se llena la propiedad pDataTable no es correcto llenar esta propiedad]")]
        public static string pCampoAGuardar { get => _CampoAGuardar; set => _CampoAGuardar = value; }

        /// <summary>
        /// Each table is a static reference shared by every caller. A field that was never assigned
        /// is null and is returned as null.
        /// </summary>
        public static DataTable dtTipoPlan;
        public static DataTable dtMateria;
        public static DataTable dtRolesUsuario;
        public static DataTable dtCarrera;
        public static DataTable dtPersonal;
        public static DataTable dtRolesSinDocente;
        public static DataTable dtTipoCarrera;
        public static DataTable dtCuentas;
        public static DataTable dtProveedorClienteAll;
        public static DataTable dtTipoMatricula;
        public static DataTable dtEstadoMateria;
        public static DataTable dtPeriodo;
        public static DataTable dtPeriodosAbiertos;
        public static DataTable dtPeriodosCerrados;
        public static DataTable dtTurno;
        public static DataTable dtTurnoSolo;
        public static DataTable dtAula;
        public static DataTable dtDocente;
        public static DataTable dtProfesiones;
        public static DataTable dtDocumentos;
        public static DataTable dtDepartamento;
        public static DataTable dtEstadosActivo;
        public static DataTable dtDirigidoA;
        public static DataTable dtTipoPreguntaEncuesta;
        public static DataTable dtTipoLlenadoNotas;
        public static DataTable dtUnidades;
        public static DataTable dtDsctoPromedio;
        public static DataTable dtNotasALlenar;
        public static DataTable dtAsistenciaAlumno;
        public static DataTable dtRoles;
        public static DataTable dtSucursales;
        public static DataTable dtHoras;
        public static DataTable dtPlanCurricular;
        public static DataTable dtTipoDocumentoPersonas;
        public static DataTable dtTipoTramite;

        /// <summary>
        /// Maps each enTabla value to a cached table and to its display and value columns. Cases
        /// that return null or break leave pCampoAMostrar and pCampoAGuardar untouched, so they
        /// still hold the previous call's names. For example, asking for Periodo and then Roles
        /// returns null while pCampoAMostrar is still NombrePeriodo.
        /// </summary>
        public static DataTable mpRecuperarDatosMemoria(enTabla Opcion)
        {
            switch (Opcion)
            {
                // SinTabla, CarreraPensun and CursosYOtros return null at once, and the cases that
                // break reach the same null below.
                case enTabla.SinTabla:
                    return null;
                case enTabla.Periodo:
                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";
                    return dtPeriodo;
                case enTabla.PeriodosAbiertos:
                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";
                    return dtPeriodosAbiertos;
                case enTabla.PeriodosCerrados:
                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";
                    return dtPeriodosCerrados;
                case enTabla.TipoPlan:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoPlanID";
                    return dtTipoPlan;
                case enTabla.CarreraAll:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CarreraID";
                    return dtCarrera;
                case enTabla.CarreraPensun:
                    return null;
                case enTabla.CursosYOtros:
                    return null;
                case enTabla.Turno:
                    pCampoAMostrar = "Rotulo";
                    pCampoAGuardar = "TurnoID";
                    return dtTurno;
                case enTabla.TurnoSolo:
                    pCampoAMostrar = "Rotulo";
                    pCampoAGuardar = "TurnoID";
                    return dtTurnoSolo;
                // Aula displays RotuloSede, while most other tables here display Rotulo or
                // Descripcion.
                case enTabla.Aula:
                    pCampoAMostrar = "RotuloSede";
                    pCampoAGuardar = "AulaID";
                    return dtAula;
                case enTabla.TablasGenericas:
                    break;
                case enTabla.TipoGestionCarrera:
                    break;
                case enTabla.Profesiones:
                    pCampoAMostrar = "Rotulo";
                    pCampoAGuardar = "ProfesionID";
                    return dtProfesiones;
                case enTabla.Departamento:
                    pCampoAMostrar = "Rotulo";
                    pCampoAGuardar = "DepartamentoID";
                    return dtDepartamento;
                case enTabla.SemestreTodos:
                    break;
                case enTabla.TiposMateria:
                    break;
                case enTabla.EstadosActivo:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "EstadoID";
                    return dtEstadosActivo;
                case enTabla.DirigidoA:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "DirigidoAID";
                    return dtDirigidoA;
                case enTabla.TipoLlenadoNotas:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoLlenadoNotaID";
                    return dtTipoLlenadoNotas;
                case enTabla.Unidades:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "UnidadID";
                    return dtUnidades;
                case enTabla.AsistenciaAlumno:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "AsistenciaAlumnoID";
                    return dtAsistenciaAlumno;
                case enTabla.EstadoMateria:
                    break;
                case enTabla.HorasDictadas:
                    break;
                case enTabla.SeccionesAZ:
                    break;
                case enTabla.Roles:
                    break;
                case enTabla.Sucursales:
                    pCampoAMostrar = "Rotulo";
                    pCampoAGuardar = "SucursalID";
                    return dtSucursales;
                // Horas displays RotuloClave and stores HoraID.
                case enTabla.Horas:
                    pCampoAMostrar = "RotuloClave";
                    pCampoAGuardar = "HoraID";
                    return dtHoras;
                case enTabla.Dias:
                    break;
                // TipoEspecialidad is served from dtTipoCarrera, with EspecialidadID as the stored
                // column.
                case enTabla.TipoEspecialidad:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "EspecialidadID";
                    return dtTipoCarrera;
                // PlanCurricular displays NombreCarreraPensum and stores PlanID.
                case enTabla.PlanCurricular:
                    pCampoAMostrar = "NombreCarreraPensum";
                    pCampoAGuardar = "PlanID";
                    return dtPlanCurricular;
                case enTabla.TipoDocumentoPersonas:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocumentoPersonas;
                case enTabla.TipoTramite:
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoTramiteID";
                    return dtTipoTramite;
                default:
                    break;
            }
            // Reached by every case that breaks and by any enTabla value not listed, so an unknown
            // option yields null instead of an error.
            return null;
        }

        #endregion
    }
}
