/*
 * Pairs an Int16 ID (-32768 to 32767) with its description text as a plain lookup row, with no
 * checks on either.
 */
using System;

namespace PeldeZa
{
    public class ENTMedioComunicacion
    {
        private Int16 shoMedioComunicacionID;
        private String strDescriMedioComunicacion;

        public ENTMedioComunicacion()
        {
        }

        public Int16 MedioComunicacionID
        {
            get { return shoMedioComunicacionID; }
            set { shoMedioComunicacionID = value; }
        }

        public String DescriMedioComunicacion
        {
            get { return strDescriMedioComunicacion; }
            set { strDescriMedioComunicacion = value; }
        }
    }
}
