/*
 * Holds one record of identity fields: names, RazonSocial, two document strings, an address, a
 * birth date and several ubigeo strings. Each property is independent; its setter only stores the
 * value, so no field is derived from or checked against another.
 */
using System;


namespace PeldeZa
{
    public class ENTEnte
    {
        public ENTEnte() { }

        /// <summary>
        /// Both identifiers are strings, so a value with leading zeros such as "00123" keeps them;
        /// no length or digit check is made.
        /// </summary>
        string _RUCDNI;
        public string RUCDNI
        {
            get { return _RUCDNI; }
            set { _RUCDNI = value; }
        }

        string _NroDocumento;
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }

        string _ApellidoPaterno;
        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }

        string _ApellidoMaterno;
        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }

        string _Nombres;
        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }

        string _RazonSocial;
        public string RazonSocial
        {
            get { return _RazonSocial; }
            set { _RazonSocial = value; }
        }

        string _Direccion;
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset birth date reads as DateTime.MinValue; the expanded setter
        /// still only stores the value.
        /// </summary>
        DateTime _FechaNacimiento;
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set
            {
                _FechaNacimiento = value;
            }
        }

        /// <summary>
        /// Sexo and EstadoCivil are free strings with no check against a fixed set of codes.
        /// </summary>
        string _Sexo;
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }

        string _EstadoCivil;
        public string EstadoCivil
        {
            get { return _EstadoCivil; }
            set { _EstadoCivil = value; }
        }

        /// <summary>
        /// Three separate ubigeo strings are kept; setting one never updates the others or the two
        /// description strings below.
        /// </summary>
        string _UbigeoReniec;
        public string UbigeoReniec
        {
            get { return _UbigeoReniec; }
            set { _UbigeoReniec = value; }
        }

        string _UbigeoSunat;
        public string UbigeoSunat
        {
            get { return _UbigeoSunat; }
            set { _UbigeoSunat = value; }
        }

        string _Ubigeo;
        public string Ubigeo
        {
            get { return _Ubigeo; }
            set { _Ubigeo = value; }
        }

        string _DescriUbigeoDireccion;
        public string DescriUbigeoDireccion
        {
            get { return _DescriUbigeoDireccion; }
            set { _DescriUbigeoDireccion = value; }
        }

        string _DescriUbigeoProcedencia;
        public string DescriUbigeoProcedencia
        {
            get { return _DescriUbigeoProcedencia; }
            set { _DescriUbigeoProcedencia = value; }
        }
    }
}
