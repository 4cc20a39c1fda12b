/*
 * Bundles two result lists with four counts and a message text into one object. All seven values
 * are set and read through plain properties, and none is computed from another.
 */
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTNotasAsistencias
    {

        #region atributos

        /// <summary>
        /// The counts are independent ints, not list sizes. CantidadNotas can differ from
        /// ListaNotas.Count unless the caller sets it from the list.
        /// </summary>
        private int cantidadNotasCabecera;
        private int cantidadHorarios;
        private int cantidadNotas;
        private int cantidadAsistencias;
        /// <summary>
        /// Free text that stays null until it is set.
        /// </summary>
        private string msg;

        /// <summary>
        /// Both lists start null, and the setters keep the caller's reference rather than copying
        /// it.
        /// </summary>
        private List<ENTGetRegistroNotasAll_Result> listaNotas;
        private List<ENTGetRegistroAsistenciasAll_Result> listaAsistencias;

        #endregion

        public ENTNotasAsistencias() { }

        #region Propiedades

        public int CantidadNotasCabecera
        {
            get { return cantidadNotasCabecera; }
            set { cantidadNotasCabecera = value; }
        }
        public int CantidadHorarios
        {
            get { return cantidadHorarios; }
            set { cantidadHorarios = value; }
        }
        public int CantidadNotas
        {
            get { return cantidadNotas; }
            set { cantidadNotas = value; }
        }
        public int CantidadAsistencias
        {
            get { return cantidadAsistencias; }
            set { cantidadAsistencias = value; }
        }
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
        public List<ENTGetRegistroNotasAll_Result> ListaNotas
        {
            get { return listaNotas; }
            set { listaNotas = value; }
        }
        public List<ENTGetRegistroAsistenciasAll_Result> ListaAsistencias
        {
            get { return listaAsistencias; }
            set { listaAsistencias = value; }
        }

        #endregion


    }
}
