/*
 * Compares an edited list of attendance detail rows with the list it started from and sorts the
 * differences into three static lists: rows added, rows changed and rows removed. Rows are matched
 * only by RegistroAsistenciaDetalleID, using nested loops over both lists. The result lists are
 * static, so every instance and caller shares them. mpControlListaDetalle clears them at the start
 * of each call, so they must be read after that call and before the next one.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using System.Data.SqlTypes;

namespace AppNeg
{
    public class CNAsistenciasDetalle
    {
        AppSession vAppSession;
        public static List<ENTRegistroAsistenciaDetalle> gFilasOriginales = new List<ENTRegistroAsistenciaDetalle>();
        /// <summary>
        /// Filled only by mpControlListaDetalle, each of these lists holds new objects built from
        /// the row fields, not the caller's own row objects.
        /// </summary>
        public static List<ENTRegistroAsistenciaDetalle> gFilasAgregadas = new List<ENTRegistroAsistenciaDetalle>();
        public static List<ENTRegistroAsistenciaDetalle> gFilasModificadas = new List<ENTRegistroAsistenciaDetalle>();
        public static List<ENTRegistroAsistenciaDetalle> gFilasEliminadas = new List<ENTRegistroAsistenciaDetalle>();

        public CNAsistenciasDetalle(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return this.vAppSession;
            }
            set
            {
                this.vAppSession = value;
            }
        }

        /// <summary>
        /// Example: original IDs 1, 2 and 3 against modified IDs 2, 3 and 4, where row 3 has
        /// different HorasAsistidas, give Agregadas {4}, Modificadas {3} and Eliminadas {1}; row 2
        /// matches on every field and lands in no list. An empty original list sends every modified
        /// row to Agregadas, and an empty modified list sends every original row to Eliminadas.
        /// </summary>
        public static void mpControlListaDetalle(List<ENTRegistroAsistenciaDetalle> AsisModificada, 
            List<ENTRegistroAsistenciaDetalle> AsisOriginal)
        {
            // Aqui se sebe de contralor el orden de la grabacion detalle, en caso se realice
            // alguna eliminacion, cambio, o nuevo registro, para guardar ordenadamente el detalle del
            // alumno que tuvo el fallo de asistencia.
            gFilasAgregadas.Clear();
            gFilasModificadas.Clear();
            gFilasEliminadas.Clear();

            ENTRegistroAsistenciaDetalle _Registro;

            int c, i, j, k;

            bool lExiste;

            #region Busco el registro que se agrego

            // A modified row counts as added when no original row has its ID; with duplicate IDs,
            // the first match ends the search.
            for (i = 0; i < AsisModificada.Count; i++)
            {
                lExiste = false;

                for (k = 0; k < AsisOriginal.Count; k++)
                {
                    if (AsisModificada[i].RegistroAsistenciaDetalleID == AsisOriginal[k].RegistroAsistenciaDetalleID)
                    {
                        lExiste = true;
                        break;
                    }
                }

                if (!lExiste)
                {
                    // This copy takes the ID, student, hours and justification;
                    // RegistroAsistenciaID is left at its default here, while the modified branch
                    // copies it.
                    _Registro = new ENTRegistroAsistenciaDetalle();

                    _Registro.RegistroAsistenciaDetalleID = AsisModificada[i].RegistroAsistenciaDetalleID;
                    _Registro.AlumnoID = AsisModificada[i].AlumnoID;
                    _Registro.HorasAsistidas = AsisModificada[i].HorasAsistidas;
                    _Registro.DescripcionJustificacion = AsisModificada[i].DescripcionJustificacion;

                    gFilasAgregadas.Add(_Registro);
                }
            }
            #endregion


            #region Busco el registro que se modifico

            // Only the first original row with the same ID is compared, and both branches end the
            // inner loop after it, so each modified entry is listed at most once.
            for (c = 0; c < AsisModificada.Count; c++)
            {
                for (j = 0; j < AsisOriginal.Count; j++)
                {
                    if (AsisModificada[c].RegistroAsistenciaDetalleID == AsisOriginal[j].RegistroAsistenciaDetalleID)
                    {
                        // AlumnoID, HorasAsistidas and DescripcionJustificacion are compared, so a
                        // change to any of them marks the row as modified.
                        if (AsisModificada[c].RegistroAsistenciaDetalleID == AsisOriginal[j].RegistroAsistenciaDetalleID
                                 && AsisModificada[c].AlumnoID == AsisOriginal[j].AlumnoID
                                 && AsisModificada[c].HorasAsistidas == AsisOriginal[j].HorasAsistidas
                                 && AsisModificada[c].DescripcionJustificacion == AsisOriginal[j].DescripcionJustificacion) 
                        {
                            break;
                        }
                        else
                        {
                            _Registro = new ENTRegistroAsistenciaDetalle();

                            _Registro.RegistroAsistenciaID = AsisModificada[c].RegistroAsistenciaID;
                            _Registro.RegistroAsistenciaDetalleID = AsisModificada[c].RegistroAsistenciaDetalleID;
                            _Registro.AlumnoID = AsisModificada[c].AlumnoID;
                            _Registro.HorasAsistidas = AsisModificada[c].HorasAsistidas;
                            _Registro.DescripcionJustificacion = AsisModificada[c].DescripcionJustificacion;

                            gFilasModificadas.Add(_Registro);
                        }
                        break;
                    }
                }
            }
            #endregion

            #region Busco que registro me faltan 
            // Reverse pass: an original row whose ID is absent from the modified list is recorded
            // as removed, with its values taken from the original row.
            for (i = 0; i < AsisOriginal.Count; i++)
            {
                lExiste = false;

                for (k = 0; k < AsisModificada.Count; k++)
                {
                    if (AsisOriginal[i].RegistroAsistenciaDetalleID == AsisModificada[k].RegistroAsistenciaDetalleID)
                    {
                        lExiste = true;
                        break;
                    }
                }
                if (!lExiste)
                {
                    _Registro = new ENTRegistroAsistenciaDetalle();

                    _Registro.RegistroAsistenciaDetalleID = AsisOriginal[i].RegistroAsistenciaDetalleID;
                    _Registro.AlumnoID = AsisOriginal[i].AlumnoID;
                    _Registro.HorasAsistidas = AsisOriginal[i].HorasAsistidas;
                    _Registro.DescripcionJustificacion = AsisOriginal[i].DescripcionJustificacion;

                    gFilasEliminadas.Add(_Registro);
                }
            }
            #endregion
        }

    }
}
