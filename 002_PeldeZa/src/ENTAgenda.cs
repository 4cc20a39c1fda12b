/*
 * Plain data object whose fields have no access modifier and so are private by default. Each field
 * is exposed through a property whose get and set blocks only return or store it.
 */
using System;

namespace PeldeZa
{
    public class ENTAgenda
    {
        int _AgendaID;
        short _PeriodoID;
        /// <summary>
        /// A byte limits the week count to 0 to 255. Nothing here ties it to how many
        /// ENTAgendaDetalle objects carry the same AgendaID.
        /// </summary>
        byte _CantSemanas;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        /// <summary>
        /// The user fields are strings here, unlike the int user fields of ENTAdmision.
        /// </summary>
        string _UsuarioAltaID;
        string _UsuarioModID;
        short _SucursalID;
        string _EmpresaID;

        public ENTAgenda()
        {

        }

        public int AgendaID
        {
            get { return _AgendaID; }
            set { _AgendaID = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public byte CantSemanas
        {
            get { return _CantSemanas; }
            set { _CantSemanas = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

    }
}
