/*
 * Extends the PeldeZa postulant result with four text properties that turn stored IDs into
 * readable descriptions. Each getter queries a lookup list held statically on CNLogin, either the
 * generic table or the ubigeo list, using the entity's own ID fields. When a match is found, its
 * text overwrites the backing field. Otherwise the getter returns whatever was stored before, so a
 * value set through a setter is kept only while the lookup finds nothing.
 */
using PeldeZa;
using System;
using System.Linq;

namespace AppNeg
{
    public class ENTGetPostulantesAdmisionAll_Result : PeldeZa.ENTGetPostulantesAdmisionAll_Result
    {
        #region "Propiedad"

        /// <summary>
        /// Descripcion del tipo de documento.
        /// </summary>
        private string sDescriTipoDocumento = string.Empty;
        /// <summary>
        /// These backing fields start empty, so a getter that finds no match and had no earlier set
        /// returns an empty string.
        /// </summary>
        private string sPais = string.Empty;
        private string sIdioma = string.Empty;
        private string sMedioComunicacion = string.Empty;
        public string DescriTipoDocumento
        {
            get
            {
                //Buscando la descripcion.
                ENTTablaGenerica entTablaGenerica = CNLogin.pTablaGenerica.Where(t =>
                 ((ENTTablaGenerica)t).Identificador == CNTablaGenericaAdmision.HITablaIdentificador.TipoDocumentoIdentidad
                & ((ENTTablaGenerica)t).CampoID != CNTablaGenericaAdmision.HITablaCampoID.CampoIdFoto
                & ((ENTTablaGenerica)t).CampoID != CNTablaGenericaAdmision.HITablaCampoID.CampoIDAll
                & ((ENTTablaGenerica)t).CampoTitulo == false
                & ((ENTTablaGenerica)t).CampoID == TipoDocumentoID.ToString()
                ).SingleOrDefault();

                if (entTablaGenerica != null)
                    sDescriTipoDocumento = entTablaGenerica.Descripcion;

                return sDescriTipoDocumento;


            }
            set
            {
                sDescriTipoDocumento = value;
            }
        }
        public string DescriPais
        {
            get
            {
                // A country row is one whose department, province and district IDs all equal
                // IDAll; the first such row with the postulant's nationality ID supplies the name.
                var lstID = CNLogin.pUbigeo.Where(t =>
                 ((Ubigeo)t).DepartamentoID == CNTablaGenericaAdmision.HITablaCampoID.IDAll
                & ((Ubigeo)t).ProvinciaID == CNTablaGenericaAdmision.HITablaCampoID.IDAll
                & ((Ubigeo)t).DistritoID == CNTablaGenericaAdmision.HITablaCampoID.IDAll
                & ((Ubigeo)t).PaisID == this.PaisIDNacionalidad


                ).ToList();

                if (lstID != null && lstID.Count > 0)
                    sPais = (lstID[0]).Nombre;

                return sPais;
            }
            set
            {
                sPais = value;
            }
        }
        public string DescriIdioma
        {
            get
            {
                //Buscando la descripcion.
                ENTTablaGenerica entTablaGenerica = CNLogin.pTablaGenerica.Where(t =>
                 ((ENTTablaGenerica)t).Identificador == CNTablaGenericaAdmision.HITablaIdentificador.IdiomasMaternoPostulante
                & (((ENTTablaGenerica)t).CampoID == Convert.ToString(this.IdiomaMaternoID)
                & ((ENTTablaGenerica)t).CampoID != CNTablaGenericaAdmision.HITablaCampoID.IDAll)
                ).SingleOrDefault();

                if (entTablaGenerica != null)
                    sIdioma = entTablaGenerica.Descripcion;

                return sIdioma;
            }
            set
            {
                sIdioma = value;
            }
        }
        public string DescriMedioComunicacion
        {
            get
            {
                //Buscando la descripcion.
                ENTTablaGenerica entTablaGenerica = CNLogin.pTablaGenerica.Where(t =>
                 ((ENTTablaGenerica)t).Identificador == CNTablaGenericaAdmision.HITablaIdentificador.MedioComunicacionPostulante
                & (((ENTTablaGenerica)t).CampoID == Convert.ToString(this.MedioComunicacionID)
                & ((ENTTablaGenerica)t).CampoID != CNTablaGenericaAdmision.HITablaCampoID.IDAll)
                ).SingleOrDefault();

                if (entTablaGenerica != null)
                    sMedioComunicacion = entTablaGenerica.Descripcion;

                return sMedioComunicacion;
            }
            set
            {
                sMedioComunicacion = value;
            }
        }
       #endregion
    }
}
