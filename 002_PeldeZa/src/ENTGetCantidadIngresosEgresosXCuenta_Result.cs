/*
 * Holds two Int32 counts, CanIng and CanEgr, as get/set properties that store and return the value
 * unchanged. Each reads 0 until set, and no total is computed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCantidadIngresosEgresosXCuenta_Result
    {
        private Int32 _CanIng;
        private Int32 _CanEgr;

        public ENTGetCantidadIngresosEgresosXCuenta_Result()
        {

        }

        public Int32 CanIng
        {
            set{_CanIng=value;}
            get{return _CanIng;}
        }

        public Int32 CanEgr
        {
            set{_CanEgr=value;}
            get{return _CanEgr;}
        }
    }
}
