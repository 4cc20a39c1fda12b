/*
 * Keeps one record of values such as PeriodoID, CantSemanas and audit fields, plus a collection of
 * AgendaDetalle items that the constructor creates empty. Accessors only store and return values.
 * No count, date or link is checked or derived.
 */
using System;
namespace TalreNia
{
    using System.Collections.Generic;

    public  class Agenda
    {
        private int agendaID;
        private Nullable<short> periodoID;
        /// <summary>
        /// A nullable byte from 0 to 255. It is separate from AgendaDetalle.Count, and nothing here
        /// keeps the two equal, so CantSemanas 10 with an empty set is accepted.
        /// </summary>
        private Nullable<byte> cantSemanas;
        private Nullable<System.DateTime> fechaAlta;
        private Nullable<System.DateTime> fechaUltMod;
        /// <summary>
        /// The user IDs are strings here, while Admision stores UsuarioAltaID as an int, so values
        /// moved between these types need a conversion.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private Nullable<short> sucursalID;
        private string empresaID;

        public int AgendaID
        {
            get
            {
                return agendaID;
            }

            set
            {
                agendaID = value;
            }
        }

        public Nullable<short> PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }

        public Nullable<byte> CantSemanas
        {
            get
            {
                return cantSemanas;
            }

            set
            {
                cantSemanas = value;
            }
        }

        public Nullable<System.DateTime> FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }

        public Nullable<System.DateTime> FechaUltMod
        {
            get
            {
                return fechaUltMod;
            }

            set
            {
                fechaUltMod = value;
            }
        }

        public string UsuarioAltaID
        {
            get
            {
                return usuarioAltaID;
            }

            set
            {
                usuarioAltaID = value;
            }
        }

        public string UsuarioModID
        {
            get
            {
                return usuarioModID;
            }

            set
            {
                usuarioModID = value;
            }
        }

        public Nullable<short> SucursalID
        {
            get
            {
                return sucursalID;
            }

            set
            {
                sucursalID = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return empresaID;
            }

            set
            {
                empresaID = value;
            }
        }

        private ICollection<AgendaDetalle> agendaDetalle;

        /// <summary>
        /// Provides a non-null empty HashSet so items can be added immediately. Adding an
        /// AgendaDetalle to it does not set that item's AgendaID or Agenda property.
        /// </summary>
        public Agenda()
        {
            this.AgendaDetalle = new HashSet<AgendaDetalle>();
        }

        public virtual ICollection<AgendaDetalle> AgendaDetalle
        {
            get
            {
                return agendaDetalle;
            }

            set
            {
                agendaDetalle = value;
            }
        }
    }
}
