/*
 * Holds one HorarioAcaFechaDetalle row tied to a HorarioAca. It has a date, week and group keys, a
 * FeriadoSN flag with MotivoFeriado text, audit fields, and a list of HorarioAcaFechaFeriado
 * children. The constructor creates that child list empty; every other member simply stores what
 * is assigned. Links in both directions, through HorarioAcaID and the HorarioAca reference, must
 * be set by the caller.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class HorarioAcaFechaDetalle
    {
        /// <summary>
        /// Same name and Int32 type as HorarioAcaFechaFeriado.HorarioFechaDetalleID, which is the
        /// value a child row holds to match this row.
        /// </summary>
        private Int32 _horarioFechaDetalleID;
        private Int16 _horarioAcaID;
        private Int16 _grupoFechaID;
        /// <summary>
        /// Nullable, so a row may exist with no date; code that orders or groups rows by Fecha must
        /// handle null.
        /// </summary>
        private DateTime? _fecha;
        private Int16 _semanaID;
        private Boolean _feriadoSN;
        private String _motivoFeriado;
        private DateTime _fechaAlta;
        private DateTime _fechaUltMod;
        private Int32 _usuarioAltaID;
        private Int32 _usuarioModID;
        private Int16 _sucursalID;
        private String _empresaID;
        private HorarioAca _horarioAca;
        private List<HorarioAcaFechaFeriado> _horarioAcaFechaFeriado;

        /// <summary>
        /// Creates the child list so that HorarioAcaFechaFeriado is non-null on a new instance
        /// until a caller assigns null through the setter.
        /// </summary>
        public HorarioAcaFechaDetalle()
        {
            HorarioAcaFechaFeriado = new List<HorarioAcaFechaFeriado>();
        }

        public Int32 HorarioFechaDetalleID
        {
            get { return _horarioFechaDetalleID; }
            set { _horarioFechaDetalleID = value; }
        }

        public Int16 HorarioAcaID
        {
            get { return _horarioAcaID; }
            set { _horarioAcaID = value; }
        }

        public Int16 GrupoFechaID
        {
            get { return _grupoFechaID; }
            set { _grupoFechaID = value; }
        }

        public DateTime? Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        public Int16 SemanaID
        {
            get { return _semanaID; }
            set { _semanaID = value; }
        }

        /// <summary>
        /// FeriadoSN and MotivoFeriado are independent: setting the flag neither requires nor
        /// clears the text.
        /// </summary>
        public Boolean FeriadoSN
        {
            get { return _feriadoSN; }
            set { _feriadoSN = value; }
        }

        public String MotivoFeriado
        {
            get { return _motivoFeriado; }
            set { _motivoFeriado = value; }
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
        /// Not synchronized with HorarioAcaID, and not added to HorarioAca.HorarioAcaFechaDetalle
        /// when set.
        /// </summary>
        public HorarioAca HorarioAca
        {
            get { return _horarioAca; }
            set { _horarioAca = value; }
        }
        public List<HorarioAcaFechaFeriado> HorarioAcaFechaFeriado
        {
            get { return _horarioAcaFechaFeriado; }
            set { _horarioAcaFechaFeriado = value; }
        }
    }
}
