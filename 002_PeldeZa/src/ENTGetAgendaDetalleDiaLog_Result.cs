/*
 * Holds one record as a mutable object made only of get/set properties over private backing
 * fields, with no constructor, validation or computed members. It carries a scheduled side
 * (FechaProgramada, AulaIDProgramada) and a confirmed side (FechaConfirmada, AulaIDConfirmada),
 * plus text for the assigned and confirming persons and an ID for the modifying one. Nothing here
 * keeps these values consistent with each other.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAgendaDetalleDiaLog_Result
    {
        private Int16 _PeriodoID;
        public Int16 PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        private Int16 _CarreraID;
        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        private string _NombreCarrera;
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        private byte _SemestreID;
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        private Int16 _MateriaID;
        public Int16 MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        private string _NombreMateria;
        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
        private byte _TurnoID;
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        private string _NombreTurno;
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        private string _SeccionID;
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        private string _AliasSeccion;
        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { _AliasSeccion = value; }
        }
        private byte _SemanaID;
        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }
        private byte _SesionID;
        public byte SesionID
        {
            get { return _SesionID; }
            set { _SesionID = value; }
        }
        private Int32 _TemaID;
        public Int32 TemaID
        {
            get { return _TemaID; }
            set { _TemaID = value; }
        }
        private string _NombreTema;
        public string NombreTema
        {
            get { return _NombreTema; }
            set { _NombreTema = value; }
        }
        /// <summary>
        /// Nullable, unlike FechaConfirmada. A null here means no date was supplied, so reads of
        /// .Value must check HasValue first.
        /// </summary>
        private Nullable<System.DateTime> _FechaProgramada;
        public Nullable<System.DateTime> FechaProgramada
        {
            get { return _FechaProgramada; }
            set { _FechaProgramada = value; }
        }
        /// <summary>
        /// Stored as Int16, while AulaIDConfirmada is a string. Comparing the two needs a
        /// conversion: a value of 12 here has to be matched against the text "12".
        /// </summary>
        private Int16 _AulaIDProgramada;
        public Int16 AulaIDProgramada
        {
            get { return _AulaIDProgramada; }
            set { _AulaIDProgramada = value; }
        }
        private string _AulaIDConfirmada;
        public string AulaIDConfirmada
        {
            get { return _AulaIDConfirmada; }
            set { _AulaIDConfirmada = value; }
        }
        private Int32 _DocenteID;
        public Int32 DocenteID
        {
            get { return _DocenteID; }
            set { _DocenteID = value; }
        }
        /// <summary>
        /// Non-nullable, so an unassigned value reads as DateTime.MinValue rather than null.
        /// Callers must test for that value to detect a missing confirmation date.
        /// </summary>
        private DateTime _FechaConfirmada;
        public DateTime FechaConfirmada
        {
            get { return _FechaConfirmada; }
            set { _FechaConfirmada = value; }
        }
        /// <summary>
        /// An int that defaults to 0 when never assigned. Zero therefore cannot be told apart from
        /// an unset value.
        /// </summary>
        private Int32 _PersonaIDModificacion;
        public Int32 PersonaIDModificacion
        {
            get { return _PersonaIDModificacion; }
            set { _PersonaIDModificacion = value; }
        }
        /// <summary>
        /// SinConfirmar and ConfirmadoSN are independent free-text fields. Neither is derived from
        /// the other, and nothing here stops them from contradicting each other.
        /// </summary>
        private string _SinConfirmar;
        public string SinConfirmar
        {
            get { return _SinConfirmar; }
            set { _SinConfirmar = value; }
        }
        private string _ConfirmadoSN;
        public string ConfirmadoSN
        {
            get { return _ConfirmadoSN; }
            set { _ConfirmadoSN = value; }
        }
        private string _Referencia;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        private string _Observaciones;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        private string _PersonaAsignada;
        public string PersonaAsignada
        {
            get { return _PersonaAsignada; }
            set { _PersonaAsignada = value; }
        }
        private string _PersonaConfirmante;
        public string PersonaConfirmante
        {
            get { return _PersonaConfirmante; }
            set { _PersonaConfirmante = value; }
        }
    }
}
