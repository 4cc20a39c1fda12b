/*
 * Holds one detail row of a certificate: its own key, the AlumnoCertificadoID of the parent
 * ENTAlumnoCertificado, and an indicator ID with its name and type as text. Every property is a
 * plain pass-through to a private field, and none carries a validation attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoCertificadoDetalle
    {
        private int _AlumnoCertificadoDetalleID;
        /// <summary>
        /// Links the row to its parent record and reads 0 until it is set.
        /// </summary>
        private int _AlumnoCertificadoID;
        private int _IndicadorCompetenciaID;
        private string _NombreIndicadorCompetencia;
        private string _TipoIndicadoCompetencia;


        public int AlumnoCertificadoDetalleID
        {
            get { return _AlumnoCertificadoDetalleID; }
            set { _AlumnoCertificadoDetalleID = value; }
        }

        public int AlumnoCertificadoID
        {
            get { return _AlumnoCertificadoID; }
            set { _AlumnoCertificadoID = value; }
        }

        public int IndicadorCompetenciaID
        {
            get { return _IndicadorCompetenciaID; }
            set { _IndicadorCompetenciaID = value; }
        }

        public string NombreIndicadorCompetencia
        {
            get { return _NombreIndicadorCompetencia; }
            set { _NombreIndicadorCompetencia = value; }
        }

        public string TipoIndicadoCompetencia
        {
            get { return _TipoIndicadoCompetencia; }
            set { _TipoIndicadoCompetencia = value; }
        }
    }
}
