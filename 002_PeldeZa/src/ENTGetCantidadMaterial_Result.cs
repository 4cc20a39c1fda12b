/*
 * Holds a MaterialID with its CantidadActual as two get/set properties over private fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCantidadMaterial_Result
    {
        private Int32 _MaterialID;
        /// <summary>
        /// CantidadActual is a Byte, so it holds only 0 to 255.
        /// </summary>
        private Byte _CantidadActual;

        public ENTGetCantidadMaterial_Result()
        {

        }

        public Int32 MaterialID
        {
            set{_MaterialID=value;}
            get{return _MaterialID;}
        }

        public Byte CantidadActual
        {
            set{_CantidadActual=value;}
            get{return _CantidadActual;}
        }
    }
}
