/*
 * Holds one person record linked to a student as plain mutable data: a numeric student key, name
 * parts, civil status, sex, a location code with its three place names, address, identity
 * document, birth date both as DateTime and as text, age as text, phones, email, health notes,
 * profession, workplace, registration date, schooling level and a relationship text. Callers
 * create an instance with the empty constructor, then fill and read it through the public
 * properties, each of which only stores or returns its backing field. No member checks, converts
 * or links values. The two other classes in this namespace declare the same members.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// There is no base class, interface or override, so equality and hashing are by reference.
    /// Code that copies values between this class and its two look-alike classes must match them
    /// property by property.
    /// </summary>
    public class uspGetInformacionMadreAlumno 
    {
        #region Propiedades

                /// <summary>
                /// Being an Int32, this starts at 0 until set, so 0 cannot be told apart from a
                /// value that was never assigned.
                /// </summary>
                private Int32 _AlumnoID;
                private String _TipoPersonaID;
                private String _ApellidoPaterno;
                private String _ApellidoMaterno;
                private String _Nombres;
                private String _EstadoCivil;
                private String _Sexo;
                /// <summary>
                /// The location code and the three place-name fields below are stored separately,
                /// and nothing keeps them in agreement when one changes.
                /// </summary>
                private String _UbigeoID;
                private String _Departamento;
                private String _Provincia;
                private String _Distrito;
                private String _Direccion;
                private String _ReferenciaDireccion;
                /// <summary>
                /// Each identifier and its description field, such as this one and the next, are
                /// set independently. No lookup ties one to the other.
                /// </summary>
                private String _TipoDocumentoID;
                private String _DescriTipoDocumento;
                private String _NroDocumento;
                /// <summary>
                /// A DateTime field starts at DateTime.MinValue (0001-01-01 00:00:00) rather than
                /// null, so an unset birth date reads as that value.
                /// </summary>
                private DateTime _FechaNacimiento;
                private String _FechaNacimientoString;
                /// <summary>
                /// Age is kept as free text and is never computed from the birth date field. The
                /// two can disagree.
                /// </summary>
                private String _Edad;
                private String _LugarNacimiento;
                private String _TelefonoFijo;
                private String _TelefonoMovil;
                private String _Email;
                private String _ObservacionesSalud;
                /// <summary>
                /// Int16 holds only -32768 to 32767, so an Int32 source needs an explicit cast,
                /// which can wrap or throw depending on checked context.
                /// </summary>
                private Int16 _ProfesionID;
                private String _DescriProfesion;
                private String _LugarTrabajo;
                /// <summary>
                /// Like the birth date, this starts at DateTime.MinValue when no value is assigned.
                /// </summary>
                private DateTime _FechaRegistro;
                private String _GradoInstruccionID;
                private String _DescriGradoInstruccion;
                private String _ParentescoTutor;
                    #endregion
        #region Constructores

        /// <summary>
        /// Leaves every field at its default: null for strings, 0 for the numeric keys and
        /// DateTime.MinValue for both dates.
        /// </summary>
        public uspGetInformacionMadreAlumno() { }

        #endregion

        #region Metodos
            /// <summary>
            /// Each property here gets and sets its field directly, with no trimming or validation,
            /// and null is accepted for every string.
            /// </summary>
            public Int32 AlumnoID
            {
                get { return _AlumnoID; }
                set { _AlumnoID = value; }
            }
            public String TipoPersonaID
            {
                get { return _TipoPersonaID; }
                set { _TipoPersonaID = value; }
            }
            public String ApellidoPaterno
            {
                get { return _ApellidoPaterno; }
                set { _ApellidoPaterno = value; }
            }
            public String ApellidoMaterno
            {
                get { return _ApellidoMaterno; }
                set { _ApellidoMaterno = value; }
            }
            public String Nombres
            {
                get { return _Nombres; }
                set { _Nombres = value; }
            }
            public String EstadoCivil
            {
                get { return _EstadoCivil; }
                set { _EstadoCivil = value; }
            }
            public String Sexo
            {
                get { return _Sexo; }
                set { _Sexo = value; }
            }
            public String UbigeoID
            {
                get { return _UbigeoID; }
                set { _UbigeoID = value; }
            }
            public String Departamento
            {
                get { return _Departamento; }
                set { _Departamento = value; }
            }
            public String Provincia
            {
                get { return _Provincia; }
                set { _Provincia = value; }
            }
            public String Distrito
            {
                get { return _Distrito; }
                set { _Distrito = value; }
            }
            public String Direccion
            {
                get { return _Direccion; }
                set { _Direccion = value; }
            }
            public String ReferenciaDireccion
            {
                get { return _ReferenciaDireccion; }
                set { _ReferenciaDireccion = value; }
            }
            public String TipoDocumentoID
            {
                get { return _TipoDocumentoID; }
                set { _TipoDocumentoID = value; }
            }
            public String DescriTipoDocumento
            {
                get { return _DescriTipoDocumento; }
                set { _DescriTipoDocumento = value; }
            }
            public String NroDocumento
            {
                get { return _NroDocumento; }
                set { _NroDocumento = value; }
            }
            public DateTime FechaNacimiento
            {
                get { return _FechaNacimiento; }
                set { _FechaNacimiento = value; }
            }
            /// <summary>
            /// Setting FechaNacimiento does not update this text, and setting this text does not
            /// update FechaNacimiento. Callers must fill both if both are read.
            /// </summary>
            public String FechaNacimientoString
            {
                get { return _FechaNacimientoString; }
                set { _FechaNacimientoString = value; }
            }
            public String Edad
            {
                get { return _Edad; }
                set { _Edad = value; }
            }
            public String LugarNacimiento
            {
                get { return _LugarNacimiento; }
                set { _LugarNacimiento = value; }
            }
            public String TelefonoFijo
            {
                get { return _TelefonoFijo; }
                set { _TelefonoFijo = value; }
            }
            public String TelefonoMovil
            {
                get { return _TelefonoMovil; }
                set { _TelefonoMovil = value; }
            }
            public String Email
            {
                get { return _Email; }
                set { _Email = value; }
            }
            public String ObservacionesSalud
            {
                get { return _ObservacionesSalud; }
                set { _ObservacionesSalud = value; }
            }
            public Int16 ProfesionID
            {
                get { return _ProfesionID; }
                set { _ProfesionID = value; }
            }
            public String DescriProfesion
            {
                get { return _DescriProfesion; }
                set { _DescriProfesion = value; }
            }
            public String LugarTrabajo
            {
                get { return _LugarTrabajo; }
                set { _LugarTrabajo = value; }
            }
            public DateTime FechaRegistro
            {
                get { return _FechaRegistro; }
                set { _FechaRegistro = value; }
            }
            public String GradoInstruccionID
            {
                get { return _GradoInstruccionID; }
                set { _GradoInstruccionID = value; }
            }
            public String DescriGradoInstruccion
            {
                get { return _DescriGradoInstruccion; }
                set { _DescriGradoInstruccion = value; }
            }
            public String ParentescoTutor
            {
                get { return _ParentescoTutor; }
                set { _ParentescoTutor = value; }
            }
        #endregion
    }
}
