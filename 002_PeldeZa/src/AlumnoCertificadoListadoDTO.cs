/*
 * Carries flattened display values for a listing as mutable properties, with no links to other
 * objects. Every value is set from outside, and the only logic is NombresCompletosAlumno, which
 * joins three name parts each time it is read. Some fields differ in type from AlumnoCertificado:
 * TotalCreditos and TotalHoras are int here, and FechaEntrega is non-nullable.
 */
using System;
using System.Data.Linq;

namespace PeldeZa
{
    public class AlumnoCertificadoListadoDTO
    {
        #region Campos
        private int _AlumnoCertificadoID;
        private int _TipoCertificadoID;
        private string _NombreCarrera;
        private string _NombrePeriodo;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        private string _NombreModulo;
        private string _CodRegInstitucional;
        /// <summary>
        /// Non-nullable, so a row without a date shows DateTime.MinValue unless whoever fills the
        /// DTO supplies a value.
        /// </summary>
        private DateTime _FechaEntrega;
        private int _TotalCreditos;
        private int _TotalHoras;
        private string _NombrePlanCurricular;
        private string _DescripcionTipoCertificado;
        #endregion

        #region Constructor
        public AlumnoCertificadoListadoDTO()
        {

        }
        #endregion

        #region Propiedades
        public int AlumnoCertificadoID
        {
            get { return _AlumnoCertificadoID; }
            set { _AlumnoCertificadoID = value; }
        }
        public int TipoCertificadoID
        {
            get { return _TipoCertificadoID; }
            set { _TipoCertificadoID = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }

        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }

        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }

        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }

        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }

        public string NombreModulo
        {
            get { return _NombreModulo; }
            set { _NombreModulo = value; }
        }

        public string CodRegInstitucional
        {
            get { return _CodRegInstitucional; }
            set { _CodRegInstitucional = value; }
        }

        public DateTime FechaEntrega
        {
            get { return _FechaEntrega; }
            set { _FechaEntrega = value; }
        }

        public int TotalCreditos
        {
            get { return _TotalCreditos; }
            set { _TotalCreditos = value; }
        }

        public int TotalHoras
        {
            get { return _TotalHoras; }
            set { _TotalHoras = value; }
        }

        public string NombrePlanCurricular
        {
            get { return _NombrePlanCurricular; }
            set { _NombrePlanCurricular = value; }
        }

        /// <summary>
        /// Read-only and computed on every read from the three fields, so it reflects later changes
        /// to them. Null parts concatenate as empty strings, and Trim removes only the outer
        /// spaces. Parts "A", null, "B" give "A  B" with two inner spaces, and three null parts
        /// give an empty string.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get { return (_ApellidoPaterno + " " + _ApellidoMaterno + " " + _Nombres).Trim(); }
        }

        public string DescripcionTipoCertificado
        {
            get { return _DescripcionTipoCertificado; }
            set { _DescripcionTipoCertificado = value; }
        }
        #endregion
    }
}
