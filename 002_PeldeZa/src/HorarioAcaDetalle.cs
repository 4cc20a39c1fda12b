/*
 * Holds one HorarioAcaDetalle row: a day and session slot with start and end times, audit fields,
 * and an optional back-reference to its HorarioAca. All properties store values as assigned,
 * without checks.
 */
using System;

namespace PeldeZa
{
    public class HorarioAcaDetalle
    {
        private Int32 _horarioAcaDetalleID;
        /// <summary>
        /// Int16 to match HorarioAca.HorarioAcaID. It is not synchronized with the HorarioAca
        /// reference below, so the two can disagree if only one of them is set.
        /// </summary>
        private Int16 _horarioAcaID;
        private Byte _diaID;
        private String _tipoSesionID;
        /// <summary>
        /// Byte, the same type as HorarioAcaFechaFeriado.SesionID, so a value can pass between them
        /// without conversion; its range is 0–255.
        /// </summary>
        private Byte _sesionID;
        private TimeSpan _horaInicio;
        private TimeSpan _horaFin;
        private DateTime _fechaAlta;
        private DateTime _fechaUltMod;
        private Int32 _usuarioAltaID;
        private Int32 _usuarioModID;
        private Int16 _sucursalID;
        private String _empresaID;

        private HorarioAca _horarioAca;

        public Int32 HorarioAcaDetalleID
        {
            get { return _horarioAcaDetalleID; }
            set { _horarioAcaDetalleID = value; }
        }

        public Int16 HorarioAcaID
        {
            get { return _horarioAcaID; }
            set { _horarioAcaID = value; }
        }

        public Byte DiaID
        {
            get { return _diaID; }
            set { _diaID = value; }
        }

        public String TipoSesionID
        {
            get { return _tipoSesionID; }
            set { _tipoSesionID = value; }
        }

        public Byte SesionID
        {
            get { return _sesionID; }
            set { _sesionID = value; }
        }

        /// <summary>
        /// Nothing checks HoraInicio against HoraFin, so an end earlier than the start is stored as
        /// given.
        /// </summary>
        public TimeSpan HoraInicio
        {
            get { return _horaInicio; }
            set { _horaInicio = value; }
        }

        public TimeSpan HoraFin
        {
            get { return _horaFin; }
            set { _horaFin = value; }
        }

        public DateTime FechaAlta
        {
            get { return _fechaAlta; }
            set { _fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _fechaUltMod; }
            set { _fechaUltMod = value; }
        }

        public Int32 UsuarioAltaID
        {
            get { return _usuarioAltaID; }
            set { _usuarioAltaID = value; }
        }

        public Int32 UsuarioModID
        {
            get { return _usuarioModID; }
            set { _usuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }

        public String EmpresaID
        {
            get { return _empresaID; }
            set { _empresaID = value; }
        }
        /// <summary>
        /// Setting this does not add the row to HorarioAca.HorarioAcaDetalle. If both directions
        /// are set, the two objects reference each other, so any walk of the object graph that
        /// follows both links has to guard against cycles.
        /// </summary>
        public HorarioAca HorarioAca
        {
            get { return _horarioAca; }
            set { _horarioAca = value; }
        }
    }
}
