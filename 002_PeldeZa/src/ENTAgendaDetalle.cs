/*
 * Carries one record's values and is linked to ENTAgenda only by the shared AgendaID number, with
 * no object reference or lookup held. All properties are simple get/set pairs over private fields,
 * with no validation and no derived values.
 */
using System;

namespace PeldeZa
{
    public class ENTAgendaDetalle
    {
        int _AgendaDetalleID;
        int _AgendaID;
        /// <summary>
        /// SemanaID is a byte, so an int above 255 wraps when cast unchecked: 260 becomes 4.
        /// </summary>
        byte _SemanaID;
        /// <summary>
        /// Nullable dates, where null means not set. Nothing checks that FechaFin is on or after
        /// FechaInicio.
        /// </summary>
        Nullable<DateTime> _FechaInicio;
        Nullable<DateTime> _FechaFin;
        /// <summary>
        /// A byte keeps CantHoras within 0 to 255. It is not derived from FechaInicio and FechaFin,
        /// so the two can disagree unless callers keep them consistent.
        /// </summary>
        byte _CantHoras;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        short _SucursalID;
        string _EmpresaID;
        public ENTAgendaDetalle()
        {

        }

        public int AgendaDetalleID
        {
            get { return _AgendaDetalleID; }
            set { _AgendaDetalleID = value; }
        }

        public int AgendaID
        {
            get { return _AgendaID; }
            set { _AgendaID = value; }
        }

        public byte SemanaID
        {
            get { return _SemanaID; }
            set { _SemanaID = value; }
        }

        public Nullable<DateTime> FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio= value; }
        }

        public Nullable<DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        public byte CantHoras
        {
            get { return _CantHoras; }
            set { _CantHoras = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
