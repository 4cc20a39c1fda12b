/*
 * Holds one record keyed by NovedadID: title, body and link text, origin and destination person
 * ids, an optional date range, a state and audit fields, plus a list of ENTNovedadDetalle objects.
 * Each field sits behind a get/set property that keeps the value as given. The class does not fill
 * the detail list, set each detail's NovedadID, or check the dates. Callers that build or read the
 * record and its details do that.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTNovedad
    {
        #region atributos
        
        private int novedadID;
        private String aplicativoDestinoID;
        private String tipoID;
        /// <summary>
        /// Person ids are plain ints, and an unset one reads 0.
        /// </summary>
        private int personaIDOrigen;
        private int personaIDDestino;
        private String titulo;
        private String cuerpoNovedad;
        /// <summary>
        /// Stored as text with no URL format check.
        /// </summary>
        private String urlNovedad;
        /// <summary>
        /// Nullable, so null marks a missing bound. No check keeps FechaInicio at or before
        /// FechaFin.
        /// </summary>
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
        private String estadoID;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// User ids here are int, while ENTNominaAcademica and ENTNominaEgresadosDetalle keep them
        /// as String. Values cannot move between them without conversion.
        /// </summary>
        private int usuarioAltaID;
        private int usuarioModID;
        private String empresaID;

        /// <summary>
        /// Null until assigned, so code that adds details must first set a list.
        /// </summary>
        private List<ENTNovedadDetalle> _ENTNovedadDetalle;
        #endregion

        public ENTNovedad() { }

        #region propiedades
        public int NovedadID
        {
            get { return novedadID; }
            set { novedadID = value; }
        }

        public String AplicativoDestinoID
        {
            get { return aplicativoDestinoID; }
            set { aplicativoDestinoID = value; }
        }

        public String TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }

        public int PersonaIDOrigen
        {
            get { return personaIDOrigen; }
            set { personaIDOrigen = value; }
        }

        public int PersonaIDDestino
        {
            get { return personaIDDestino; }
            set { personaIDDestino = value; }
        }

        public String Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public String CuerpoNovedad
        {
            get { return cuerpoNovedad; }
            set { cuerpoNovedad = value; }
        }

        public String UrlNovedad
        {
            get { return urlNovedad; }
            set { urlNovedad = value; }
        }

        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public String EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }

        public String EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        /// <summary>
        /// The property has the same name as its element type, which C# allows. The field keeps an
        /// underscore prefix so it does not clash with that name.
        /// </summary>
        public List<ENTNovedadDetalle> ENTNovedadDetalle
        {
            get { return _ENTNovedadDetalle; }
            set { _ENTNovedadDetalle = value; }
        }
        #endregion

    }
}
