/*
 * Holds one HorarioAca header together with two child lists, HorarioAcaDetalle and
 * HorarioAcaFechaDetalle. The constructor creates both lists empty, so children can be added to a
 * new instance straight away; everything else is a plain stored value. The children carry their
 * own HorarioAcaID and a HorarioAca back-reference, and nothing here sets those when a child is
 * added.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class HorarioAca
    {
        private Int16 _horarioAcaID;
        private String _nombreHorario;
        /// <summary>
        /// The two range dates are nullable, while FechaAlta and FechaUltMod below are not and read
        /// as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime? _fechaInicio;
        private DateTime? _fechaFin;
        private DateTime _fechaAlta;
        private DateTime _fechaUltMod;
        private Int32 _usuarioAltaID;
        private Int32 _usuarioModID;
        private Int16 _sucursalID;
        private String _empresaID;
        private List<HorarioAcaDetalle> _horarioAcaDetalle;
        private List<HorarioAcaFechaDetalle> _horarioAcaFechaDetalle; 
        
        public HorarioAca()
        {
            // Assigns through the properties rather than the fields. This has the same effect here
            // because the setters only store the value.
            HorarioAcaDetalle = new List<HorarioAcaDetalle>();
            HorarioAcaFechaDetalle = new List<HorarioAcaFechaDetalle>();
        }
        
        public Int16 HorarioAcaID
        {
            get { return _horarioAcaID; }
            set { _horarioAcaID = value; }
        }

        public String NombreHorario
        {
            get { return _nombreHorario; }
            set { _nombreHorario = value; }
        }

        public DateTime? FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }

        public DateTime? FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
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
        /// The setter accepts any list, including null, and replaces the one the constructor
        /// created.
        /// </summary>
        public List<HorarioAcaDetalle> HorarioAcaDetalle
        {
            get { return _horarioAcaDetalle; }
            set { _horarioAcaDetalle = value; }
        }
        public List<HorarioAcaFechaDetalle> HorarioAcaFechaDetalle
        {
            get { return _horarioAcaFechaDetalle; }
            set { _horarioAcaFechaDetalle = value; }
        }
    }
}
