/*
 * Holds one CarreraTipoCriterioID row that links a CarreraID to a TipoCriterioID with an OrdenID,
 * as get/set properties that store values unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCarreraTiposCriterio_Result
    {
        private Int16 _CarreraTipoCriterioID;
        private Int16 _CarreraID;
        /// <summary>
        /// TipoCriterioID is a string, unlike the numeric IDs beside it, and reads as null until
        /// set.
        /// </summary>
        private String _TipoCriterioID;
        /// <summary>
        /// OrdenID is a Byte, so it holds 0 to 255 and defaults to 0; nothing here orders rows by
        /// it.
        /// </summary>
        private Byte _OrdenID;

        public ENTGetCarreraTiposCriterio_Result()
        {

        }

        public Int16 CarreraTipoCriterioID
        {
            set{_CarreraTipoCriterioID=value;}
            get{return _CarreraTipoCriterioID;}
        }

        public Int16 CarreraID
        {
            set{_CarreraID=value;}
            get{return _CarreraID;}
        }

        public String TipoCriterioID
        {
            set{_TipoCriterioID=value;}
            get{return _TipoCriterioID;}
        }

        public Byte OrdenID
        {
            set{_OrdenID=value;}
            get{return _OrdenID;}
        }
    }
}
