/*
 * Holds one row tied to an ENTPracticaCampo only through the PracticaCampoID value, which matches
 * the property of the same name there. No object reference or check keeps the two in step, so a
 * row can name an id that has no matching record. All fields start at type defaults, so AsistioSN
 * reads false and Nota reads 0 until set.
 */
using System;

namespace PeldeZa
{
    public class ENTPracticaCampoDetalle
    {
        private int _PracticaCampoDetalleID;
        private int _PracticaCampoID;
        private int _AlumnoID;
        /// <summary>
        /// Orden is a byte, so positions run from 0 to 255. Nothing here stops two rows from
        /// sharing the same Orden value.
        /// </summary>
        private byte _Orden;
        private string _TicketNro;
        /// <summary>
        /// Nota is a plain decimal with no bounds, so fractional, negative and very large values
        /// are all accepted.
        /// </summary>
        private decimal _Nota;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        /// <summary>
        /// A plain bool cannot express "not recorded". An unset row reads false, the same as an
        /// explicit false.
        /// </summary>
        private bool _AsistioSN;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPracticaCampoDetalle()
        { }

        public int PracticaCampoDetalleID
        {
            get { return _PracticaCampoDetalleID; }
            set { _PracticaCampoDetalleID = value; }
        }
        public int PracticaCampoID
        {
            get { return _PracticaCampoID; }
            set { _PracticaCampoID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public byte Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        public string TicketNro
        {
            get { return _TicketNro; }
            set { _TicketNro = value; }
        }
        public decimal Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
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
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public bool AsistioSN
        {
            get { return _AsistioSN; }
            set { _AsistioSN = value; }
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
