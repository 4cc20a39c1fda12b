/*
 * Carries one criterion record as a mutable object. A parameterless constructor creates it with
 * every field at its type default, and each public property reads or writes exactly one private
 * field with no checks or conversions. Callers fill the properties one by one after construction
 * and can read them back in any order. No property depends on another, so nothing keeps
 * CriterioID, RegistroNotasID, the Peso values or FechaProgramada consistent with one another.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetCriterioNotaXIDMultiple
    {
        private Int32 criterioID;
        private Int32 registroNotasID;
        /// <summary>
        /// Byte fields such as UnidadID, OrdenID, PesoCriterio and PesoTipoCriterio accept only 0
        /// to 255. A value like 300 cannot be assigned without a cast, and an unchecked cast would
        /// store 44.
        /// </summary>
        private Byte unidadID;
        private Byte ordenID;
        private String descripcionCriterio;
        private Byte pesoCriterio;
        private String tipoCriterioID;
        private Byte pesoTipoCriterio;
        /// <summary>
        /// Nullable, so a missing date is kept as null (HasValue false) rather than as
        /// DateTime.MinValue, and readers must check before using Value.
        /// </summary>
        private Nullable<System.DateTime> fechaProgramada;
        private Int32 competenciaID;
        private Int32 capacidadID;
        private Int32 indicadorID;
        private Int16 instrumentoID;
        private Int16 sucursalID;
        private String empresaID;

        /// <summary>
        /// Leaves the integers at 0, the strings at null and FechaProgramada at null, so an unset
        /// ID cannot be told apart from one set to 0.
        /// </summary>
        public uspGetCriterioNotaXIDMultiple()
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
