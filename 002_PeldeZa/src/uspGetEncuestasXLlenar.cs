/*
 * Holds four values in plain get/set properties with no logic. FechaComienzo is non-nullable, so
 * an unset value reads as DateTime.MinValue, and the strings start as null.
 */
using System;

namespace PeldeZa
{
    public class uspGetEncuestasXLlenar
    {
        int encuestaID;

        public int EncuestaID
        {
            get { return encuestaID; }
            set { encuestaID = value; }
        }

        string nombreEncuesta;

        public string NombreEncuesta
        {
            get { return nombreEncuesta; }
            set { nombreEncuesta = value; }
        }

        DateTime fechaComienzo;

        public DateTime FechaComienzo
        {
            get { return fechaComienzo; }
            set { fechaComienzo = value; }
        }

        string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

    }
}
