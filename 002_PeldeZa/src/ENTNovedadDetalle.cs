/*
 * Holds one record tied to a NovedadID: a destination person type and id, a viewed date, two flags
 * and an empresa id, each behind a plain get/set property.
 */
using System;

namespace PeldeZa
{
    public class ENTNovedadDetalle
    {
        #region atributos

        private int novedadDetalleID;
        /// <summary>
        /// A plain int naming a parent ENTNovedad. No reference to that object is kept, and nothing
        /// here checks that the two match.
        /// </summary>
        private int novedadID;
        /// <summary>
        /// Not nullable, so an unset value reads DateTime.MinValue. There is no null to mark it as
        /// missing.
        /// </summary>
        private DateTime fechaVisualizado;
        /// <summary>
        /// The destination type is text, while the destination id next to it is an int.
        /// </summary>
        private string tipoPersonaIDDestino;
        private int personaIDDestino;
        /// <summary>
        /// Both flags start false after construction.
        /// </summary>
        private bool revisado;
        private bool noMostrar;
        private string empresaID;
        #endregion

        public ENTNovedadDetalle() { }

        #region propiedades
        public int NovedadDetalleID
        {
            get { return novedadDetalleID; }
            set { novedadDetalleID = value; }
        }

        public int NovedadID
        {
            get { return novedadID; }
            set { novedadID = value; }
        }

        public DateTime FechaVisualizado
        {
            get { return fechaVisualizado; }
            set { fechaVisualizado = value; }
        }

        public string TipoPersonaIDDestino
        {
            get { return tipoPersonaIDDestino; }
            set { tipoPersonaIDDestino = value; }
        }

        public int PersonaIDDestino
        {
            get { return personaIDDestino; }
            set { personaIDDestino = value; }
        }

        public bool Revisado
        {
            get { return revisado; }
            set { revisado = value; }
        }

        public bool NoMostrar
        {
            get { return noMostrar; }
            set { noMostrar = value; }
        }

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        #endregion

    }
}
