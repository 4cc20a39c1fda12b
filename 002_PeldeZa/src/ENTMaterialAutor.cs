/*
 * Holds one link between a material ID and an author ID, scoped by SucursalID and EmpresaID, as a
 * plain settable record with no validation. Every property except Accion reads and writes a
 * private backing field. A fresh instance carries zero IDs and null strings.
 */
using System;

namespace PeldeZa
{
    public class ENTMaterialAutor
    {
        /// <summary>
        /// The link row has its own ID, separate from MaterialID and AutorID, and nothing here
        /// checks it against them.
        /// </summary>
        private Int32 intMaterialAutorID;
        private Int32 intMaterialID;
        private Int32 intAutorID;
        private Int16 intSucursalID;
        private String strEmpresaID;

        public ENTMaterialAutor()
        {
        }

        public Int32 MaterialAutorID
        {
            get { return intMaterialAutorID; }
            set { intMaterialAutorID = value; }
        }

        public Int32 MaterialID
        {
            get { return intMaterialID; }
            set { intMaterialID = value; }
        }

        public Int32 AutorID
        {
            get { return intAutorID; }
            set { intAutorID = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }

        /// <summary>
        /// What the editing screen did to this author: "NEW" for one added to the material.
        /// </summary>
        public String Accion { get; set; }

    }

}
