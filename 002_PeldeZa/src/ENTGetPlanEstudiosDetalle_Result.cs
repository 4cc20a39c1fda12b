/*
 * Holds one flat record in private fields, each exposed through a plain get/set property, with no
 * validation attributes and no logic. Unlike the two sibling classes in this namespace, MateriaID
 * is a short and FechaCierreGrupo is a non-nullable DateTime. Values moved between these classes
 * therefore need a cast or a null check.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosDetalle_Result
    {
        private Int32 planestudiosdetalleid;
        private Int32 planestudiosid;
        private Int16 materiaid;
        private string nombremateria;
        private string colormateria;
        private Int32 docenteid;
        /// <summary>
        /// The Alt ID and name fields are separate storage. Setting DocenteID or
        /// NombreCompletoPersona leaves them unchanged, and the reverse holds too.
        /// </summary>
        private Int32 docenteIDAlt;
        private string nombrecompletopersona;
        private string nombrecompletopersonaAlt;
        /// <summary>
        /// Int16 fields hold -32768 to 32767. An unchecked cast from an int of 40000 wraps to
        /// -25536.
        /// </summary>
        private Int16 aulaid;
        private Int16 horassesion;
        /// <summary>
        /// Minutes are kept apart from hours and nothing normalises them, so 90 minutes stays 90
        /// rather than becoming 1 hour and 30.
        /// </summary>
        private Int16 minutossesion;
        /// <summary>
        /// HorasSemestre and HorasSemana are independent values. Neither is derived from the other
        /// or from the session length.
        /// </summary>
        private Int16 horassemestre;
        private Int16 horassemana;
        private string estadocursoid;
        private string motivocierreid;
        private bool cierreautomatico;
        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue rather than null. Assigning a
        /// DateTime? from the sibling classes needs .Value or a cast, which throws
        /// InvalidOperationException when that value is null.
        /// </summary>
        private DateTime fechacierregrupo;

        public Int32 PlanEstudiosDetalleID
        {
            get { return planestudiosdetalleid; }
            set { planestudiosdetalleid = value; }
        }

        public Int32 PlanEstudiosID
        {
            get { return planestudiosid; }
            set { planestudiosid = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaid; }
            set { materiaid = value; }
        }

        public string NombreMateria
        {
            get { return nombremateria; }
            set { nombremateria = value; }
        }

        public string ColorMateria
        {
            get { return colormateria; }
            set { colormateria = value; }
        }

        public Int32 DocenteID
        {
            get { return docenteid; }
            set { docenteid = value; }
        }
        public Int32 DocenteIDAlt
        {
            get { return docenteIDAlt; }
            set { docenteIDAlt = value; }
        }

        public string NombreCompletoPersona
        {
            get { return nombrecompletopersona; }
            set { nombrecompletopersona = value; }
        }

        public string NombreCompletoPersonaAlt
        {
            get { return nombrecompletopersonaAlt; }
            set { nombrecompletopersonaAlt = value; }
        }

        public Int16 AulaID
        {
            get { return aulaid; }
            set { aulaid = value; }
        }

        public Int16 HorasSesion
        {
            get { return horassesion; }
            set { horassesion = value; }
        }

        public Int16 MinutosSesion
        {
            get { return minutossesion; }
            set { minutossesion = value; }
        }

        public Int16 HorasSemestre
        {
            get { return horassemestre; }
            set { horassemestre = value; }
        }

        public Int16 HorasSemana
        {
            get { return horassemana; }
            set { horassemana = value; }
        }

        public string EstadoCursoID
        {
            get { return estadocursoid; }
            set { estadocursoid = value; }
        }

        public string MotivoCierreID
        {
            get { return motivocierreid; }
            set { motivocierreid = value; }
        }

        public bool CierreAutomatico
        {
            get { return cierreautomatico; }
            set { cierreautomatico = value; }
        }

        public DateTime FechaCierreGrupo
        {
            get { return fechacierregrupo; }
            set { fechacierregrupo = value; }
        }

    }
}
