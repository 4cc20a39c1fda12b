/*
 * Holds one ENTForo row tied to a LeccionID, with a Titulo, a Descripcion, an EstadoID, FechaAlta
 * and FechaUltMod, and the matching user IDs. Properties store and return their fields without
 * checks.
 */
using System;

namespace PeldeZa.Foros
{
    public class ENTForo
    {
        private int foroID;
        private int leccionID;
        private string titulo;
        private string descripcion;
        private string estadoID;
        /// <summary>
        /// FechaAlta and FechaUltMod are nullable, so they stay null until assigned. Reading .Value
        /// on an unset one throws InvalidOperationException.
        /// </summary>
        private DateTime? fechaAlta;
        private DateTime? fechaUltMod;
        /// <summary>
        /// int?, so a missing user is null rather than 0. Fondo stores fields with these same names
        /// as strings instead.
        /// </summary>
        private int? usuarioAltaID;
        private int? usuarioModID;

        public ENTForo()
        {

        }

        public int ForoID
        {
            get { return foroID; }
            set { foroID = value; }
        }

        public int LeccionID
        {
            get { return leccionID; }
            set { leccionID = value; }
        }

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public DateTime? FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime? FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public int? UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public int? UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
    }
}
