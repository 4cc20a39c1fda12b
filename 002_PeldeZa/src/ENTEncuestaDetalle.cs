/*
 * Holds one detail row of an encuesta, pairing EncuestaID with a materia and a docente by id and
 * carrying their display names as plain strings; each property is a direct get/set over its field.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTEncuestaDetalle
    {
        #region Atributos

        private int encuestaDetalleID;
        private int encuestaID;
        /// <summary>
        /// Stored as short, while ENTEncuesta.MateriaID is int, so values outside -32768 to 32767
        /// cannot be held here.
        /// </summary>
        private short materiaID;
        private int docenteID;

        /// <summary>
        /// The names are stored text, not looked up from the ids, so they can disagree with them
        /// when set separately.
        /// </summary>
        private string nombrePersona;
        private string nombreMateria;

        #endregion Atributos

        #region Constructor

        public ENTEncuestaDetalle()
        {
        }

        #endregion Constructor

        #region Métodos Get y Set

        public int EncuestaDetalleID
        {
            get { return encuestaDetalleID; }
            set { encuestaDetalleID = value; }
        }

        public int EncuestaID
        {
            get { return encuestaID; }
            set { encuestaID = value; }
        }

        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }

        public string NombrePersona
        {
            get { return nombrePersona; }
            set { nombrePersona = value; }
        }

        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }

        #endregion Métodos Get y Set
    }
}
