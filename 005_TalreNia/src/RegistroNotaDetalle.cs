/*
 * Stores one row of per-student decimal values for a record keyed by RegistroNotasID, together
 * with audit fields and an Alumno object reference, all as plain get/set properties over private
 * fields. Nothing here computes, validates or rounds. NPP and NPC are not derived from NP1 to NP13
 * or NC1 to NC13; they hold only what a caller assigns. A new instance has RegistroNotasDetalleID
 * 0 and every other property null, including all 33 nullable decimals. The class has only the
 * implicit parameterless constructor and uses reference equality, since Equals is not overridden.
 */
using System;
using PeldeZa;

namespace TalreNia
{
    public class RegistroNotaDetalle
    {
        #region Propiedades

        /// <summary>
        /// Non-nullable key that starts at 0; nothing in the class assigns it.
        /// </summary>
        private int _registroNotasDetalleID = default(int);
        public int RegistroNotasDetalleID
        {
            get
            {
                return _registroNotasDetalleID;
            }
            set
            {
                _registroNotasDetalleID = value;
            }
        }
        /// <summary>
        /// Null is accepted and leaves the row unlinked, and no check ties a non-null value to any
        /// existing record.
        /// </summary>
        private Nullable<int> _registroNotasID = default(Nullable<int>);
        public Nullable<int> RegistroNotasID
        {
            get
            {
                return _registroNotasID;
            }
            set
            {
                _registroNotasID = value;
            }
        }
        /// <summary>
        /// Stored independently of the Alumno reference further down. Assigning one leaves the
        /// other unchanged, so the two can disagree unless the caller keeps them in step.
        /// </summary>
        private Nullable<int> _alumnoID = default(Nullable<int>);
        public Nullable<int> AlumnoID
        {
            get
            {
                return _alumnoID;
            }
            set
            {
                _alumnoID = value;
            }
        }
        /// <summary>
        /// NP1 through NP13 are a run of thirteen nullable decimals with identical handling. Each
        /// starts null, and null differs from 0m, so a sum over them must decide how to treat unset
        /// entries. For example, with NP1 = 12 and NP2 null, NP1 + NP2 is null under lifted
        /// operators, while NP1.GetValueOrDefault() + NP2.GetValueOrDefault() is 12.
        /// </summary>
        private Nullable<decimal> _np1 = default(Nullable<decimal>);
        public Nullable<decimal> NP1
        {
            get
            {
                return _np1;
            }
            set
            {
                _np1 = value;
            }
        }
        private Nullable<decimal> _np2 = default(Nullable<decimal>);
        public Nullable<decimal> NP2
        {
            get
            {
                return _np2;
            }
            set
            {
                _np2 = value;
            }
        }
        private Nullable<decimal> _np3 = default(Nullable<decimal>);
        public Nullable<decimal> NP3
        {
            get
            {
                return _np3;
            }
            set
            {
                _np3 = value;
            }
        }
        private Nullable<decimal> _np4 = default(Nullable<decimal>);
        public Nullable<decimal> NP4
        {
            get
            {
                return _np4;
            }
            set
            {
                _np4 = value;
            }
        }
        private Nullable<decimal> _np5 = default(Nullable<decimal>);
        public Nullable<decimal> NP5
        {
            get
            {
                return _np5;
            }
            set
            {
                _np5 = value;
            }
        }
        private Nullable<decimal> _np6 = default(Nullable<decimal>);
        public Nullable<decimal> NP6
        {
            get
            {
                return _np6;
            }
            set
            {
                _np6 = value;
            }
        }
        private Nullable<decimal> _np7 = default(Nullable<decimal>);
        public Nullable<decimal> NP7
        {
            get
            {
                return _np7;
            }
            set
            {
                _np7 = value;
            }
        }
        private Nullable<decimal> _np8 = default(Nullable<decimal>);
        public Nullable<decimal> NP8
        {
            get
            {
                return _np8;
            }
            set
            {
                _np8 = value;
            }
        }
        private Nullable<decimal> _np9 = default(Nullable<decimal>);
        public Nullable<decimal> NP9
        {
            get
            {
                return _np9;
            }
            set
            {
                _np9 = value;
            }
        }
        private Nullable<decimal> _np10 = default(Nullable<decimal>);
        public Nullable<decimal> NP10
        {
            get
            {
                return _np10;
            }
            set
            {
                _np10 = value;
            }
        }
        private Nullable<decimal> _np11 = default(Nullable<decimal>);
        public Nullable<decimal> NP11
        {
            get
            {
                return _np11;
            }
            set
            {
                _np11 = value;
            }
        }
        private Nullable<decimal> _np12 = default(Nullable<decimal>);
        public Nullable<decimal> NP12
        {
            get
            {
                return _np12;
            }
            set
            {
                _np12 = value;
            }
        }
        /// <summary>
        /// The last entry of the run. No property checks that entries are filled in order, so NP13
        /// may hold a value while NP1 is null.
        /// </summary>
        private Nullable<decimal> _np13 = default(Nullable<decimal>);
        public Nullable<decimal> NP13
        {
            get
            {
                return _np13;
            }
            set
            {
                _np13 = value;
            }
        }
        /// <summary>
        /// Only callers set NPP: changing any of NP1 to NP13 leaves it as it was, so it goes stale
        /// unless it is recomputed and reassigned with them.
        /// </summary>
        private Nullable<decimal> _npp = default(Nullable<decimal>);
        public Nullable<decimal> NPP
        {
            get
            {
                return _npp;
            }
            set
            {
                _npp = value;
            }
        }
        /// <summary>
        /// NC1 through NC13 match the NP run in type and behaviour. Each is a separate nullable
        /// decimal with no link to its NP counterpart, so NC1 and NP1 can hold different values, or
        /// one can be null.
        /// </summary>
        private Nullable<decimal> _nc1 = default(Nullable<decimal>);
        public Nullable<decimal> NC1
        {
            get
            {
                return _nc1;
            }
            set
            {
                _nc1 = value;
            }
        }
        private Nullable<decimal> _nc2 = default(Nullable<decimal>);
        public Nullable<decimal> NC2
        {
            get
            {
                return _nc2;
            }
            set
            {
                _nc2 = value;
            }
        }
        private Nullable<decimal> _nc3 = default(Nullable<decimal>);
        public Nullable<decimal> NC3
        {
            get
            {
                return _nc3;
            }
            set
            {
                _nc3 = value;
            }
        }
        private Nullable<decimal> _nc4 = default(Nullable<decimal>);
        public Nullable<decimal> NC4
        {
            get
            {
                return _nc4;
            }
            set
            {
                _nc4 = value;
            }
        }
        private Nullable<decimal> _nc5 = default(Nullable<decimal>);
        public Nullable<decimal> NC5
        {
            get
            {
                return _nc5;
            }
            set
            {
                _nc5 = value;
            }
        }
        private Nullable<decimal> _nc6 = default(Nullable<decimal>);
        public Nullable<decimal> NC6
        {
            get
            {
                return _nc6;
            }
            set
            {
                _nc6 = value;
            }
        }
        private Nullable<decimal> _nc7 = default(Nullable<decimal>);
        public Nullable<decimal> NC7
        {
            get
            {
                return _nc7;
            }
            set
            {
                _nc7 = value;
            }
        }
        private Nullable<decimal> _nc8 = default(Nullable<decimal>);
        public Nullable<decimal> NC8
        {
            get
            {
                return _nc8;
            }
            set
            {
                _nc8 = value;
            }
        }
        private Nullable<decimal> _nc9 = default(Nullable<decimal>);
        public Nullable<decimal> NC9
        {
            get
            {
                return _nc9;
            }
            set
            {
                _nc9 = value;
            }
        }
        private Nullable<decimal> _nc10 = default(Nullable<decimal>);
        public Nullable<decimal> NC10
        {
            get
            {
                return _nc10;
            }
            set
            {
                _nc10 = value;
            }
        }
        private Nullable<decimal> _nc11 = default(Nullable<decimal>);
        public Nullable<decimal> NC11
        {
            get
            {
                return _nc11;
            }
            set
            {
                _nc11 = value;
            }
        }
        private Nullable<decimal> _nc12 = default(Nullable<decimal>);
        public Nullable<decimal> NC12
        {
            get
            {
                return _nc12;
            }
            set
            {
                _nc12 = value;
            }
        }
        /// <summary>
        /// As with NP13, NC13 may be set while earlier NC entries stay null.
        /// </summary>
        private Nullable<decimal> _nc13 = default(Nullable<decimal>);
        public Nullable<decimal> NC13
        {
            get
            {
                return _nc13;
            }
            set
            {
                _nc13 = value;
            }
        }
        /// <summary>
        /// NPC does not follow NC1 to NC13 automatically; it keeps whatever was last assigned.
        /// </summary>
        private Nullable<decimal> _npc = default(Nullable<decimal>);
        public Nullable<decimal> NPC
        {
            get
            {
                return _npc;
            }
            set
            {
                _npc = value;
            }
        }
        /// <summary>
        /// NPA, EXU, NTE, NPR and NPU are five more independent nullable decimals, none computed
        /// from another property. Decimal keeps base-10 values such as 0.1 exact, unlike double.
        /// </summary>
        private Nullable<decimal> _npa = default(Nullable<decimal>);
        public Nullable<decimal> NPA
        {
            get
            {
                return _npa;
            }
            set
            {
                _npa = value;
            }
        }
        /// <summary>
        /// Arithmetic a caller does on these values throws OverflowException, rather than wrapping,
        /// if the result leaves decimal's range of about ±7.9e28.
        /// </summary>
        private Nullable<decimal> _exu = default(Nullable<decimal>);
        public Nullable<decimal> EXU
        {
            get
            {
                return _exu;
            }
            set
            {
                _exu = value;
            }
        }
        private Nullable<decimal> _nte = default(Nullable<decimal>);
        public Nullable<decimal> NTE
        {
            get
            {
                return _nte;
            }
            set
            {
                _nte = value;
            }
        }
        private Nullable<decimal> _npr = default(Nullable<decimal>);
        public Nullable<decimal> NPR
        {
            get
            {
                return _npr;
            }
            set
            {
                _npr = value;
            }
        }
        /// <summary>
        /// The last decimal in the class. Like the others it accepts null, negatives and any scale,
        /// with no range check.
        /// </summary>
        private Nullable<decimal> _npu = default(Nullable<decimal>);
        public Nullable<decimal> NPU
        {
            get
            {
                return _npu;
            }
            set
            {
                _npu = value;
            }
        }
        /// <summary>
        /// FechaAlta and FechaUltMod are not stamped by the class. They stay null until assigned,
        /// and their DateTimeKind is kept as given.
        /// </summary>
        private Nullable<System.DateTime> _fechaAlta = default(Nullable<System.DateTime>);
        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return _fechaAlta;
            }
            set
            {
                _fechaAlta = value;
            }
        }
        private Nullable<System.DateTime> _fechaUltMod = default(Nullable<System.DateTime>);
        public Nullable<System.DateTime> FechaUltMod
        {
            get
            {
                return _fechaUltMod;
            }
            set
            {
                _fechaUltMod = value;
            }
        }
        /// <summary>
        /// Both user fields are unchecked strings; null, empty and whitespace values are all
        /// accepted.
        /// </summary>
        private string _usuarioAltaID = default(string);
        public string UsuarioAltaID
        {
            get
            {
                return _usuarioAltaID;
            }
            set
            {
                _usuarioAltaID = value;
            }
        }
        private string _usuarioModID = default(string);
        public string UsuarioModID
        {
            get
            {
                return _usuarioModID;
            }
            set
            {
                _usuarioModID = value;
            }
        }
        /// <summary>
        /// A short, so values outside -32768 to 32767 cannot be stored; an unchecked cast of 40000
        /// yields -25536.
        /// </summary>
        private Nullable<short> _sucursalID = default(Nullable<short>);
        public Nullable<short> SucursalID
        {
            get
            {
                return _sucursalID;
            }
            set
            {
                _sucursalID = value;
            }
        }
        /// <summary>
        /// EmpresaID is held as text with no format or case normalisation, so "a1" and "A1" remain
        /// different values.
        /// </summary>
        private string _empresaID = default(string);
        public string EmpresaID
        {
            get
            {
                return _empresaID;
            }
            set
            {
                _empresaID = value;
            }
        }

        /// <summary>
        /// Object reference to the related Alumno. It starts null and is not loaded or created
        /// here, so callers must check for null before reading members through it.
        /// </summary>
        private Alumno _alumno;
        /// <summary>
        /// Marked virtual so a derived type can override its get and set; the base accessors only
        /// read and write the private field.
        /// </summary>
        public virtual Alumno Alumno
        {
            get
            {
                return _alumno;
            }
            set
            {
                _alumno = value;
            }
        }

        #endregion

    }
}
