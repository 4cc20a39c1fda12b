/*
 * Carries one reserva record linked to a tramite, an alumno, a carrera, a payment plan and an
 * ingreso. It holds an optional start and end date, a decimal amount, free-text notes, a status
 * code and audit values. Each property reads and writes its own field directly, with no checks and
 * no derived values. Unset fields fall back to the defaults of their types.
 */
using System;

namespace PeldeZa
{
    public class ENTTramiteReserva
    {
        #region "Definicion de Campo"
        private System.Int32 _ReservaID;
        private System.Int32 _TramiteID;
        private System.Int32 _AlumnoID;
        /// <summary>
        /// CarreraID is an Int16 and defaults to 0. Values outside -32768 to 32767 cannot be held.
        /// </summary>
        private System.Int16 _CarreraID;
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so either can be absent. Nothing checks that
        /// FechaInicio comes before FechaFin, so callers reading them must handle null and any
        /// ordering.
        /// </summary>
        private System.Nullable<System.DateTime> _FechaInicio;
        private System.Nullable<System.DateTime> _FechaFin;
        /// <summary>
        /// PlanPagoID and IngresoID are Int32 and cannot be null. An unset link reads 0, and a
        /// caller must treat 0 as "not linked".
        /// </summary>
        private System.Int32 _PlanPagoID;
        private System.Int32 _IngresoID;
        /// <summary>
        /// MontoReserva is a Decimal and defaults to 0m. No sign or range is enforced, so negative
        /// amounts are accepted.
        /// </summary>
        private System.Decimal _MontoReserva;
        private System.String _Observaciones;
        private System.String _EstadoID;
        private System.DateTime _FechaAlta;
        private System.DateTime _FechaUltMod;
        /// <summary>
        /// The audit user IDs are Int32, matching the other reserva-era entities here. An unset
        /// value reads 0.
        /// </summary>
        private System.Int32 _UsuarioAltaID;
        private System.Int32 _UsuarioModID;
        private System.Int16 _SucursalID;
        private System.String _EmpresaID;
        #endregion

        #region "Definicion de Propiedad"
        public System.Int32 ReservaID
        {
            get { return _ReservaID; }
            set { _ReservaID = value; }
        }
        public System.Int32 TramiteID
        {
            get { return _TramiteID; }
            set { _TramiteID = value; }
        }
        public System.Int32 AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public System.Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        public System.Int32 PlanPagoID
        {
            get { return _PlanPagoID; }
            set { _PlanPagoID = value; }
        }
        public System.Int32 IngresoID
        {
            get { return _IngresoID; }
            set { _IngresoID = value; }
        }
        public System.Decimal MontoReserva
        {
            get { return _MontoReserva; }
            set { _MontoReserva = value; }
        }
        public System.String Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public System.String EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public System.Int32 UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public System.Int32 UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public System.Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public System.String EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        #endregion
        /// <summary>
        /// Nothing is initialised, so a fresh instance has null dates and text and zero numbers.
        /// </summary>
        public ENTTramiteReserva()
        {
        }
    }
}
