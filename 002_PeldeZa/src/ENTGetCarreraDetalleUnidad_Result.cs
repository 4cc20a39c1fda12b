/*
 * Holds a CarreraID, a UnidadID and a Peso as three get/set properties over private fields, with
 * no checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCarreraDetalleUnidad_Result
    {
        private Int16 _CarreraID;
        /// <summary>
        /// UnidadID is a Byte (0 to 255), while CarreraID and Peso are Int16 (-32768 to 32767);
        /// Peso is not range-checked here.
        /// </summary>
        private Byte _UnidadID;
        private Int16 _Peso;

        public ENTGetCarreraDetalleUnidad_Result()
        {

        }

        public Int16 CarreraID
        {
            set{_CarreraID=value;}
            get{return _CarreraID;}
        }

        public Byte UnidadID
        {
            set{_UnidadID=value;}
            get{return _UnidadID;}
        }

        public Int16 Peso
        {
            set{_Peso=value;}
            get{return _Peso;}
        }
    }
}
