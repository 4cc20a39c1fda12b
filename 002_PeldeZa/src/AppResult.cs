using System.Collections.Generic;

namespace PeldeZa
{
    /// <summary>
    /// Shared result of an operation; the lists start empty, so callers can add to them without a
    /// null check.
    /// </summary>
    public class AppResult
    {
        /// <summary>
        /// IDResult
        /// </summary>
        public int IDResult { get; set; }
        /// <summary>
        /// IDString
        /// </summary>
        public string IDStringResult { get; set; }
        /// <summary>
        /// IDStringList
        /// </summary>
        public List<string> IDStringListResult { get; set; } = new List<string>();
        /// <summary>
        /// Msgs
        /// </summary>
        public List<string> Msg { get; set; } = new List<string>();
        /// <summary>
        /// StatusCode
        /// </summary>
        public enStatusCode StatusCode { get; set; }

        /// <summary>
        /// enStatusCode
        /// </summary>
        public enum enStatusCode
        {
            /// <summary>
            /// NONE is 0, the default, so a result whose status was never set reads as NONE, not
            /// OK.
            /// </summary>
            NONE = 0,
            OK = 1,
            ERROR = 2,
            /// <summary>
            /// The same codes under the names other callers use.
            /// </summary>
            Ok = OK,
            Success = OK,
            Error = ERROR,
            OcurrioUnError = ERROR,
            ErrorServidor = ERROR,
            /// <summary>
            /// The operation found nothing to work on.
            /// </summary>
            SinRegistros = 3,
            /// <summary>
            /// The operation clashes with data already stored.
            /// </summary>
            Conflict = 4
        }
    }
}
