/*
 * Holds a CarreraID, an AlumnoID and a CantidadDocumentosObligatorios count as three get/set
 * properties over private fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCantidadDocumentosAlumno_Result
    {
        /// <summary>
        /// CarreraID and AlumnoID are nullable, so an unset value reads as null rather than 0; the
        /// count is not nullable and defaults to 0.
        /// </summary>
        private Int16? _CarreraID;
        private Int32? _AlumnoID;
        private Int32 _CantidadDocumentosObligatorios;

        public ENTGetCantidadDocumentosAlumno_Result()
        {

        }

        public Int16? CarreraID
        {
            set{_CarreraID=value;}
            get{return _CarreraID;}
        }

        public Int32? AlumnoID
        {
            set{_AlumnoID=value;}
            get{return _AlumnoID;}
        }

        public Int32 CantidadDocumentosObligatorios
        {
            set{_CantidadDocumentosObligatorios=value;}
            get{return _CantidadDocumentosObligatorios;}
        }
    }
}
