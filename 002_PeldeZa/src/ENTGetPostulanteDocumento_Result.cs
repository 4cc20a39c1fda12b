/*
 * Holds one record of plain read/write properties, each backed by a private field, with no
 * validation, defaults or logic between them. A value is returned exactly as it was set, so
 * nothing here checks that the fields agree with each other. Anything that fills or reads an
 * instance decides the meaning of each property.
 */
using System;
using System.Data.SqlClient;

namespace PeldeZa
{
    public  class ENTGetPostulanteDocumento_Result
    {
        int _PostulanteDocumentoID;

        public int PostulanteDocumentoID
        {
            get { return _PostulanteDocumentoID; }
            set { _PostulanteDocumentoID = value; }
        }
        /// <summary>
        /// AdmisionID, CarreraID and DocumentoID are short, so each one holds only -32768 to 32767,
        /// unlike the int PostulanteID and PostulanteDocumentoID.
        /// </summary>
        short _AdmisionID;

        public short AdmisionID
        {
            get { return _AdmisionID; }
            set { _AdmisionID = value; }
        }
        int _PostulanteID;

        public int PostulanteID
        {
            get { return _PostulanteID; }
            set { _PostulanteID = value; }
        }
        short _CarreraID;

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        short _DocumentoID;

        public short DocumentoID
        {
            get { return _DocumentoID; }
            set { _DocumentoID = value; }
        }
        /// <summary>
        /// Cantidad is a byte, so it holds 0 to 255. An int must be cast to assign it, and an
        /// unchecked cast wraps: (byte)300 stores 44.
        /// </summary>
        byte _Cantidad;

        public byte Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        string _TipoReEnt;

        public string TipoReEnt
        {
            get { return _TipoReEnt; }
            set { _TipoReEnt = value; }
        }
        /// <summary>
        /// Nullable, so a missing date reads as null, not DateTime.MinValue. Reading .Value without
        /// first checking HasValue throws InvalidOperationException.
        /// </summary>
        DateTime? _FechaRecEnt;

        public DateTime? FechaRecEnt
        {
            get { return _FechaRecEnt; }
            set { _FechaRecEnt = value; }
        }
        string _Observacion;

        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }
        string _DescripcionDocumento;

        public string DescripcionDocumento
        {
            get { return _DescripcionDocumento; }
            set { _DescripcionDocumento = value; }
        }
        string _DescriRecepcionEntrega;

        public string DescriRecepcionEntrega
        {
            get { return _DescriRecepcionEntrega; }
            set { _DescriRecepcionEntrega = value; }
        }

        string _NombresPersonalRegistro;

        public string NombresPersonalRegistro
        {
            get { return _NombresPersonalRegistro; }
            set { _NombresPersonalRegistro = value; }
        }

        /// <summary>
        /// Seleccionado and the bool flags after it start as false on a new instance, and nothing
        /// in this class sets or links them.
        /// </summary>
        bool _Seleccionado;

        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        bool _DocumentacionCompleta;

        public bool DocumentacionCompleta
        {
            get { return _DocumentacionCompleta; }
            set { _DocumentacionCompleta = value; }
        }
        bool _Obligatorio;

        public bool Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }

        bool _ObligatorioExtremo;

        public bool ObligatorioExtremo
        {
            get { return _ObligatorioExtremo; }
            set { _ObligatorioExtremo = value; }
        }

        bool _MatriculaLibre;

        public bool MatriculaLibre
        {
            get { return _MatriculaLibre; }
            set { _MatriculaLibre = value; }
        }
    }
}
