/*
 * Holds one log entry tied to an AgendaDetalleDia by a nullable ID. It records a modification
 * time, a person ID, and values named like the ConfirmadoSN, Referencia, Observaciones and AulaID
 * of that type. Its accessors only store and return values, so filling an entry from an
 * AgendaDetalleDia is left to callers.
 */
using System;
namespace TalreNia
{
    public  class AgendaDetalleDiaLog
    {
        /// <summary>
        /// The entry's own key, which reads 0 until set. It is separate from agendaDetalleDiaID
        /// below, which holds the related record's ID and may be null.
        /// </summary>
        private int agendaDetalleDiaIDLog;
        private Nullable<int> agendaDetalleDiaID;
        private Nullable<System.DateTime> fechaModificacion;
        /// <summary>
        /// A nullable int, while AgendaDetalleDia keeps its modifying user as the string
        /// UsuarioModID, so a carried-over value needs converting. For example, int.Parse("42")
        /// gives 42 and throws FormatException on text that is not a number.
        /// </summary>
        private Nullable<int> personaIDModificacion;
        private string confirmadoSN;
        private string referencia;
        private string observaciones;
        /// <summary>
        /// A string here, while AgendaDetalleDia.AulaID is a short. Null or any text is kept as
        /// given, with no parse or range check.
        /// </summary>
        private string aulaID;
        private Nullable<short> sucursalID;
        private string empresaID;

        public AgendaDetalleDiaLog()
        {
        }

        public int AgendaDetalleDiaIDLog
        {
            get
            {
                return agendaDetalleDiaIDLog;
            }

            set
            {
                agendaDetalleDiaIDLog = value;
            }
        }

        public Nullable<int> AgendaDetalleDiaID
        {
            get
            {
                return agendaDetalleDiaID;
            }

            set
            {
                agendaDetalleDiaID = value;
            }
        }

        public Nullable<System.DateTime> FechaModificacion
        {
            get
            {
                return fechaModificacion;
            }

            set
            {
                fechaModificacion = value;
            }
        }

        public Nullable<int> PersonaIDModificacion
        {
            get
            {
                return personaIDModificacion;
            }

            set
            {
                personaIDModificacion = value;
            }
        }

        public string ConfirmadoSN
        {
            get
            {
                return confirmadoSN;
            }

            set
            {
                confirmadoSN = value;
            }
        }

        public string Referencia
        {
            get
            {
                return referencia;
            }

            set
            {
                referencia = value;
            }
        }

        public string Observaciones
        {
            get
            {
                return observaciones;
            }

            set
            {
                observaciones = value;
            }
        }

        public string AulaID
        {
            get
            {
                return aulaID;
            }

            set
            {
                aulaID = value;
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
    }
}
