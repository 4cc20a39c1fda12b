/*
 * Holds a banco as an Int16 BancoID and a NombreBanco string, each read and written directly with
 * no checks. The ID starts at 0 and the name at null.
 */
using System;

namespace PeldeZa
{
    public class ENTBanco
    {
        private Int16 vBancoID;
        private string vNombreBanco;

        public ENTBanco()
        {
        }

        public Int16 BancoID
        {
            get { return this.vBancoID; }
            set { this.vBancoID = value; }
        }

        public string NombreBanco
        {
            get { return this.vNombreBanco; }
            set { this.vNombreBanco = value; }
        }
    }
}
