/*
 * Holds fourteen plain values behind get/set properties, plus one computed System.Drawing.Color,
 * ColorPintado. The ColorPintado getter derives its color from the ColorMateria string on every
 * read. When ColorMateria is null or empty, the getter calls one static helper on
 * CNFuncionesEntidad; otherwise it passes the text to a second helper for conversion. The result
 * is written into _ColorPintado before it is returned, so ColorMateria and that field are the only
 * state the getter shares with the rest of the class.
 */
using System.Drawing;
namespace PeldeZa
{
    public class ENTGetMateriasAll_Result
    {
        /// <summary>
        /// The constructor assigns nothing: numeric fields start at 0, strings at null, and
        /// _ColorPintado at default(Color).
        /// </summary>
        public ENTGetMateriasAll_Result()
        {

        }
        private short _MateriaID;
        private string _CodigoMateria;
        private string _NombreMateria;
        /// <summary>
        /// Creditos is a decimal, so a fractional value such as 4.5 is kept exactly rather than
        /// rounded in binary floating point. An unset value reads back as 0.
        /// </summary>
        private decimal _Creditos;
        private string _NombreAbreviado;
        private string _NombreCapacidadTerminal;
        private string _ResumenObjetivo;
        private string _ObjetivoCapacidad;
        private string _TipoMateriaID;
        private short _CarreraID;
        /// <summary>
        /// ColorMateria is the only input the ColorPintado getter reads. Changing it changes what
        /// the next read of ColorPintado returns.
        /// </summary>
        private string _ColorMateria;
        private int _CantidadTemas;
        private short _HorasTeoricas;
        private short _HorasPracticas;
        /// <summary>
        /// This is the backing store for ColorPintado. The getter overwrites it on every read, so
        /// it holds whatever the most recent read computed.
        /// </summary>
        private Color _ColorPintado;
        public short MateriaID
        {
            get
            {
                return _MateriaID;
            }

            set
            {
                _MateriaID = value;
            }
        }

        public string CodigoMateria
        {
            get
            {
                return _CodigoMateria;
            }

            set
            {
                _CodigoMateria = value;
            }
        }

        public string NombreMateria
        {
            get
            {
                return _NombreMateria;
            }

            set
            {
                _NombreMateria = value;
            }
        }

        public decimal Creditos
        {
            get
            {
                return _Creditos;
            }

            set
            {
                _Creditos = value;
            }
        }

        public string NombreAbreviado
        {
            get
            {
                return _NombreAbreviado;
            }

            set
            {
                _NombreAbreviado = value;
            }
        }

        public string NombreCapacidadTerminal
        {
            get
            {
                return _NombreCapacidadTerminal;
            }

            set
            {
                _NombreCapacidadTerminal = value;
            }
        }

        public string ResumenObjetivo
        {
            get
            {
                return _ResumenObjetivo;
            }

            set
            {
                _ResumenObjetivo = value;
            }
        }

        public string ObjetivoCapacidad
        {
            get
            {
                return _ObjetivoCapacidad;
            }

            set
            {
                _ObjetivoCapacidad = value;
            }
        }

        public string TipoMateriaID
        {
            get
            {
                return _TipoMateriaID;
            }

            set
            {
                _TipoMateriaID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }

        public string ColorMateria
        {
            get
            {
                return _ColorMateria;
            }

            set
            {
                _ColorMateria = value;
            }
        }

        public int CantidadTemas
        {
            get
            {
                return _CantidadTemas;
            }

            set
            {
                _CantidadTemas = value;
            }
        }

        public short HorasTeoricas
        {
            get
            {
                return _HorasTeoricas;
            }

            set
            {
                _HorasTeoricas = value;
            }
        }

        /// <summary>
        /// HorasTeoricas and HorasPracticas are separate shorts. Nothing here adds them together or
        /// relates them to Creditos.
        /// </summary>
        public short HorasPracticas
        {
            get { return _HorasPracticas; }
            set { _HorasPracticas = value; }
        }

        /// <summary>
        /// The color is recomputed on every get, so two reads call a helper twice. There is no
        /// try/catch, so any exception a helper throws reaches whoever read the property.
        /// </summary>
        public Color ColorPintado
        {
            get
            {
                // IsNullOrEmpty is true for null and "" but false for whitespace such as " ". A
                // whitespace-only ColorMateria therefore goes to the conversion branch, not this
                // one.
                if (string.IsNullOrEmpty(_ColorMateria))
                {
                    _ColorPintado = CNFuncionesEntidad.GenerarColoresAleatorios();
                }
                else
                {
                    // Convert.ToString on a string returns that same string, so the helper
                    // receives ColorMateria exactly as it was stored.
                    _ColorPintado = CNFuncionesEntidad.ConvertirDeHexaARGB(System.Convert.ToString(_ColorMateria));
                }
                return _ColorPintado;
            }
            set
            {
                // Whatever is stored here is replaced on the next get, because the getter
                // reassigns _ColorPintado from ColorMateria before returning it.
                _ColorPintado = value;
            }
        }
    }
}
