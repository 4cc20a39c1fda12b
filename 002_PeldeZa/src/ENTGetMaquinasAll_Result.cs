/*
 * A mutable record that pairs numeric IDs with description strings, where each property reads or
 * writes its own private field with no checks.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMaquinasAll_Result
    {
        /// <summary>
        /// The Int16 IDs hold -32768 to 32767 and start at 0. DescriMarca and DescriModelo are
        /// stored apart from MarcaID and ModeloID, so nothing keeps a description matching its ID.
        /// </summary>
        Int16 _MaquinaID;
        string _NombreMaquina;
        Int16 _MarcaID;
        Int16 _ModeloID;
        string _DescriMarca;
        string _DescriModelo;

        public Int16 MaquinaID
        {
            get
            {
                return _MaquinaID;
            }
            set
            {
                _MaquinaID = value;
            }

        }

        public string NombreMaquina
        {
            get
            {
                return _NombreMaquina;
            }
            set
            {
                _NombreMaquina = value;
            }

        }

        public Int16 MarcaID
        {
            get
            {
                return _MarcaID;
            }
            set
            {
                _MarcaID = value;
            }

        }

        public Int16 ModeloID
        {
            get
            {
                return _ModeloID;
            }
            set
            {
                _ModeloID = value;
            }

        }

        public string DescriMarca
        {
            get
            {
                return _DescriMarca;
            }
            set
            {
                _DescriMarca = value;
            }

        }

        public string DescriModelo
        {
            get
            {
                return _DescriModelo;
            }
            set
            {
                _DescriModelo = value;
            }

        }

    }
}
