/*
 * Holds one HorarioAcaFechaFeriado row: a SesionID with a SesionFeriado flag for one
 * HorarioAcaFechaDetalle, plus audit fields and an optional back-reference to that row. Properties
 * store values as assigned, and the type has no child collection.
 */
using System;

namespace PeldeZa
{
    public class HorarioAcaFechaFeriado
    {
        private Int32 _horarioAcaFechaFeriadoID;
        /// <summary>
        /// Holds the value that matches HorarioAcaFechaDetalle.HorarioFechaDetalleID, with the same
        /// name and type. It is kept apart from the HorarioAcaFechaDetalle reference below and is
        /// not updated when that reference is set.
        /// </summary>
        private Int32 _horarioFechaDetalleID;
        private Byte _sesionID;
        private Boolean _sesionFeriado;
        /// <summary>
        /// These audit dates are non-nullable and read as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _fechaAlta;
        private DateTime _fechaUltMod;
        private Int32 _usuarioAltaID;
        private Int32 _usuarioModID;
        private Int16 _sucursalID;
        private String _empresaID;

        private HorarioAcaFechaDetalle _horarioAcaFechaDetalle;

        public Int32 HorarioAcaFechaFeriadoID
        {
            get { return _horarioAcaFechaFeriadoID; }
            set { _horarioAcaFechaFeriadoID = value; }
        }

        public Int32 HorarioFechaDetalleID
        {
            get { return _horarioFechaDetalleID; }
            set { _horarioFechaDetalleID = value; }
        }

        public Byte SesionID
        {
            get { return _sesionID; }
            set { _sesionID = value; }
        }

        /// <summary>
        /// Defaults to false, so a row created without setting it reads as a session without the
        /// flag.
        /// </summary>
        public Boolean SesionFeriado
        {
            get { return _sesionFeriado; }
            set { _sesionFeriado = value; }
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
        public HorarioAcaFechaDetalle HorarioAcaFechaDetalle
        {
            get { return _horarioAcaFechaDetalle; }
            set { _horarioAcaFechaDetalle = value; }
        }
    }
}
