/*
 * Holds one row of marks for the AlumnoID under a RegistroNotasID. It has thirteen NP columns
 * followed by NPP, thirteen NC columns followed by NPC, then NPA, EXU, NTE, NPR and NPU, plus
 * audit, branch and company fields. Every accessor is a plain get/set, and no column is computed
 * from any other here. NPP, NPC and the later columns hold only what a caller stores in them.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroNotaDetalle
    {
        private int _RegistroNotaDetalleID;
        private int _RegistroNotaID;
        private int _AlumnoID;
        /// <summary>
        /// The marks are non-nullable decimals, so a column never filled reads as 0, the same as a
        /// real 0. Unlike Nota in ENTRegistroNotaConvalidacion and ENTRegistroNotaDetalleGen, there
        /// is no null to mark an empty mark.
        /// </summary>
        private decimal _NP1;
        private decimal _NP2;
        private decimal _NP3;
        private decimal _NP4;
        private decimal _NP5;
        private decimal _NP6;
        private decimal _NP7;
        private decimal _NP8;
        private decimal _NP9;
        private decimal _NP10;
        private decimal _NP11;
        private decimal _NP12;
        private decimal _NP13;
        /// <summary>
        /// NPP is stored, not derived. Changing any of NP1 to NP13 leaves NPP as it was until
        /// something assigns it again.
        /// </summary>
        private decimal _NPP;
        /// <summary>
        /// The NC block mirrors the NP block one for one, NC1 to NC13 followed by NPC, so code that
        /// walks one block by number can walk the other the same way.
        /// </summary>
        private decimal _NC1;
        private decimal _NC2;
        private decimal _NC3;
        private decimal _NC4;
        private decimal _NC5;
        private decimal _NC6;
        private decimal _NC7;
        private decimal _NC8;
        private decimal _NC9;
        private decimal _NC10;
        private decimal _NC11;
        private decimal _NC12;
        private decimal _NC13;
        /// <summary>
        /// Like NPP, NPC is not recomputed when NC1 to NC13 change.
        /// </summary>
        private decimal _NPC;
        /// <summary>
        /// NPA, EXU, NTE, NPR and NPU are independent stored values. No accessor logic ties them to
        /// the NP or NC blocks.
        /// </summary>
        private decimal _NPA;
        private decimal _EXU;
        private decimal _NTE;
        private decimal _NPR;
        private decimal _NPU;
        /// <summary>
        /// FechaAlta and FechaUltMod are not nullable and default to DateTime.MinValue. The class
        /// never sets or refreshes either one, so changing a mark leaves FechaUltMod as it was last
        /// assigned.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are strings that default to null, so a row built without
        /// audit users holds null rather than an empty string.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// SucursalID is a short, so values above 32767 cannot be stored. In an unchecked context,
        /// (short)40000 becomes -25536.
        /// </summary>
        private short _SucursalID;
        private string _EmpresaID;

        /// <summary>
        /// The ID properties use the plural "Notas" while their fields use "Nota", as in
        /// RegistroNotasDetalleID over _RegistroNotaDetalleID. Binding by property name must follow
        /// the public spelling.
        /// </summary>
        public int RegistroNotasDetalleID
        {
            get { return this._RegistroNotaDetalleID; }
            set { this._RegistroNotaDetalleID = value; }
        }
        public int RegistroNotasID
        {
            get { return this._RegistroNotaID; }
            set { this._RegistroNotaID = value; }
        }

        public int AlumnoID
        {
            get { return this._AlumnoID; }
            set { this._AlumnoID = value; }
        }

        public decimal NP1
        {
            get { return this._NP1; }
            set { this._NP1 = value; }
        }

        public decimal NP2
        {
            get { return this._NP2; }
            set { this._NP2 = value; }
        }

        public decimal NP3
        {
            get { return this._NP3; }
            set { this._NP3 = value; }
        }

        public decimal NP4
        {
            get { return this._NP4; }
            set { this._NP4 = value; }
        }

        public decimal NP5
        {
            get { return this._NP5; }
            set { this._NP5 = value; }
        }

        public decimal NP6
        {
            get { return this._NP6; }
            set { this._NP6 = value; }
        }

        public decimal NP7
        {
            get { return this._NP7; }
            set { this._NP7 = value; }
        }

        public decimal NP8
        {
            get { return this._NP8; }
            set { this._NP8 = value; }
        }

        public decimal NP9
        {
            get { return this._NP9; }
            set { this._NP9 = value; }
        }

        public decimal NP10
        {
            get { return this._NP10; }
            set { this._NP10 = value; }
        }

        public decimal NP11
        {
            get { return this._NP11; }
            set { this._NP11 = value; }
        }

        public decimal NP12
        {
            get { return this._NP12; }
            set { this._NP12 = value; }
        }

        public decimal NP13
        {
            get { return this._NP13; }
            set { this._NP13 = value; }
        }

        public decimal NPP
        {
            get { return this._NPP; }
            set { this._NPP = value; }
        }

        public decimal NC1
        {
            get { return this._NC1; }
            set { this._NC1 = value; }
        }

        public decimal NC2
        {
            get { return this._NC2; }
            set { this._NC2 = value; }
        }

        public decimal NC3
        {
            get { return this._NC3; }
            set { this._NC3 = value; }
        }

        public decimal NC4
        {
            get { return this._NC4; }
            set { this._NC4 = value; }
        }

        public decimal NC5
        {
            get { return this._NC5; }
            set { this._NC5 = value; }
        }

        public decimal NC6
        {
            get { return this._NC6; }
            set { this._NC6 = value; }
        }

        public decimal NC7
        {
            get { return this._NC7; }
            set { this._NC7 = value; }
        }

        public decimal NC8
        {
            get { return this._NC8; }
            set { this._NC8 = value; }
        }

        public decimal NC9
        {
            get { return this._NC9; }
            set { this._NC9 = value; }
        }

        public decimal NC10
        {
            get { return this._NC10; }
            set { this._NC10 = value; }
        }

        public decimal NC11
        {
            get { return this._NC11; }
            set { this._NC11 = value; }
        }

        public decimal NC12
        {
            get { return this._NC12; }
            set { this._NC12 = value; }
        }

        public decimal NC13
        {
            get { return this._NC13; }
            set { this._NC13 = value; }
        }

        public decimal NPC
        {
            get { return this._NPC; }
            set { this._NPC = value; }
        }

        public decimal NPA
        {
            get { return this._NPA; }
            set { this._NPA = value; }
        }

        public decimal EXU
        {
            get { return this._EXU; }
            set { this._EXU = value; }
        }

        public decimal NTE
        {
            get { return this._NTE; }
            set { this._NTE = value; }
        }

        public decimal NPR
        {
            get { return this._NPR; }
            set { this._NPR = value; }
        }

        public decimal NPU
        {
            get { return this._NPU; }
            set { this._NPU = value; }
        }

        public DateTime FechaAlta
        {
            get { return this._FechaAlta; }
            set { this._FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return this._FechaUltMod; }
            set { this._FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return this._UsuarioAltaID; }
            set { this._UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return this._UsuarioModID; }
            set { this._UsuarioModID = value; }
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
