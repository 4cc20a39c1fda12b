/*
 * Extends the PeldeZa enrolment result with the withdrawal-reason and study-mode descriptions.
 * Both are resolved from CNLogin.pTablaGenerica by their IDs on each read and keep the stored text
 * when no match is found.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public class ENTGetMatriculasPeriodoAll_Result : PeldeZa.ENTGetMatriculasPeriodoAll_Result
    {
        public ENTGetMatriculasPeriodoAll_Result()
        {
        }
        string _descriMotivoRetiro = string.Empty, _descriModoEstudio = string.Empty;
        public string DescriMotivoRetiro
        {
            get
            {
                // Matches on the identifier and on the ID as a string, skipping "NEW" entries.
                // Taking the first element of a list means duplicates do not throw, and the first
                // cached match wins.
                List<PeldeZa.ENTTablaGenerica> _listaDescripcionGenerica = CNLogin.pTablaGenerica.Where(x => x.Identificador == CNIdentificadorTablaGenerica.AdmiMotivoRetiroDevolucion && x.CampoID != "NEW" && x.CampoID == Convert.ToString(MotivoRetiroID)).ToList();
                if (_listaDescripcionGenerica.Count > 0) { DescriMotivoRetiro = _listaDescripcionGenerica[0].Descripcion; }
                return _descriMotivoRetiro;
            }
            set
            {
                _descriMotivoRetiro = value;
            }
        }
        public string DescriModoEstudio
        {
            get
            {
                // Same lookup as DescriMotivoRetiro, under the ModoEstudio identifier.
                List<PeldeZa.ENTTablaGenerica> _listaDescripcionGenerica = CNLogin.pTablaGenerica.Where(x => x.Identificador == CNIdentificadorTablaGenerica.ModoEstudio && x.CampoID != "NEW" && x.CampoID == Convert.ToString(ModoEstudioID)).ToList();
                if (_listaDescripcionGenerica.Count > 0) { DescriModoEstudio = _listaDescripcionGenerica[0].Descripcion; }
                return _descriModoEstudio;
            }
            set
            {
                _descriModoEstudio = value;
            }
        }
    }
}
