/*
 * Groups the values of one foro detail entry: an optional own ID, the ForoID, an optional parent
 * ID, a TipoPersonaID and PersonaID, the Contenido text and a UsuarioID. It has no logic beyond
 * storing them.
 */
namespace PeldeZa.Foros
{
    public class ENTCrearActualizarForoDetalle
    {
        /// <summary>
        /// ForoDetalleID and ForoDetalleIDPadre are int?, so their default of null can be told
        /// apart from 0. ForoID, PersonaID and UsuarioID fall back to 0 when unset.
        /// </summary>
        private int? foroDetalleID;
        private int foroID;
        private int? foroDetalleIDPadre;
        private string tipoPersonaID;
        private int personaID;
        private string contenido;
        private int usuarioID;

        public ENTCrearActualizarForoDetalle()
        {

        }

        public int? ForoDetalleID
        {
            get { return foroDetalleID; }
            set { foroDetalleID = value; }
        }

        public int ForoID
        {
            get { return foroID; }
            set { foroID = value; }
        }

        public int? ForoDetalleIDPadre
        {
            get { return foroDetalleIDPadre; }
            set { foroDetalleIDPadre = value; }
        }

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public string Contenido
        {
            get { return contenido; }
            set { contenido = value; }
        }

        public int UsuarioID
        {
            get { return usuarioID; }
            set { usuarioID = value; }
        }
    }
}
