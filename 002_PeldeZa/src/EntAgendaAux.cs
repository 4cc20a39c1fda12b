/*
 * Holds one flat row that combines numeric identifiers with parallel text fields, such as
 * CarreraID beside NombreCarrera and DocenteID beside NombreDocente. Every property is an
 * unchecked pass-through to its field. Nothing fills a Nombre field from its ID or rejects a
 * mismatched pair, and each value starts at its type's own zero, null or DateTime.MinValue. The ID
 * fields use byte, short or int, so values copied in must fit those ranges.
 */
using System;


namespace PeldeZa
{
    using System;
    
    public class EntAgendaAux
    {
        private int _PlanEstudiosDetalleID;
        private short _PeriodoID;
        private short _CarreraID;
        /// <summary>
        /// SemestreID, TurnoID, SemanaID, DiaID and SesionID are bytes holding 0 to 255. An int
        /// source value needs a cast, and in an unchecked context 256 would wrap to 0.
        /// </summary>
        private Byte _SemestreID;
        private Byte _TurnoID;
        /// <summary>
        /// SeccionID and AulaID are strings, unlike the other IDs, so they default to null rather
        /// than 0 and compare by text, not by number.
        /// </summary>
        private string _SeccionID;
        private short _MateriaID;
        private int _DocenteID;
        private Byte _SemanaID;
        private Byte _DiaID;
        /// <summary>
        /// Fecha defaults to DateTime.MinValue and is stored independently of SemanaID and DiaID.
        /// No code here derives one from the other or checks that they agree.
        /// </summary>
        private DateTime _Fecha;
        private Byte _SesionID;
        private string _AulaID;
        /// <summary>
        /// Each Nombre field is free text set separately from its ID. Changing an ID leaves the old
        /// text in place until the caller overwrites it as well.
        /// </summary>
        private string _NombreCarrera;
        private string _NombreSemestre;
        private string _NombreTurno;
        private string _NombreSeccion;
        private string _NombreMateria;
        private string _NombreDocente;
        private string _NombreSemana;
        private string _NombreDia;
        private string _NombreSesionHora;
        private string _NombreAula;
    
        public EntAgendaAux()
        {
        }

        #region Propiedades

        public int PlanEstudiosDetalleID
        {
            get { return _PlanEstudiosDetalleID; }
            set { _PlanEstudiosDetalleID = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public int DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }

        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }

        public byte DiaID
        {
            get { return _DiaID; }
            set { _DiaID = value; }
        }

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }

        public string AulaID
        {
            get { return _AulaID; }
            set { _AulaID = value; }
        }

        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }

        public string NombreSemestre
        {
            get { return _NombreSemestre; }
            set { _NombreSemestre = value; }
        }

        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }

        public string NombreSeccion
        {
            get { return _NombreSeccion; }
            set { _NombreSeccion = value; }
        }

        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }

        public string NombreDocente
        {
            get { return _NombreDocente; }
            set { _NombreDocente = value; }
        }

        public string NombreSemana
        {
            get { return _NombreSemana; }
            set { _NombreSemana = value; }
        }

        public string NombreDia
        {
            get { return _NombreDia; }
            set { _NombreDia = value; }
        }

        public string NombreSesionHora
        {
            get { return _NombreSesionHora; }
            set { _NombreSesionHora = value; }
        }

        public string NombreAula
        {
            get { return _NombreAula; }
            set { _NombreAula = value; }
        }
        #endregion
    }
}
