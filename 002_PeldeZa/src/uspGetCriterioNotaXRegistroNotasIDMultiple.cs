/*
 * Holds the same criterion fields as the ID-based criterion class, plus PeriodoID, SemestreID,
 * CarreraID, MateriaID, TurnoID, SeccionID and DocenteID, in one mutable object. Every property is
 * a plain get/set over its own private field, so values pass through unchanged. Construction sets
 * nothing, and callers populate the properties afterwards in any order. The two classes are
 * separate types with no shared base, so a change to one field list is not reflected in the other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCriterioNotaXRegistroNotasIDMultiple
    {
        private Int32 criterioID;
        private Int32 registroNotasID;
        /// <summary>
        /// Int16 holds -32768 to 32767, so PeriodoID, CarreraID, MateriaID, InstrumentoID and
        /// SucursalID are narrower than the Int32 IDs such as CriterioID and DocenteID.
        /// </summary>
        private Int16 periodoID;
        /// <summary>
        /// SemestreID, TurnoID, UnidadID, OrdenID and both Peso fields are Byte, limited to 0 to
        /// 255.
        /// </summary>
        private Byte semestreID;
        private Int16 carreraID;
        private Int16 materiaID;
        private Byte turnoID;
        /// <summary>
        /// SeccionID is a string, unlike the numeric IDs around it, so it defaults to null rather
        /// than 0 and compares by text.
        /// </summary>
        private String seccionID;
        private Int32 docenteID;
        private Byte unidadID;
        private Byte ordenID;
        private String descripcionCriterio;
        private Byte pesoCriterio;
        private String tipoCriterioID;
        private Byte pesoTipoCriterio;
        /// <summary>
        /// This is the only nullable field. Null means no value was set, and it stays null after
        /// construction.
        /// </summary>
        private Nullable<System.DateTime> fechaProgramada;
        private Int32 competenciaID;
        private Int32 capacidadID;
        private Int32 indicadorID;
        private Int16 instrumentoID;
        private Int16 sucursalID;
        private String empresaID;

        /// <summary>
        /// The constructor is empty, so a new instance has 0 in every numeric field and null in
        /// every string and in FechaProgramada.
        /// </summary>
        public uspGetCriterioNotaXRegistroNotasIDMultiple()
        {
        }

        public Int32 CriterioID
        {
            get { return criterioID; }
            set { criterioID = value; }
        }

        public Int32 RegistroNotasID
        {
            get { return registroNotasID; }
            set { registroNotasID = value; }
        }

        public Int16 PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

        public Byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

        public Int16 CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

        public Int16 MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public Byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

        public String SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

        public Int32 DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public Byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }

        public Byte OrdenID
        {
            get { return ordenID; }
            set { ordenID = value; }
        }

        public String DescripcionCriterio
        {
            get { return descripcionCriterio; }
            set { descripcionCriterio = value; }
        }

        public Byte PesoCriterio
        {
            get { return pesoCriterio; }
            set { pesoCriterio = value; }
        }

        public String TipoCriterioID
        {
            get { return tipoCriterioID; }
            set { tipoCriterioID = value; }
        }

        public Byte PesoTipoCriterio
        {
            get { return pesoTipoCriterio; }
            set { pesoTipoCriterio = value; }
        }

        public Nullable<System.DateTime> FechaProgramada
        {
            get { return fechaProgramada; }
            set { fechaProgramada = value; }
        }

        public Int32 CompetenciaID
        {
            get { return competenciaID; }
            set { competenciaID = value; }
        }

        public Int32 CapacidadID
        {
            get { return capacidadID; }
            set { capacidadID = value; }
        }

        public Int32 IndicadorID
        {
            get { return indicadorID; }
            set { indicadorID = value; }
        }

        public Int16 InstrumentoID
        {
            get { return instrumentoID; }
            set { instrumentoID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }
}
