/*
 * Builds small two-or-more-column DataTables for list selectors, plus a few helpers that read and
 * write a generic code table in the database. Each mpLlenarTabla overload picks a branch from its
 * enTabla option. A branch fills its table from literal rows, from generated number or time
 * sequences, or from other CN* services, HardData and Dapper stored-procedure calls. Most branches
 * then set pCampoAMostrar and pCampoAGuardar to the column to show and the column to store, so
 * callers read those two properties right after the call. Several branches also hand their table
 * to CNDatosMemoria. The database helpers pick their connection from the session's EmpresaID, and
 * the TablasGenericas option reads through mpDevolverDescripcionValorTGBD.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using PeldeZa;
using Dapper;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// Holds per-instance state that the calls overwrite: the two column-name properties reflect
    /// only the most recent successful mpLlenarTabla call on this instance. Interleaving calls on
    /// one instance and reading the properties later can therefore pair a table with another
    /// table's column names. The session passed to the constructor decides the company used for
    /// every database call and the services created inside the branches.
    /// </summary>
    public class CNTablaGenerica
    {
        #region Variables globales
        private string _campoAMostrar;//Campo a Mostrar en el combo
        private string _campoAGuardar;//Campo por el cual se guardará en la tabla
        private AppSession _appSession;
        /// <summary>
        /// One HardData instance per CNTablaGenerica. Many branches read their rows from it. Those
        /// branches sort its lists by OrdenID or Descripcion, or keep its order, before copying
        /// them into a table.
        /// </summary>
        private HardData hard = new HardData();
        /// <summary>
        /// These lists are static, so every CNTablaGenerica instance and every caller in the
        /// process reads and writes the same list objects. They are created once, when the type is
        /// first used, and this class does not refill them.
        /// </summary>
        public static List<ENTTablaGenerica> gEstadoMateria = new List<ENTTablaGenerica>();
        public static List<ENTTablaGenerica> gDocumento = new List<ENTTablaGenerica>();

        /// <summary>
        /// Static like the lists above: one shared list per entity type for the whole process,
        /// empty until some other code fills it.
        /// </summary>
        public static List<ENTTurno> gTurno = new List<ENTTurno>();
        public static List<ENTAlumno> gAlumno = new List<ENTAlumno>();
        public static List<ENTPeriodo> gPeriodo = new List<ENTPeriodo>();
        public static List<ENTProfesion> gProfesion = new List<ENTProfesion>();
        #endregion

        /// <summary>
        /// Stores the session through the appSession property. The first mpLlenarTabla overload
        /// returns null when this value is null. The other two overloads and the database helpers
        /// use it without a check, so they need a non-null session.
        /// </summary>
        public CNTablaGenerica(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Callers read this after a fill call to learn which column holds the visible text. For
        /// example, after the Pais option it is "PaisNombre".
        /// </summary>
        [Category("PELRENOR Propiedades")]
        [Description("Contiene Contiene el campo de la consulta que se desplegará." +
            "[Si se llena la propiedad pDataTable no es correcto llenar esta propiedad]")]
        public string pCampoAMostrar
        {
            get
            {
                return _campoAMostrar;
            }

            set
            {
                _campoAMostrar = value;
            }
        }

        /// <summary>
        /// Callers read this after a fill call to learn which column holds the value to save. For
        /// example, after the Pais option it is "PaisID". In some branches it names the same column
        /// as pCampoAMostrar, such as NotaValor, HorasDictadas and Anios.
        /// </summary>
        [Category("PELRENOR Propiedades")]
        [Description("Contiene Contiene el campo de la consulta que se guardará a hora de elegir un item en la lista." +
            "[Si se llena la propiedad pDataTable no es correcto llenar esta propiedad]")]
        public string pCampoAGuardar
        {
            get
            {
                return _campoAGuardar;
            }

            set
            {
                _campoAGuardar = value;
            }
        }

        /// <summary>
        /// Replacing the session after construction changes the company, connection and session
        /// values used by later calls. Tables already returned are not affected.
        /// </summary>
        public AppSession appSession
        {
            get
            {
                return _appSession;
            }

            set
            {
                _appSession = value;
            }
        }

        /// <summary>
        /// Builds the table for one option. Most cases return their table at once. The cases that
        /// end with break (Horas, TipoTramite, EstadosPedido, EstadosAbiertoCerrado,
        /// EstadoDocumentos, EstadoCivil) reach the final return tabla, so each of them first
        /// assigns its table to tabla or fills tabla directly. Options not listed fall to the
        /// default case, which returns a single row.
        /// </summary>
        public DataTable mpLlenarTabla(enTabla Opcion)
        {
            // A missing session stops the call before any service is built. The caller then gets
            // null, not an empty table, and both column-name properties keep their previous
            // values.
            if (appSession == null)
            {
                return null;
            }

            // These two services are built up front because several document-type cases share
            // cnTiposDocumento, and the Unidades case reads its count from sistema.
            CNTipoDocumento cnTiposDocumento = new CNTipoDocumento(appSession);
            CNSistema sistema = new CNSistema(appSession);
            DataTable tabla = new DataTable();
            SqlBuilder sql = new SqlBuilder();

            switch (Opcion)
            {
                // Country list from the ubigeo service, including entries the service marks
                // invisible.
                case enTabla.Pais:
                    CNUbigeo cNUbigeo = new CNUbigeo(appSession);
                    List<ENTPais> lst = cNUbigeo.mpObtenerPaisesVisiblesEInvisibles();

                    DataTable destino = new DataTable();
                    destino.Columns.Add("PaisID");
                    destino.Columns.Add("PaisNombre");
                    foreach (ENTPais obj in lst)
                    {
                        DataRow fila = destino.NewRow();
                        fila["PaisID"] = obj.PaisID;
                        fila["PaisNombre"] = obj.PaisNombre;
                        // Inserting each row at position 0 reverses the service's order in the
                        // table. For source order P1, P2, P3 the table reads P3, P2, P1.
                        // Departamento, Provincia, Distrito, TurnoSolo and Aula follow the same
                        // pattern.
                        destino.Rows.InsertAt(fila, 0);
                    }

                    pCampoAMostrar = "PaisNombre";
                    pCampoAGuardar = "PaisID";

                    return destino;
                // Two fixed rows. InsertAt with 0 and then 1 keeps the written order, so "POR
                // COBRAR" (S) comes first and "COBRADAS" (N) second.
                case enTabla.EstadosBusquedaCobranza:
                    DataTable dtEstadosBusquedaCobranza = new DataTable
                    {
                        Columns = { "XID", "XEstadoCobranza" }
                    };
                    DataRow f1Estados = dtEstadosBusquedaCobranza.NewRow();
                    f1Estados["XID"] = "S";
                    f1Estados["XEstadoCobranza"] = "POR COBRAR";
                    dtEstadosBusquedaCobranza.Rows.InsertAt(f1Estados, 0);

                    DataRow f2Estados = dtEstadosBusquedaCobranza.NewRow();
                    f2Estados["XID"] = "N";
                    f2Estados["XEstadoCobranza"] = "COBRADAS";
                    dtEstadosBusquedaCobranza.Rows.InsertAt(f2Estados, 1);

                    pCampoAMostrar = "XEstadoCobranza";
                    pCampoAGuardar = "XID";
                    return dtEstadosBusquedaCobranza;
                // Rows come from HardData. The description is trimmed and the code is stored in
                // CampoID. The columns are created by name only, so DataTable types them as
                // strings, and non-string values become text on assignment.
                case enTabla.TipoAula:
                    DataTable dtTipoAula = new DataTable();
                    dtTipoAula.Columns.Add("Descripcion");
                    dtTipoAula.Columns.Add("CampoID");

                    // Rows follow OrdenID, not the description, so the stored order field
                    // controls the display order.
                    foreach (ENTTGEN ogt in hard.mpObtenerTiposAula().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoAula.NewRow();
                        // Trim removes padding around the stored description. A null Descripcion
                        // in the source list would throw NullReferenceException here. The same
                        // holds for every other branch that trims.
                        dr["Descripcion"] = ogt.Descripcion.Trim();
                        dr["CampoID"] = ogt.CampoID;
                        dtTipoAula.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    return dtTipoAula;
                // Same shape as TipoAula: HardData rows ordered by OrdenID, trimmed description,
                // code in CampoID.
                case enTabla.TipoDuracionCiclo:
                    DataTable dtTipoDuracionCiclo = new DataTable();
                    dtTipoDuracionCiclo.Columns.Add("Descripcion");
                    dtTipoDuracionCiclo.Columns.Add("CampoID");

                    foreach (ENTTGEN ogt in hard.mpObtenerTipoDuracionCiclo().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoDuracionCiclo.NewRow();
                        dr["Descripcion"] = ogt.Descripcion.Trim();
                        dr["CampoID"] = ogt.CampoID;
                        dtTipoDuracionCiclo.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    return dtTipoDuracionCiclo;
                // Same shape as TipoAula, reading the classroom location list from HardData and
                // ordering it by OrdenID.
                case enTabla.UbicacionAula:
                    DataTable dtUbicacionAula = new DataTable();
                    dtUbicacionAula.Columns.Add("Descripcion");
                    dtUbicacionAula.Columns.Add("CampoID");

                    foreach (ENTTGEN ogt in hard.mpObtenerTiposUbicacionAula().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtUbicacionAula.NewRow();
                        dr["Descripcion"] = ogt.Descripcion.Trim();
                        dr["CampoID"] = ogt.CampoID;
                        dtUbicacionAula.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    return dtUbicacionAula;
                case enTabla.IndicadorCompetencia:
                    DataTable dtIndicadorCompetencia = new DataTable
                    {
                        Columns = { "XID", "Descripcion" }
                    };
                    DataRow f1Indicador = dtIndicadorCompetencia.NewRow();
                    f1Indicador["XID"] = "I";
                    f1Indicador["Descripcion"] = "CANTIDAD";
                    dtIndicadorCompetencia.Rows.InsertAt(f1Indicador, 0);

                    DataRow f2Indicador = dtIndicadorCompetencia.NewRow();
                    f2Indicador["XID"] = "C";
                    f2Indicador["Descripcion"] = "PORCENTAJE";
                    dtIndicadorCompetencia.Rows.InsertAt(f2Indicador, 1);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "XID";
                    return dtIndicadorCompetencia;
                // Six fixed sales conditions added in order, with string codes "1" to "6". The
                // stored value is the code, not the text, so reordering these rows does not change
                // what is saved.
                case enTabla.CondicionVenta:
                    DataTable dtCondicionVenta = new DataTable
                    {
                        Columns = { "XID", "XCondicionVenta" }
                    };
                    DataRow f1 = dtCondicionVenta.NewRow();
                    f1["XID"] = "1";
                    f1["XCondicionVenta"] = "AL CONTADO";
                    dtCondicionVenta.Rows.Add(f1);

                    DataRow f2 = dtCondicionVenta.NewRow();
                    f2["XID"] = "2";
                    f2["XCondicionVenta"] = "A CRÉDITO";
                    dtCondicionVenta.Rows.Add(f2);

                    DataRow f3 = dtCondicionVenta.NewRow();
                    f3["XID"] = "3";
                    f3["XCondicionVenta"] = "CONDONACIÓN";
                    dtCondicionVenta.Rows.Add(f3);

                    DataRow f4 = dtCondicionVenta.NewRow();
                    f4["XID"] = "4";
                    f4["XCondicionVenta"] = "30 DÍAS";
                    dtCondicionVenta.Rows.Add(f4);

                    DataRow f5 = dtCondicionVenta.NewRow();
                    f5["XID"] = "5";
                    f5["XCondicionVenta"] = "22 DÍAS";
                    dtCondicionVenta.Rows.Add(f5);

                    DataRow f6 = dtCondicionVenta.NewRow();
                    f6["XID"] = "6";
                    f6["XCondicionVenta"] = "15 DÍAS";
                    dtCondicionVenta.Rows.Add(f6);

                    pCampoAMostrar = "XCondicionVenta";
                    pCampoAGuardar = "XID";

                    return dtCondicionVenta;
                // Each row is inserted at position 0, so the final order is the reverse of the
                // writing order.
                case enTabla.TipoAplicativo:
                    DataTable dttipoAplicativo = new DataTable
                    {
                        Columns = { "XID", "Descripcion" }
                    };

                    // Trace of the inserts: after A the table is [A]; after D it is [D, A]; after
                    // L it is [L, D, A]. The list shows CAJA first and CONTABILIDAD last.
                    DataRow XType3 = dttipoAplicativo.NewRow();
                    XType3["XID"] = "A";
                    XType3["Descripcion"] = "CONTABILIDAD";
                    dttipoAplicativo.Rows.InsertAt(XType3, 0);

                    DataRow XType2 = dttipoAplicativo.NewRow();
                    XType2["XID"] = "D";
                    XType2["Descripcion"] = "ADMINISTRACIÓN";
                    dttipoAplicativo.Rows.InsertAt(XType2, 0);

                    DataRow XType1 = dttipoAplicativo.NewRow();
                    XType1["XID"] = "L";
                    XType1["Descripcion"] = "CAJA";
                    dttipoAplicativo.Rows.InsertAt(XType1, 0);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "XID";
                    return dttipoAplicativo;
                // Inserted at 0, 1 and 2 in turn, so the rows stay in code order "1", "2", "3".
                case enTabla.LibroContable:
                    DataTable dtLibroContable = new DataTable
                    {
                        Columns = { "XIDLibro", "XLibroDescrip" }
                    };
                    DataRow XTLibro3 = dtLibroContable.NewRow();
                    XTLibro3["XIDLibro"] = "1";
                    XTLibro3["XLibroDescrip"] = "NINGÚNO";
                    dtLibroContable.Rows.InsertAt(XTLibro3, 0);

                    DataRow XTLibro2 = dtLibroContable.NewRow();
                    XTLibro2["XIDLibro"] = "2";
                    XTLibro2["XLibroDescrip"] = "LIBRO DE COMPRAS";
                    dtLibroContable.Rows.InsertAt(XTLibro2, 1);

                    DataRow XTLibro1 = dtLibroContable.NewRow();
                    XTLibro1["XIDLibro"] = "3";
                    XTLibro1["XLibroDescrip"] = "LIBRO DE VENTAS";
                    dtLibroContable.Rows.InsertAt(XTLibro1, 2);

                    pCampoAMostrar = "XLibroDescrip";
                    pCampoAGuardar = "XIDLibro";
                    return dtLibroContable;
                // Two rows, both inserted at position 0, so G ends up above C in the table.
                case enTabla.TipoAsientoContable:
                    DataTable dtTiposAsientoContable = new DataTable
                    {
                        Columns = { "XtipoAsiento", "Descripcion" }
                    };
                    DataRow XTipoAsiento = dtTiposAsientoContable.NewRow();
                    XTipoAsiento["XtipoAsiento"] = "C";
                    XTipoAsiento["Descripcion"] = "ASIENTO POR OTROS TIPOS DE DOCUMENTOS";
                    dtTiposAsientoContable.Rows.InsertAt(XTipoAsiento, 0);

                    DataRow Xtas = dtTiposAsientoContable.NewRow();
                    Xtas["XtipoAsiento"] = "G"; Xtas["Descripcion"] = "ASIENTO POR COMBINACION";
                    dtTiposAsientoContable.Rows.InsertAt(Xtas, 0);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "XtipoAsiento";
                    return dtTiposAsientoContable;
                // Column order here is Descripcion then XCombinacion, the reverse of the similar
                // fixed tables. Lookups are by name, so only positional readers would notice. C
                // ends above V because both rows are inserted at position 0.
                case enTabla.TipoCombinacionAsiento:
                    DataTable dtTipoCombinacionAsiento = new DataTable
                    {
                        Columns = { "Descripcion", "XCombinacion" }
                    };

                    DataRow xTCA2 = dtTipoCombinacionAsiento.NewRow();
                    xTCA2["XCombinacion"] = "V";
                    xTCA2["Descripcion"] = "CONTRAPARTIDA - DEUDORES VARIOS (10121001)";
                    dtTipoCombinacionAsiento.Rows.InsertAt(xTCA2, 0);

                    DataRow xTCA1 = dtTipoCombinacionAsiento.NewRow();
                    xTCA1["XCombinacion"] = "C";
                    xTCA1["Descripcion"] = "CUENTA POR COBRAR";
                    dtTipoCombinacionAsiento.Rows.InsertAt(xTCA1, 0);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "XCombinacion";
                    return dtTipoCombinacionAsiento;
                case enTabla.TipoDocVisualizacionPantalla:
                    DataTable dtTipoDocVisuali = new DataTable
                    {
                        Columns = { "XID", "Descripcion" }
                    };

                    DataRow XTipoVisua3 = dtTipoDocVisuali.NewRow();
                    XTipoVisua3["XID"] = "I";
                    XTipoVisua3["Descripcion"] = "TODOS";
                    dtTipoDocVisuali.Rows.InsertAt(XTipoVisua3, 0);

                    DataRow XTipoVisua2 = dtTipoDocVisuali.NewRow();
                    XTipoVisua2["XID"] = "E";
                    XTipoVisua2["Descripcion"] = "DOCUMENTOS NO ASOCIADOS A NINGÚN ASIENTO CONTABLE";
                    dtTipoDocVisuali.Rows.InsertAt(XTipoVisua2, 0);

                    DataRow XTipoVisual1 = dtTipoDocVisuali.NewRow();
                    XTipoVisual1["XID"] = "O";
                    XTipoVisual1["Descripcion"] = "DOCUMENTOS NO CONTABILIZADOS OFICIALMENTE";
                    dtTipoDocVisuali.Rows.InsertAt(XTipoVisual1, 0);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "XID";
                    return dtTipoDocVisuali;
                // Two rows inserted at position 0, so D ("SOLO AFILIACIÓN") is listed above U.
                case enTabla.TipoContenidoNovedad:
                    DataTable dtContenidoNovedad = new DataTable
                    {
                        Columns = { "Campo", "Descripcion" }
                    };
                    DataRow XTContenidoNovedad2 = dtContenidoNovedad.NewRow();
                    XTContenidoNovedad2["Campo"] = "U";
                    XTContenidoNovedad2["Descripcion"] = "TODAS LAS NOVEDADES";
                    dtContenidoNovedad.Rows.InsertAt(XTContenidoNovedad2, 0);

                    DataRow XTContenidoNovedad1 = dtContenidoNovedad.NewRow();
                    XTContenidoNovedad1["Campo"] = "D";
                    XTContenidoNovedad1["Descripcion"] = "SOLO AFILIACIÓN";
                    dtContenidoNovedad.Rows.InsertAt(XTContenidoNovedad1, 0);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    return dtContenidoNovedad;
                case enTabla.TipoCuentaSistema:
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Cod");
                    dt.Columns.Add("Descripcion");

                    break;
                // Two fixed rows kept in written order by the insert positions 0 and 1: T first,
                // then P.
                case enTabla.TipoTema:
                    DataTable dtTemas = new DataTable
                    {
                        Columns = { "TipoTema", "Descripcion" }
                    };
                    DataRow f1TemaModulo = dtTemas.NewRow();
                    f1TemaModulo["TipoTema"] = "T";
                    f1TemaModulo["Descripcion"] = "TODOS";
                    dtTemas.Rows.InsertAt(f1TemaModulo, 0);

                    DataRow f2TemaModulo = dtTemas.NewRow();
                    f2TemaModulo["TipoTema"] = "P";
                    f2TemaModulo["Descripcion"] = "CON TEMA";
                    dtTemas.Rows.InsertAt(f2TemaModulo, 1);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoTema";
                    return dtTemas;
                // Departments of the fixed code "PE" from the ubigeo service. This case fills the
                // shared tabla rather than a new table.
                case enTabla.Departamento:
                    CNUbigeo cNUbigeo1 = new CNUbigeo(appSession);
                    List<Departamento> lstDepa = cNUbigeo1.mpObtenerDepartamentos("PE");

                    tabla.Columns.Add("DepartamentoID");
                    tabla.Columns.Add("DepartamentoNombre");
                    foreach (Departamento obj in lstDepa)
                    {
                        DataRow fila = tabla.NewRow();
                        fila["DepartamentoID"] = obj.DepartamentoID;
                        fila["DepartamentoNombre"] = obj.DepartamentoNombre;
                        // Inserting at 0 reverses the service order, the same as the Pais case.
                        tabla.Rows.InsertAt(fila, 0);
                    }

                    pCampoAMostrar = "DepartamentoNombre";
                    pCampoAGuardar = "DepartamentoID";

                    return tabla;
                // Builds every minute from 06:00 to 23:59: 18 hours times 60 minutes gives 1080
                // rows. ID and ID1 hold the same "HH:mm" text.
                case enTabla.Horas:
                    int horaTemp = 0;

                    DataTable temp = new DataTable();
                    temp.Columns.Add("ID");
                    temp.Columns.Add("ID1");

                    // The outer loop ends before 24, so the last row is "23:59". horaTemp is reset
                    // for each hour and advances in step with j, so j and horaTemp always have the
                    // same value.
                    for (int i = 6; i < 24; i++)
                    {
                        horaTemp = 0;
                        for (int j = 00; j < 60; j++)
                        {
                            DataRow reg = temp.NewRow();
                            // Left-pads single-digit numbers with "0". For example, i = 6 and
                            // horaTemp = 5 give "06:05".
                            var ii = Convert.ToString(i).Length == 1 ? "0" + Convert.ToString(i) : Convert.ToString(i);
                            var jj = Convert.ToString(horaTemp).Length == 1 ? "0" + Convert.ToString(horaTemp) : Convert.ToString(horaTemp);
                            reg["ID1"] = ii + ":" + Convert.ToString(jj);
                            reg["ID"] = ii + ":" + Convert.ToString(jj);
                            temp.Rows.Add(reg);
                            horaTemp++;
                        }
                    }

                    tabla = temp;

                    pCampoAMostrar = "ID1";
                    pCampoAGuardar = "ID";
                    // The table goes to CNDatosMemoria.dtHoras and to tabla. The break then lets
                    // the final return hand tabla back.
                    CNDatosMemoria.dtHoras = temp;
                    break;
                // Two fixed rows, NUEVOS (N) and ANTIGUOS (A), added in written order.
                case enTabla.FiltroAlumnosNuevosAntiguos:
                    DataTable dtNuevosAntiguos = new DataTable
                    {
                        Columns = { "Descripcion", "CampoID" }
                    };

                    DataRow Nuevo = dtNuevosAntiguos.NewRow();
                    Nuevo["Descripcion"] = "NUEVOS";
                    Nuevo["CampoID"] = "N";
                    dtNuevosAntiguos.Rows.Add(Nuevo);

                    DataRow Antiguos = dtNuevosAntiguos.NewRow();
                    Antiguos["Descripcion"] = "ANTIGUOS";
                    Antiguos["CampoID"] = "A";
                    dtNuevosAntiguos.Rows.Add(Antiguos);

                    tabla = dtNuevosAntiguos;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    return tabla;
                // Single-column table, so the same XLias value is shown and saved. The first row
                // is the "*Seleccionar*" placeholder, followed by "20" down to "0": 22 rows in
                // all.
                case enTabla.NotaValor:
                    DataTable dtNotaValor = new DataTable();
                    dtNotaValor.Columns.Add("XLias");
                    DataRow fi = dtNotaValor.NewRow();
                    fi["XLias"] = "*Seleccionar*";
                    dtNotaValor.Rows.Add(fi);
                    // Counts downward so the highest grade is listed first. The condition i > -1
                    // makes "0" the last row.
                    for (int i = 20; i > -1; i--)
                    {
                        DataRow reg = dtNotaValor.NewRow();
                        reg["XLias"] = i.ToString();
                        dtNotaValor.Rows.Add(reg);
                    }

                    tabla = dtNotaValor;
                    pCampoAMostrar = "XLias";
                    pCampoAGuardar = "XLias";
                    return tabla;
                case enTabla.EstadoTramite:
                    DataTable dtEstadoTramite = new DataTable
                    {
                        Columns = { "Descripcion", "CampoID" }
                    };
                    DataRow Tramitado = dtEstadoTramite.NewRow();
                    Tramitado["Descripcion"] = "TODOS";
                    Tramitado["CampoID"] = "P";
                    dtEstadoTramite.Rows.Add(Tramitado);

                    DataRow SinTramitar = dtEstadoTramite.NewRow();
                    SinTramitar["Descripcion"] = "SIN TRAMITAR";
                    SinTramitar["CampoID"] = "C";
                    dtEstadoTramite.Rows.Add(SinTramitar);

                    DataRow Tramitados = dtEstadoTramite.NewRow();
                    Tramitados["Descripcion"] = "TRAMITADOS";
                    Tramitados["CampoID"] = "D";
                    dtEstadoTramite.Rows.Add(Tramitados);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtEstadoTramite;
                // Two rows whose saved codes are "ST" and "SN". They are kept in the column named
                // TipoAfectacionIGV, which is what pCampoAGuardar names.
                case enTabla.TiposAfectacionIGV:
                    DataTable dtTiposAfectacionIGV = new DataTable
                    {
                        Columns = { "Descripcion", "TipoAfectacionIGV" }
                    };
                    DataRow Gravado = dtTiposAfectacionIGV.NewRow();
                    Gravado["Descripcion"] = "AFECTO A IGV";
                    Gravado["TipoAfectacionIGV"] = "ST";
                    dtTiposAfectacionIGV.Rows.Add(Gravado);

                    DataRow Exonerado = dtTiposAfectacionIGV.NewRow();
                    Exonerado["Descripcion"] = "INAFECTO A IGV";
                    Exonerado["TipoAfectacionIGV"] = "SN";
                    dtTiposAfectacionIGV.Rows.Add(Exonerado);

                    tabla = dtTiposAfectacionIGV;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoAfectacionIGV";
                    return tabla;
                // In this table the column named CampoSexo holds the full word that is shown
                // ("MASCULINO", "FEMENINO"). The column named Descripcion holds the saved letter
                // ("M", "F"). The two property assignments below follow that layout.
                case enTabla.Sexo:
                    DataTable dtSexo = new DataTable
                    {
                        Columns = { "CampoSexo", "Descripcion" }
                    };
                    DataRow _M = dtSexo.NewRow();
                    _M["CampoSexo"] = "MASCULINO";
                    _M["Descripcion"] = "M";
                    dtSexo.Rows.Add(_M);

                    DataRow _F = dtSexo.NewRow();
                    _F["CampoSexo"] = "FEMENINO";
                    _F["Descripcion"] = "F";
                    dtSexo.Rows.Add(_F);

                    tabla = dtSexo;
                    pCampoAMostrar = "CampoSexo";
                    pCampoAGuardar = "Descripcion";
                    return tabla;
                // Four rows in written order, with codes P, R, C, D. The case ends with break, so
                // tabla must be assigned before leaving the switch.
                case enTabla.EstadosPedido:
                    DataTable dtEstadosPedido = new DataTable
                    {
                        Columns = { "Descripcion", "Campo" }
                    };
                    DataRow PorDespachar = dtEstadosPedido.NewRow();
                    PorDespachar["Descripcion"] = "TODOS";
                    PorDespachar["Campo"] = "P";
                    dtEstadosPedido.Rows.Add(PorDespachar);

                    DataRow Despachado = dtEstadosPedido.NewRow();
                    Despachado["Descripcion"] = "SIN ASOCIAR A DOCUMENTOS";
                    Despachado["Campo"] = "R";
                    dtEstadosPedido.Rows.Add(Despachado);

                    DataRow PorDespachar1 = dtEstadosPedido.NewRow();
                    PorDespachar1["Descripcion"] = "POR DESPACHAR";
                    PorDespachar1["Campo"] = "C";
                    dtEstadosPedido.Rows.Add(PorDespachar1);

                    DataRow Despachado1 = dtEstadosPedido.NewRow();
                    Despachado1["Descripcion"] = "DESPACHADOS";
                    Despachado1["Campo"] = "D";
                    dtEstadosPedido.Rows.Add(Despachado1);

                    tabla = dtEstadosPedido;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    break;
                // Two rows, A and C. Like EstadosPedido, the case assigns tabla and breaks to the
                // final return.
                case enTabla.EstadosAbiertoCerrado:
                    DataTable dtEstadosAbiertoCerrado = new DataTable
                    {
                        Columns = { "Descripcion", "Campo" }
                    };
                    DataRow Abierto = dtEstadosAbiertoCerrado.NewRow();
                    Abierto["Descripcion"] = "ABIERTO";
                    Abierto["Campo"] = "A";
                    dtEstadosAbiertoCerrado.Rows.Add(Abierto);

                    DataRow Cerrado = dtEstadosAbiertoCerrado.NewRow();
                    Cerrado["Descripcion"] = "CERRADO";
                    Cerrado["Campo"] = "C";
                    dtEstadosAbiertoCerrado.Rows.Add(Cerrado);

                    tabla = dtEstadosAbiertoCerrado;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    break;
                // Twelve month abbreviations with codes "1" to "12" as strings, in calendar order.
                // A caller comparing codes as text sees "10" sort before "2".
                case enTabla.Meses:
                    DataTable dtMeses = new DataTable
                    {
                        Columns = { "Descripcion", "Campo" }
                    };
                    DataRow ene = dtMeses.NewRow();
                    ene["Descripcion"] = "ENE";
                    ene["Campo"] = "1";
                    dtMeses.Rows.Add(ene);

                    DataRow feb = dtMeses.NewRow();
                    feb["Descripcion"] = "FEB";
                    feb["Campo"] = "2";
                    dtMeses.Rows.Add(feb);

                    DataRow mar = dtMeses.NewRow();
                    mar["Descripcion"] = "MAR";
                    mar["Campo"] = "3";
                    dtMeses.Rows.Add(mar);

                    DataRow abr = dtMeses.NewRow();
                    abr["Descripcion"] = "ABR";
                    abr["Campo"] = "4";
                    dtMeses.Rows.Add(abr);

                    DataRow may = dtMeses.NewRow();
                    may["Descripcion"] = "MAY";
                    may["Campo"] = "5";
                    dtMeses.Rows.Add(may);

                    DataRow jun = dtMeses.NewRow();
                    jun["Descripcion"] = "JUN";
                    jun["Campo"] = "6";
                    dtMeses.Rows.Add(jun);

                    DataRow jul = dtMeses.NewRow();
                    jul["Descripcion"] = "JUL";
                    jul["Campo"] = "7";
                    dtMeses.Rows.Add(jul);

                    DataRow ago = dtMeses.NewRow();
                    ago["Descripcion"] = "AGO";
                    ago["Campo"] = "8";
                    dtMeses.Rows.Add(ago);

                    DataRow sep = dtMeses.NewRow();
                    sep["Descripcion"] = "SEP";
                    sep["Campo"] = "9";
                    dtMeses.Rows.Add(sep);

                    DataRow oct = dtMeses.NewRow();
                    oct["Descripcion"] = "OCT";
                    oct["Campo"] = "10";
                    dtMeses.Rows.Add(oct);

                    DataRow nov = dtMeses.NewRow();
                    nov["Descripcion"] = "NOV";
                    nov["Campo"] = "11";
                    dtMeses.Rows.Add(nov);

                    DataRow dec = dtMeses.NewRow();
                    dec["Descripcion"] = "DIC";
                    dec["Campo"] = "12";
                    dtMeses.Rows.Add(dec);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    return dtMeses;
                // Two rows: SI stores "S" and NO stores "N".
                case enTabla.SiNo:
                    DataTable dtSiNo = new DataTable
                    {
                        Columns = { "Descripcion", "CampoSiNo" }
                    };
                    DataRow _Si = dtSiNo.NewRow();
                    _Si["Descripcion"] = "SI";
                    _Si["CampoSiNo"] = "S";
                    dtSiNo.Rows.Add(_Si);

                    DataRow _No = dtSiNo.NewRow();
                    _No["Descripcion"] = "NO";
                    _No["CampoSiNo"] = "N";
                    dtSiNo.Rows.Add(_No);

                    tabla = dtSiNo;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoSiNo";
                    return tabla;
                // Two rows, ACTIVO stored as "S" and INACTIVO as "N". The table is returned
                // through tabla after the break.
                case enTabla.EstadoDocumentos:
                    DataTable dtEstadoDocumentos = new DataTable
                    {
                        Columns = { "Descripcion", "Campo" }
                    };
                    DataRow _Activo = dtEstadoDocumentos.NewRow();
                    _Activo["Descripcion"] = "ACTIVO";
                    _Activo["Campo"] = "S";
                    dtEstadoDocumentos.Rows.Add(_Activo);

                    DataRow _Inactivo = dtEstadoDocumentos.NewRow();
                    _Inactivo["Descripcion"] = "INACTIVO";
                    _Inactivo["Campo"] = "N";
                    dtEstadoDocumentos.Rows.Add(_Inactivo);

                    tabla = dtEstadoDocumentos;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    break;
                // The shown text is in CampoEstadoCivil and the saved letter in Campo. The four
                // rows are in written order S, C, V, D, and the case returns through tabla after
                // break.
                case enTabla.EstadoCivil:
                    DataTable dtEstadoCivil = new DataTable
                    {
                        Columns = { "CampoEstadoCivil", "Campo" }
                    };
                    DataRow _Soltero = dtEstadoCivil.NewRow();
                    _Soltero["CampoEstadoCivil"] = "SOLTERO";
                    _Soltero["Campo"] = "S";
                    dtEstadoCivil.Rows.Add(_Soltero);

                    DataRow _Casado = dtEstadoCivil.NewRow();
                    _Casado["CampoEstadoCivil"] = "CASADO";
                    _Casado["Campo"] = "C";
                    dtEstadoCivil.Rows.Add(_Casado);

                    DataRow _Viudo = dtEstadoCivil.NewRow();
                    _Viudo["CampoEstadoCivil"] = "VIUDO";
                    _Viudo["Campo"] = "V";
                    dtEstadoCivil.Rows.Add(_Viudo);

                    DataRow _Divorciado = dtEstadoCivil.NewRow();
                    _Divorciado["CampoEstadoCivil"] = "DIVORCIADO";
                    _Divorciado["Campo"] = "D";
                    dtEstadoCivil.Rows.Add(_Divorciado);

                    tabla = dtEstadoCivil;
                    pCampoAMostrar = "CampoEstadoCivil";
                    pCampoAGuardar = "Campo";
                    break;
                // Monday to Saturday store "1" to "6" and Sunday stores "0". The codes match the
                // numbering of System.DayOfWeek (Sunday 0 to Saturday 6), while the list shows
                // Sunday last.
                case enTabla.Dias:
                    DataTable dtDias = new DataTable
                    {
                        Columns = { "Descripcion", "Campo" }
                    };
                    DataRow lunes = dtDias.NewRow();
                    lunes["Descripcion"] = "LUNES";
                    lunes["Campo"] = "1";
                    dtDias.Rows.Add(lunes);

                    DataRow martes = dtDias.NewRow();
                    martes["Descripcion"] = "MARTES";
                    martes["Campo"] = "2";
                    dtDias.Rows.Add(martes);

                    DataRow miercoles = dtDias.NewRow();
                    miercoles["Descripcion"] = "MIERCOLES";
                    miercoles["Campo"] = "3";
                    dtDias.Rows.Add(miercoles);

                    DataRow jueves = dtDias.NewRow();
                    jueves["Descripcion"] = "JUEVES";
                    jueves["Campo"] = "4";
                    dtDias.Rows.Add(jueves);

                    DataRow viernes = dtDias.NewRow();
                    viernes["Descripcion"] = "VIERNES";
                    viernes["Campo"] = "5";
                    dtDias.Rows.Add(viernes);

                    DataRow sabado = dtDias.NewRow();
                    sabado["Descripcion"] = "SABADO";
                    sabado["Campo"] = "6";
                    dtDias.Rows.Add(sabado);

                    DataRow domingo = dtDias.NewRow();
                    domingo["Descripcion"] = "DOMINGO";
                    domingo["Campo"] = "0";
                    dtDias.Rows.Add(domingo);

                    tabla = dtDias;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    return tabla;
                // Two ordering choices for a staff list, codes A and R, in written order.
                case enTabla.OrdenListaPersonal:
                    DataTable dtOrden = new DataTable
                    {
                        Columns = { "Campo", "Descripcion" }
                    };
                    DataRow dtnombres = dtOrden.NewRow();
                    dtnombres["Campo"] = "A";
                    dtnombres["Descripcion"] = "APELLIDOS Y NOMBRES";
                    dtOrden.Rows.Add(dtnombres);

                    DataRow dtcodigocolab = dtOrden.NewRow();
                    dtcodigocolab["Campo"] = "R";
                    dtcodigocolab["Descripcion"] = "CODIGO COLABORADOR";
                    dtOrden.Rows.Add(dtcodigocolab);

                    tabla = dtOrden;
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "Campo";
                    return tabla;
                // Fills the shared tabla directly and breaks to the final return. Six columns are
                // created, but only Descripcion and TramiteTipoID get values. PorcCobro,
                // TasaInteres, CategoriaID and CategoriaNombre stay DBNull in each row.
                case enTabla.TipoTramite:
                    tabla.Columns.Add("Descripcion");
                    tabla.Columns.Add("TramiteTipoID");

                    tabla.Columns.Add("PorcCobro");
                    tabla.Columns.Add("TasaInteres");
                    tabla.Columns.Add("CategoriaID");
                    tabla.Columns.Add("CategoriaNombre");

                    CNTramite cnt = new CNTramite(appSession);
                    // Rows follow the order returned by CNTramite. The type's Codigo becomes the
                    // saved TramiteTipoID.
                    foreach (ENTGetTramiteTipoAll_Result bj in cnt.mpObtenerTiposTramite())
                    {
                        DataRow fila = tabla.NewRow();
                        fila["Descripcion"] = bj.Descripcion;
                        fila["TramiteTipoID"] = bj.Codigo;
                        tabla.Rows.Add(fila);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TramiteTipoID";

                    // The same table is also given to CNDatosMemoria.dtTipoTramite before the
                    // break.
                    CNDatosMemoria.dtTipoTramite = tabla;
                    break;
                // HardData subject states ordered by OrdenID, with trimmed descriptions and the
                // code in CampoID.
                case enTabla.EstadoMateria:
                    DataTable dtEstadosM = new DataTable();
                    dtEstadosM.Columns.Add("Descripcion");
                    dtEstadosM.Columns.Add("CampoID");
                    foreach (ENTTGEN estado in hard.mpObtenerEstadoMateria().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtEstadosM.NewRow();
                        dr["Descripcion"] = estado.Descripcion.Trim();
                        dr["CampoID"] = estado.CampoID;
                        dtEstadosM.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtEstadosM;
                // HardData subject types, same pattern as EstadoMateria: OrdenID order, trimmed
                // description, code in CampoID.
                case enTabla.TiposMateria:
                    DataTable dtTiposM = new DataTable();
                    dtTiposM.Columns.Add("Descripcion");
                    dtTiposM.Columns.Add("CampoID");
                    foreach (ENTTGEN tipoM in hard.mpObtenerTiposMateria().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTiposM.NewRow();
                        dr["Descripcion"] = tipoM.Descripcion.Trim();
                        dr["CampoID"] = tipoM.CampoID;
                        dtTiposM.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTiposM;
                // Column names differ from the generic pattern: the saved value lives in
                // GradoInstruccionID, not CampoID.
                case enTabla.GradoInstruccion:
                    DataTable dtGradoInstruccion = new DataTable();
                    dtGradoInstruccion.Columns.Add("Descripcion");
                    dtGradoInstruccion.Columns.Add("GradoInstruccionID");
                    // This list is sorted by GradoInstruccionID, not by OrdenID.
                    foreach (ENTGradoInstruccion gradoins in hard.mpObtenerGradoInstruccion().OrderBy(x => x.GradoInstruccionID))
                    {
                        DataRow dr = dtGradoInstruccion.NewRow();
                        dr["Descripcion"] = gradoins.Descripcion.Trim();
                        dr["GradoInstruccionID"] = gradoins.GradoInstruccionID;
                        dtGradoInstruccion.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "GradoInstruccionID";
                    return dtGradoInstruccion;
                // Keeps HardData's order: the Select(x => x) only passes each item through. The
                // saved value is the numeric TipoDocumentoID converted to text with ToString.
                case enTabla.TipoDocumentoPersonas:
                    DataTable dtTipoDocumentoPersonas = new DataTable();
                    dtTipoDocumentoPersonas.Columns.Add("Descripcion");
                    dtTipoDocumentoPersonas.Columns.Add("CampoID");
                    foreach (ENTTipoDocumentoPersonaEmpresa obj in hard.mpObtenerTipoDocumentoPersona().Select(x => x))
                    {
                        DataRow dr = dtTipoDocumentoPersonas.NewRow();
                        dr["Descripcion"] = obj.Descripcion.Trim();
                        dr["CampoID"] = obj.TipoDocumentoID.ToString();
                        dtTipoDocumentoPersonas.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTipoDocumentoPersonas;
                // Company document types from HardData, ordered by OrdenID.
                case enTabla.TipoDocumentoEmpresas:
                    DataTable dtTipoDocumentoEmpresas = new DataTable();
                    dtTipoDocumentoEmpresas.Columns.Add("Descripcion");
                    dtTipoDocumentoEmpresas.Columns.Add("CampoID");
                    foreach (ENTTGEN obj in hard.mpObtenerTipoDocumentoEmpresa().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoDocumentoEmpresas.NewRow();
                        dr["Descripcion"] = obj.Descripcion.Trim();
                        dr["CampoID"] = obj.CampoID;
                        dtTipoDocumentoEmpresas.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTipoDocumentoEmpresas;
                // Combined person-and-company document types from HardData, ordered by OrdenID.
                case enTabla.TipoDocumentoPersonaEmpresas:
                    DataTable dtTipoDocumentoPersonaEmpresas = new DataTable();
                    dtTipoDocumentoPersonaEmpresas.Columns.Add("Descripcion");
                    dtTipoDocumentoPersonaEmpresas.Columns.Add("CampoID");
                    foreach (ENTTGEN obj in hard.mpObtenerTipoDocumentoPersonaEmpresa().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoDocumentoPersonaEmpresas.NewRow();
                        dr["Descripcion"] = obj.Descripcion.Trim();
                        dr["CampoID"] = obj.CampoID;
                        dtTipoDocumentoPersonaEmpresas.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTipoDocumentoPersonaEmpresas;
                // Fee types from CNTasaEducativaTipo sorted by Descripcion, saved through the
                // TasaEducativaTipoID column. TiposTasasEducativas further down reads the same
                // call but keeps source order and saves through CampoID.
                case enTabla.TiposTasaEducativa:
                    DataTable dtTipoTasaEducativa = new DataTable();
                    dtTipoTasaEducativa.Columns.Add("Descripcion");
                    dtTipoTasaEducativa.Columns.Add("TasaEducativaTipoID");

                    CNTasaEducativaTipo cnTasaEducativaTipo = new CNTasaEducativaTipo(appSession);
                    foreach (ENTGetTasaEducativaTipoAll_Result obj in cnTasaEducativaTipo.mpObtenerTiposTasas(0).OrderBy(x => x.Descripcion).ToList())
                    {
                        DataRow dr = dtTipoTasaEducativa.NewRow();
                        dr["Descripcion"] = obj.Descripcion.Trim();
                        dr["TasaEducativaTipoID"] = obj.TasaEducativaTipoID;
                        dtTipoTasaEducativa.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TasaEducativaTipoID";
                    return dtTipoTasaEducativa;
                // Career management types from HardData, ordered by OrdenID.
                case enTabla.TipoGestionCarrera:
                    DataTable dtTipoGestionCarrera = new DataTable();
                    dtTipoGestionCarrera.Columns.Add("Descripcion");
                    dtTipoGestionCarrera.Columns.Add("CampoID");
                    foreach (ENTTGEN tipo in hard.mpObtenerTipoGestionCarrera().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoGestionCarrera.NewRow();
                        dr["Descripcion"] = tipo.Descripcion.Trim();
                        dr["CampoID"] = tipo.CampoID;
                        dtTipoGestionCarrera.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTipoGestionCarrera;
                // Study plan types from HardData in OrdenID order. The finished table is also
                // handed to CNDatosMemoria.dtTipoPlan before it is returned.
                case enTabla.TipoPlan:
                    DataTable dtTipoPlan = new DataTable();
                    dtTipoPlan.Columns.Add("Descripcion");
                    dtTipoPlan.Columns.Add("CampoID");
                    foreach (ENTTGEN tipoP in hard.mpObtenerTipoPlanEstudios().OrderBy(x => x.OrdenID))
                    {
                        DataRow dr = dtTipoPlan.NewRow();
                        dr["Descripcion"] = tipoP.Descripcion.Trim();
                        dr["CampoID"] = tipoP.CampoID;
                        dtTipoPlan.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    CNDatosMemoria.dtTipoPlan = dtTipoPlan;
                    return dtTipoPlan;
                // The list is sorted ascending by name and then each row is inserted at position
                // 0, so the table ends up in descending name order. For example, names A, B, C
                // give the rows C, B, A.
                case enTabla.Profesiones:
                    DataTable dtProf = new DataTable();
                    dtProf.Columns.Add("NombreProfesion");
                    dtProf.Columns.Add("ProfesionID");
                    foreach (ENTProfesion entpro in hard.mpObtenerProfesiones().OrderBy(x => x.NombreProfesion))
                    {
                        DataRow dr = dtProf.NewRow();
                        dr["NombreProfesion"] = entpro.NombreProfesion.Trim();
                        dr["ProfesionID"] = entpro.ProfesionID;
                        dtProf.Rows.InsertAt(dr, 0);
                    }

                    pCampoAMostrar = "NombreProfesion";
                    pCampoAGuardar = "ProfesionID";
                    return dtProf;
                // Rows follow CNCarrera's order. Besides the table, this case writes the display
                // and save names into CNDatosMemoria. Several other cases write the same
                // CNDatosMemoria.pCampoAMostrar and pCampoAGuardar pair, so whichever of them ran
                // last decides those values.
                case enTabla.CarreraAll:
                    DataTable dtCarrera = new DataTable();
                    dtCarrera.Columns.Add("NombreCarrera");
                    dtCarrera.Columns.Add("CarreraID");

                    CNCarrera cnCarrera = new CNCarrera(appSession);
                    List<ENTCarrera> lstCarreras = cnCarrera.mpObtenerCarrerasAll();
                    foreach (ENTCarrera cDatos in lstCarreras)
                    {
                        DataRow dr = dtCarrera.NewRow();
                        dr["NombreCarrera"] = cDatos.NombreCarrera;
                        dr["CarreraID"] = cDatos.CarreraID;
                        dtCarrera.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreCarrera";
                    pCampoAGuardar = "CarreraID";

                    CNDatosMemoria.dtCarrera = dtCarrera;
                    CNDatosMemoria.pCampoAMostrar = "NombreCarrera";
                    CNDatosMemoria.pCampoAGuardar = "CarreraID";
                    return dtCarrera;

                // Besides the name and id, the table carries TipoDuracionID and TipoGestionID, so
                // a caller can read those columns from the selected row.
                case enTabla.CarreraPensun:
                    DataTable dtCarreraPensun = new DataTable();
                    dtCarreraPensun.Columns.Add("NombreCarrera");
                    dtCarreraPensun.Columns.Add("CarreraID");
                    dtCarreraPensun.Columns.Add("TipoDuracionID");
                    dtCarreraPensun.Columns.Add("TipoGestionID");

                    CNCarrera cnCarreraNueva = new CNCarrera(appSession);
                    // A career can appear in several pensum rows. Grouping by CarreraID and taking
                    // FirstOrDefault keeps the first row of each career in the service's order.
                    // For example, two rows for one CarreraID with different TipoDuracionID keep
                    // only the first one's values. The result is then sorted by name.
                    List<ENTGetCarrerasPensun_Result> lstCarrerasDePensun = cnCarreraNueva.mpObtenerCarrerasDePensun()
                        .GroupBy(x => x.CarreraID)
                        .Select(x => x.FirstOrDefault())
                        .OrderBy(x=>x.NombreCarrera)
                        .ToList();

                    foreach (ENTGetCarrerasPensun_Result cDatos in lstCarrerasDePensun)
                    {
                        DataRow dr = dtCarreraPensun.NewRow();
                        dr["NombreCarrera"] = cDatos.NombreCarrera;
                        dr["CarreraID"] = cDatos.CarreraID;
                        dr["TipoDuracionID"] = cDatos.TipoDuracionID;
                        dr["TipoGestionID"] = cDatos.TipoGestionID;
                        dtCarreraPensun.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreCarrera";
                    pCampoAGuardar = "CarreraID";

                    return dtCarreraPensun;
                // Loads all periods. OrderByDescending on XDefecto puts the rows with the largest
                // XDefecto first; for a boolean that is true before false. The sort is stable, so
                // equal values keep the service order.
                case enTabla.Periodo:
                    DataTable dtPeriodos = new DataTable();
                    dtPeriodos.Columns.Add("NombrePeriodo");
                    dtPeriodos.Columns.Add("PeriodoID");
                    dtPeriodos.Columns.Add("AnioPeriodo");
                    dtPeriodos.Columns.Add("FechaInicio");
                    dtPeriodos.Columns.Add("FechaFin");
                    dtPeriodos.Columns.Add("XDefecto");

                    CNPeriodo cnPeriodo = new CNPeriodo(appSession);
                    List<ENTPeriodo> lstPeriodos = cnPeriodo.mpObtenerPeriodos().OrderByDescending(x => x.XDefecto).ToList();

                    foreach (ENTPeriodo pDatos in lstPeriodos)
                    {
                        DataRow dr = dtPeriodos.NewRow();
                        // Trim applies only to NombrePeriodo. The year and dates are copied into
                        // string columns as they come.
                        dr["NombrePeriodo"] = pDatos.NombrePeriodo.Trim();
                        dr["PeriodoID"] = pDatos.PeriodoID;
                        dr["AnioPeriodo"] = pDatos.AnioPeriodo;
                        dr["FechaInicio"] = pDatos.FechaInicio;
                        dr["FechaFin"] = pDatos.FechaFin;
                        dr["XDefecto"] = pDatos.XDefecto;
                        dtPeriodos.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";
                    return dtPeriodos;
                // Open periods in the service's order with the same six columns as Periodo, also
                // stored in CNDatosMemoria.dtPeriodosAbiertos.
                case enTabla.PeriodosAbiertos:
                    DataTable dtPeriodosAbiertos = new DataTable();
                    dtPeriodosAbiertos.Columns.Add("NombrePeriodo");
                    dtPeriodosAbiertos.Columns.Add("PeriodoID");
                    dtPeriodosAbiertos.Columns.Add("AnioPeriodo");
                    dtPeriodosAbiertos.Columns.Add("FechaInicio");
                    dtPeriodosAbiertos.Columns.Add("FechaFin");
                    dtPeriodosAbiertos.Columns.Add("XDefecto");

                    CNPeriodo cnPeriodo2 = new CNPeriodo(appSession);
                    List<ENTPeriodo> lstPeriodos2 = cnPeriodo2.mpObtenerPeriodosAbiertos();

                    foreach (ENTPeriodo pDatos in lstPeriodos2)
                    {
                        DataRow dr = dtPeriodosAbiertos.NewRow();
                        dr["NombrePeriodo"] = pDatos.NombrePeriodo.Trim();
                        dr["PeriodoID"] = pDatos.PeriodoID;
                        dr["AnioPeriodo"] = pDatos.AnioPeriodo;
                        dr["FechaInicio"] = pDatos.FechaInicio;
                        dr["FechaFin"] = pDatos.FechaFin;
                        dr["XDefecto"] = pDatos.XDefecto;
                        dtPeriodosAbiertos.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";

                    CNDatosMemoria.dtPeriodosAbiertos = dtPeriodosAbiertos;
                    return dtPeriodosAbiertos;
                // Closed periods with the same six columns as Periodo, in the service's order, and
                // not passed to CNDatosMemoria.
                case enTabla.PeriodosCerrados:
                    DataTable dtPeriodos3 = new DataTable();
                    dtPeriodos3.Columns.Add("NombrePeriodo");
                    dtPeriodos3.Columns.Add("PeriodoID");
                    dtPeriodos3.Columns.Add("AnioPeriodo");
                    dtPeriodos3.Columns.Add("FechaInicio");
                    dtPeriodos3.Columns.Add("FechaFin");
                    dtPeriodos3.Columns.Add("XDefecto");

                    CNPeriodo cnPeriodo3 = new CNPeriodo(appSession);
                    List<ENTPeriodo> lstPeriodosCerrados = cnPeriodo3.mpObtenerPeriodosCerrados();

                    foreach (ENTPeriodo pDatos in lstPeriodosCerrados)
                    {
                        DataRow dr = dtPeriodos3.NewRow();
                        dr["NombrePeriodo"] = pDatos.NombrePeriodo.Trim();
                        dr["PeriodoID"] = pDatos.PeriodoID;
                        dr["AnioPeriodo"] = pDatos.AnioPeriodo;
                        dr["FechaInicio"] = pDatos.FechaInicio;
                        dr["FechaFin"] = pDatos.FechaFin;
                        dr["XDefecto"] = pDatos.XDefecto;
                        dtPeriodos3.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombrePeriodo";
                    pCampoAGuardar = "PeriodoID";
                    return dtPeriodos3;
                // Shifts as a name/ID table, also stored in CNDatosMemoria.dtTurno.
                case enTabla.Turno:
                    DataTable dtTurno = new DataTable();
                    dtTurno.Columns.Add("NombreTurno");
                    dtTurno.Columns.Add("TurnoID");

                    CNTurno cnTurno = new CNTurno(appSession);
                    // Turno is sorted by TurnoID. TurnoSolo below inserts at 0 and reverses the
                    // source order instead.
                    List<ENTTurno> lstTurnos = cnTurno.mpObtenerTurnosAll().OrderBy(x => x.TurnoID).ToList();
                    foreach (ENTTurno tDatos in lstTurnos)
                    {
                        DataRow dr = dtTurno.NewRow();
                        dr["NombreTurno"] = tDatos.NombreTurno;
                        dr["TurnoID"] = tDatos.TurnoID;
                        dtTurno.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreTurno";
                    pCampoAGuardar = "TurnoID";

                    CNDatosMemoria.dtTurno = dtTurno;
                    return dtTurno;
                // Column order here is TurnoID then NombreTurno, and the sort from Turno is not
                // applied.
                case enTabla.TurnoSolo:
                    DataTable dtTurnoSolo = new DataTable();
                    dtTurnoSolo.Columns.Add("TurnoID");
                    dtTurnoSolo.Columns.Add("NombreTurno");

                    CNTurno cnTurnoSolo = new CNTurno(appSession);
                    List<ENTTurno> lstTurnosSolo = cnTurnoSolo.mpObtenerTurnosAll();

                    foreach (ENTTurno tDatos in lstTurnosSolo)
                    {
                        DataRow dr = dtTurnoSolo.NewRow();
                        dr["TurnoID"] = tDatos.TurnoID;
                        dr["NombreTurno"] = tDatos.NombreTurno;
                        // Inserting at 0 lists the shifts in reverse service order. For source
                        // order T1, T2 the table reads T2, T1.
                        dtTurnoSolo.Rows.InsertAt(dr, 0);
                    }

                    pCampoAMostrar = "NombreTurno";
                    pCampoAGuardar = "TurnoID";

                    CNDatosMemoria.dtTurnoSolo = dtTurnoSolo;
                    return dtTurnoSolo;
                // Classrooms from CNAula, inserted at position 0, so they appear in reverse of the
                // service order. The table is stored in CNDatosMemoria.dtAula.
                case enTabla.Aula:
                    CNAula cnAula = new CNAula(appSession);
                    DataTable dtAula = new DataTable();
                    dtAula.Columns.Add("AulaID");
                    dtAula.Columns.Add("NombreAula");

                    foreach (ENTGetAula_Result tDatos in cnAula.mpObtenerAulas(0, 0))
                    {
                        DataRow dr = dtAula.NewRow();
                        dr["AulaID"] = tDatos.AulaID;
                        dr["NombreAula"] = tDatos.NombreAula;
                        dtAula.Rows.InsertAt(dr, 0);
                    }

                    pCampoAMostrar = "NombreAula";
                    pCampoAGuardar = "AulaID";

                    CNDatosMemoria.dtAula = dtAula;
                    return dtAula;
                // Numbers 1 to 20 in both columns. Both columns are string columns, so Id holds
                // "1" rather than the integer 1.
                case enTabla.SemestreTodos:
                    tabla.Columns.Add("Id");
                    tabla.Columns.Add("Id1");

                    for (int i = 0; i < 20; i++)
                    {
                        DataRow dr = tabla.NewRow();
                        dr["Id"] = i + 1;
                        dr["Id1"] = Convert.ToString(i + 1);
                        tabla.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Id1";
                    pCampoAGuardar = "Id";
                    return tabla;
                // All specialty types from HardData sorted by Descripcion and trimmed. The XActivo
                // filter used by the two variants further down is not applied here.
                case enTabla.TipoEspecialidad:
                    DataTable dttipoEspecialidad = new DataTable();
                    dttipoEspecialidad.Columns.Add("Descripcion");
                    dttipoEspecialidad.Columns.Add("CampoID");
                    foreach (ENTTGEN tipoE in hard.mpObtenerTipoEspecialidad().OrderBy(x => x.Descripcion))
                    {
                        DataRow dr = dttipoEspecialidad.NewRow();
                        dr["Descripcion"] = tipoE.Descripcion.Trim();
                        dr["CampoID"] = tipoE.CampoID;
                        dttipoEspecialidad.Rows.Add(dr);
                    }

                    // Only when the session's EmpresaID equals the string "12", two more rows
                    // built from CNConstantes are appended after the sorted ones. They are not
                    // sorted with the rest.
                    if (appSession.EmpresaID == "12")
                    {
                        DataRow drTE4 = dttipoEspecialidad.NewRow();
                        drTE4["Descripcion"] = CNConstantes.XtipoAcadem3;
                        drTE4["CampoID"] = CNConstantes.XCategoriaeSpecialidad3;
                        dttipoEspecialidad.Rows.Add(drTE4);

                        DataRow drTE5 = dttipoEspecialidad.NewRow();
                        drTE5["Descripcion"] = CNConstantes.XtipoAcadem4;
                        drTE5["CampoID"] = CNConstantes.XCategoriaeSpecialidad4;
                        dttipoEspecialidad.Rows.Add(drTE5);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dttipoEspecialidad;
                // Enrollment state filters from HardData, sorted by description.
                case enTabla.EstadoVigenteRetirado:
                    DataTable dtEstado = new DataTable();
                    dtEstado.Columns.Add("Descripcion");
                    dtEstado.Columns.Add("CampoID");
                    foreach (ENTTGEN estado in hard.mpObtenerFiltrosEstadosMatricula().OrderBy(x => x.Descripcion))
                    {
                        DataRow dr = dtEstado.NewRow();
                        dr["Descripcion"] = estado.Descripcion.Trim();
                        dr["CampoID"] = estado.CampoID;
                        dtEstado.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtEstado;
                // Active/inactive states from HardData sorted by description. They go into
                // CNDatosMemoria.dtEstadosActivo together with the shared display and save names.
                case enTabla.EstadosActivo:
                    DataTable dtEstadoActivo = new DataTable();
                    dtEstadoActivo.Columns.Add("Descripcion");
                    dtEstadoActivo.Columns.Add("CampoID");
                    foreach (ENTTGEN estadoAI in hard.mpObtenerEstadosActivoInactivo().OrderBy(x => x.Descripcion))
                    {
                        DataRow dr = dtEstadoActivo.NewRow();
                        dr["Descripcion"] = estadoAI.Descripcion.Trim();
                        dr["CampoID"] = estadoAI.CampoID;
                        dtEstadoActivo.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    CNDatosMemoria.dtEstadosActivo = dtEstadoActivo;
                    CNDatosMemoria.pCampoAMostrar = "Descripcion";
                    CNDatosMemoria.pCampoAGuardar = "CampoID";

                    return dtEstadoActivo;
                // Target audiences from HardData sorted by description, also written to
                // CNDatosMemoria.dtDirigidoA with the shared name pair.
                case enTabla.DirigidoA:
                    DataTable dtDirigidos = new DataTable();
                    dtDirigidos.Columns.Add("Descripcion");
                    dtDirigidos.Columns.Add("CampoID");
                    foreach (ENTTGEN ogt in hard.mpObtenerPublicoObjetivo().OrderBy(x => x.Descripcion))
                    {
                        DataRow dr = dtDirigidos.NewRow();
                        dr["Descripcion"] = ogt.Descripcion.Trim();
                        dr["CampoID"] = ogt.CampoID;
                        dtDirigidos.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    CNDatosMemoria.dtDirigidoA = dtDirigidos;
                    CNDatosMemoria.pCampoAMostrar = "Descripcion";
                    CNDatosMemoria.pCampoAGuardar = "CampoID";

                    return dtDirigidos;
                // Grade-entry modes from HardData sorted by description, also written to
                // CNDatosMemoria.dtTipoLlenadoNotas.
                case enTabla.TipoLlenadoNotas:
                    DataTable dtTipoLlenadoNotas = new DataTable();
                    dtTipoLlenadoNotas.Columns.Add("Descripcion");
                    dtTipoLlenadoNotas.Columns.Add("CampoID");
                    foreach (ENTTGEN ogt in hard.mpObtenerTipoLlenadoNotas().OrderBy(x => x.Descripcion))
                    {
                        DataRow dr = dtTipoLlenadoNotas.NewRow();
                        dr["Descripcion"] = ogt.Descripcion.Trim();
                        dr["CampoID"] = ogt.CampoID;
                        dtTipoLlenadoNotas.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    CNDatosMemoria.dtTipoLlenadoNotas = dtTipoLlenadoNotas;
                    CNDatosMemoria.pCampoAMostrar = "Descripcion";
                    CNDatosMemoria.pCampoAGuardar = "CampoID";

                    return dtTipoLlenadoNotas;
                // Generates one row per unit, with the count read from the system setting.
                case enTabla.Unidades:
                    DataTable dtUnidades = new DataTable();
                    dtUnidades.Columns.Add("Descripcion");
                    dtUnidades.Columns.Add("CampoID");

                    // With a count of 3 the rows are "Unidad 1", "Unidad 2" and "Unidad 3", with
                    // CampoID "1" to "3". A count of 0 or less gives an empty table, and a value
                    // Convert.ToInt32 cannot parse throws.
                    int ctd = Convert.ToInt32(sistema.cgCantidadUnidadesXDefecto);
                    for (int i = 0; i < ctd; i++)
                    {
                        DataRow dr = dtUnidades.NewRow();
                        dr["Descripcion"] = "Unidad " + (i + 1).ToString();
                        dr["CampoID"] = (i + 1).ToString();
                        dtUnidades.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    CNDatosMemoria.dtUnidades = dtUnidades;
                    CNDatosMemoria.pCampoAMostrar = "Descripcion";
                    CNDatosMemoria.pCampoAGuardar = "CampoID";

                    return dtUnidades;
                // The only branch here that queries the database directly, through a stored
                // procedure with the session's company and the fixed language value "A".
                case enTabla.PromedioDescuento:
                    DataTable dtProDesc = new DataTable();
                    dtProDesc.Columns.Add("Concepto");
                    dtProDesc.Columns.Add("ConceptoPagoID");

                    List<ENTPromedioDescuento> lstPromedioDescuentos = new List<ENTPromedioDescuento>();
                    // Dapper opens the connection for the query and the using block disposes it.
                    // ToList reads all rows before the connection closes.
                    using (System.Data.IDbConnection dbConn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var Parameters = new { XEmpresa = appSession.EmpresaID, XIdioma = "A" };
                        lstPromedioDescuentos = dbConn.Query<ENTPromedioDescuento>("INT_SP_ObtenerCPG_Descuentos_Premio", Parameters, commandType: CommandType.StoredProcedure).ToList();
                    }

                    // The table built above is replaced by the list converted through CNFunciones.
                    // The display and save names below point to Concepto and ConceptoPagoID, which
                    // the converted table is expected to contain as columns.
                    dtProDesc = CNFunciones.ConvierteListaEnDataTable(lstPromedioDescuentos);

                    pCampoAMostrar = "Concepto";
                    pCampoAGuardar = "ConceptoPagoID";

                    // This case writes its table into CNDatosMemoria.dtUnidades, the same member
                    // the Unidades case fills. Whichever of the two ran last is what that member
                    // holds.
                    CNDatosMemoria.dtUnidades = dtProDesc;
                    CNDatosMemoria.pCampoAMostrar = "Concepto";
                    CNDatosMemoria.pCampoAGuardar = "ConceptoPagoID";

                    return dtProDesc;
                // Four single-letter codes where the shown text equals the saved value.
                case enTabla.AsistenciaAlumno:
                    DataTable dtTasistenteAsis = new DataTable { Columns = { "Descripcion", "CampoID" } };

                    DataRow drAlu = dtTasistenteAsis.NewRow();
                    drAlu["Descripcion"] = "A";
                    drAlu["CampoID"] = "A";
                    dtTasistenteAsis.Rows.Add(drAlu);
                    DataRow drDocente = dtTasistenteAsis.NewRow();
                    drDocente["Descripcion"] = "F";
                    drDocente["CampoID"] = "F";
                    dtTasistenteAsis.Rows.Add(drDocente);
                    DataRow drADMIN = dtTasistenteAsis.NewRow();
                    drADMIN["Descripcion"] = "T";
                    drADMIN["CampoID"] = "T";
                    dtTasistenteAsis.Rows.Add(drADMIN);
                    DataRow drCONSEJERO = dtTasistenteAsis.NewRow();
                    drCONSEJERO["Descripcion"] = "J";
                    drCONSEJERO["CampoID"] = "J";
                    dtTasistenteAsis.Rows.Add(drCONSEJERO);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTasistenteAsis;
                // Clothing sizes from XXS to XXL in size order, each shown and saved as the same
                // text.
                case enTabla.Tallas:
                    DataTable dtTalla = new DataTable { Columns = { "Descripcion", "CampoID" } };

                    DataRow drXXS = dtTalla.NewRow();
                    drXXS["Descripcion"] = "XXS";
                    drXXS["CampoID"] = "XXS";
                    dtTalla.Rows.Add(drXXS);
                    DataRow drXS = dtTalla.NewRow();
                    drXS["Descripcion"] = "XS";
                    drXS["CampoID"] = "XS";
                    dtTalla.Rows.Add(drXS);
                    DataRow drS = dtTalla.NewRow();
                    drS["Descripcion"] = "S";
                    drS["CampoID"] = "S";
                    dtTalla.Rows.Add(drS);
                    DataRow drM = dtTalla.NewRow();
                    drM["Descripcion"] = "M";
                    drM["CampoID"] = "M";
                    dtTalla.Rows.Add(drM);
                    DataRow drL = dtTalla.NewRow();
                    drL["Descripcion"] = "L";
                    drL["CampoID"] = "L";
                    dtTalla.Rows.Add(drL);
                    DataRow drXL = dtTalla.NewRow();
                    drXL["Descripcion"] = "XL";
                    drXL["CampoID"] = "XL";
                    dtTalla.Rows.Add(drXL);
                    DataRow drXXL = dtTalla.NewRow();
                    drXXL["Descripcion"] = "XXL";
                    drXXL["CampoID"] = "XXL";
                    dtTalla.Rows.Add(drXXL);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTalla;
                // Roles from RoleService in service order. The table and the shared name pair are
                // also written to CNDatosMemoria.
                case enTabla.Roles:
                    DataTable dtRoles = new DataTable();
                    dtRoles.Columns.Add("NombreRol");
                    dtRoles.Columns.Add("RolID");

                    RoleService cnRol = new RoleService(appSession);
                    List<ENTRol> lstRol = cnRol.mpObtenerRoles();
                    foreach (ENTRol pDatos in lstRol)
                    {
                        DataRow dr = dtRoles.NewRow();
                        dr["NombreRol"] = pDatos.NombreRol;
                        dr["RolID"] = pDatos.RolID;
                        dtRoles.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreRol";
                    pCampoAGuardar = "RolID";

                    CNDatosMemoria.dtRoles = dtRoles;
                    CNDatosMemoria.pCampoAMostrar = "NombreRol";
                    CNDatosMemoria.pCampoAGuardar = "RolID";
                    return dtRoles;
                // Builds the section list from 27 CNConstantes values, in the order they are
                // added.
                case enTabla.SeccionesAZ:
                    DataTable dtSecciones = new DataTable();
                    dtSecciones.Columns.Add("Descripcion");
                    dtSecciones.Columns.Add("CampoID");
                    List<string> lstSecciones = new List<string>();
                    lstSecciones.Add(CNConstantes.Xsecciones0);
                    lstSecciones.Add(CNConstantes.Xsecciones1);
                    lstSecciones.Add(CNConstantes.Xsecciones2);
                    lstSecciones.Add(CNConstantes.Xsecciones3);
                    lstSecciones.Add(CNConstantes.Xsecciones4);
                    lstSecciones.Add(CNConstantes.Xsecciones5);
                    lstSecciones.Add(CNConstantes.Xsecciones6);
                    lstSecciones.Add(CNConstantes.Xsecciones7);
                    lstSecciones.Add(CNConstantes.Xsecciones8);
                    lstSecciones.Add(CNConstantes.Xsecciones9);
                    lstSecciones.Add(CNConstantes.Xsecciones10);
                    lstSecciones.Add(CNConstantes.Xsecciones11);
                    lstSecciones.Add(CNConstantes.Xsecciones12);
                    lstSecciones.Add(CNConstantes.Xsecciones13);
                    lstSecciones.Add(CNConstantes.Xsecciones14);
                    lstSecciones.Add(CNConstantes.Xsecciones15);
                    lstSecciones.Add(CNConstantes.Xsecciones16);
                    lstSecciones.Add(CNConstantes.Xsecciones17);
                    lstSecciones.Add(CNConstantes.Xsecciones18);
                    lstSecciones.Add(CNConstantes.Xsecciones19);
                    lstSecciones.Add(CNConstantes.Xsecciones20);
                    lstSecciones.Add(CNConstantes.Xsecciones21);
                    lstSecciones.Add(CNConstantes.Xsecciones22);
                    lstSecciones.Add(CNConstantes.Xsecciones23);
                    lstSecciones.Add(CNConstantes.Xsecciones24);
                    lstSecciones.Add(CNConstantes.Xsecciones25);
                    lstSecciones.Add(CNConstantes.Xsecciones26);
                    for (int i = 0; i < lstSecciones.Count; i++)
                    {
                        DataRow dr = dtSecciones.NewRow();
                        dr["Descripcion"] = lstSecciones[i];
                        // The saved code is the single character at index 8 of each constant, its
                        // ninth character. A constant shorter than nine characters makes Substring
                        // throw ArgumentOutOfRangeException.
                        dr["CampoID"] = lstSecciones[i].ToString().Substring(8,1);
                        dtSecciones.Rows.Add(dr); 
                    }
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtSecciones;
                // The 27 letters of the Spanish alphabet, shown and saved as the same letter.
                case enTabla.Abecedario:
                    DataTable dtAbecendario = new DataTable();
                    dtAbecendario.Columns.Add("CampoID");
                    dtAbecendario.Columns.Add("Descripcion");

                    List<string> lstAbecendario = new List<string>();
                    lstAbecendario.Add("A");
                    lstAbecendario.Add("B");
                    lstAbecendario.Add("C");
                    lstAbecendario.Add("D");
                    lstAbecendario.Add("E");
                    lstAbecendario.Add("F");
                    lstAbecendario.Add("G");
                    lstAbecendario.Add("H");
                    lstAbecendario.Add("I");
                    lstAbecendario.Add("J");
                    lstAbecendario.Add("K");
                    lstAbecendario.Add("L");
                    lstAbecendario.Add("M");
                    lstAbecendario.Add("N");
                    // Ñ sits between N and O, so a caller relying on row position sees O at index
                    // 15, not 14.
                    lstAbecendario.Add("Ñ");
                    lstAbecendario.Add("O");
                    lstAbecendario.Add("P");
                    lstAbecendario.Add("Q");
                    lstAbecendario.Add("R");
                    lstAbecendario.Add("S");
                    lstAbecendario.Add("T");
                    lstAbecendario.Add("U");
                    lstAbecendario.Add("V");
                    lstAbecendario.Add("W");
                    lstAbecendario.Add("X");
                    lstAbecendario.Add("Y");
                    lstAbecendario.Add("Z");

                    for (int i = 0; i < lstAbecendario.Count; i++)
                    {
                        DataRow dr = dtAbecendario.NewRow();
                        dr["CampoID"] = lstAbecendario[i];
                        dr["Descripcion"] = lstAbecendario[i];
                        dtAbecendario.Rows.Add(dr);
                    }
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtAbecendario;
                // Branches from CNSucursal in service order, also written to CNDatosMemoria with
                // the shared name pair.
                case enTabla.Sucursales:
                    DataTable dtSucursales = new DataTable();
                    dtSucursales.Columns.Add("NombreSucursal");
                    dtSucursales.Columns.Add("SucursalID");

                    CNSucursal cnSucursal = new CNSucursal(appSession);
                    List<ENTGetSucursalAll_Result> lstSucusales = cnSucursal.mpObtenerSucursales();
                    foreach (ENTGetSucursalAll_Result pDatos in lstSucusales)
                    {
                        DataRow dr = dtSucursales.NewRow();
                        dr["NombreSucursal"] = pDatos.NombreSucursal;
                        dr["SucursalID"] = pDatos.SucursalID;
                        dtSucursales.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreSucursal";
                    pCampoAGuardar = "SucursalID";

                    CNDatosMemoria.dtSucursales = dtSucursales;
                    CNDatosMemoria.pCampoAMostrar = "NombreSucursal";
                    CNDatosMemoria.pCampoAGuardar = "SucursalID";
                    return dtSucursales;

                // Builds the cash-desk types the current user may use, based on the session's
                // TipoCajaID.
                case enTabla.TiposCajaXUsuario:
                    DataTable dtTipoCaja = new DataTable();
                    dtTipoCaja.Columns.Add("Descripcion");
                    dtTipoCaja.Columns.Add("CampoID");
                    dtTipoCaja.Columns.Add("TIEN");

                    // CO is the fallback. When TipoCajaID matches no enum name, or is null, the CO
                    // row is produced.
                    CNEnumeraciones.enTiposCaja enTiposCaja = CNEnumeraciones.enTiposCaja.CO;
                    foreach (CNEnumeraciones.enTiposCaja tiposCaja in Enum.GetValues(typeof(CNEnumeraciones.enTiposCaja)))
                    {
                        // The match compares enum member names with the session string,
                        // case-sensitively. A session value of "oc" would not match OC and would
                        // fall back to CO.
                        if (tiposCaja.ToString() == appSession.TipoCajaID)
                        {
                            enTiposCaja = tiposCaja;
                            break;
                        }
                    }

                    // CO and CH each produce one row. OC produces both desks, with TIEN "1" and
                    // "2". Any other enum value adds no row, so the table comes back empty.
                    switch (enTiposCaja)
                    {
                        case CNEnumeraciones.enTiposCaja.CO:
                            DataRow drMC = dtTipoCaja.NewRow();
                            drMC["Descripcion"] = "CAJA CENTRAL DE COBROS";
                            drMC["CampoID"] = "CO";
                            drMC["TIEN"] = "1";
                            dtTipoCaja.Rows.Add(drMC);
                            break;
                        case CNEnumeraciones.enTiposCaja.CH:
                            DataRow drCH = dtTipoCaja.NewRow();
                            drCH["Descripcion"] = "CAJA OTROS COBROS EDUCATIVOS";
                            drCH["CampoID"] = "CH";
                            drCH["TIEN"] = "1";
                            dtTipoCaja.Rows.Add(drCH);
                            break;
                        case CNEnumeraciones.enTiposCaja.OC:
                            DataRow drCO = dtTipoCaja.NewRow();
                            drCO["Descripcion"] = "CAJA CENTRAL DE COBROS";
                            drCO["CampoID"] = "CO";
                            drCO["TIEN"] = "1";
                            dtTipoCaja.Rows.Add(drCO);

                            DataRow drOE = dtTipoCaja.NewRow();
                            drOE["Descripcion"] = "CAJA OTROS COBROS EDUCATIVOS";
                            drOE["CampoID"] = "CH";
                            drOE["TIEN"] = "2";
                            dtTipoCaja.Rows.Add(drOE);
                            break;
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTipoCaja;

                // Same fee types as TiposTasaEducativa, but in service order and saved through a
                // column named CampoID.
                case enTabla.TiposTasasEducativas:
                    DataTable dtTiposTasas = new DataTable();
                    dtTiposTasas.Columns.Add("Descripcion");
                    dtTiposTasas.Columns.Add("CampoID");

                    CNTasaEducativaTipo cnTasaEducativaTipo1 = new CNTasaEducativaTipo(appSession);
                    List<ENTGetTasaEducativaTipoAll_Result> lstTasasTipo = cnTasaEducativaTipo1.mpObtenerTiposTasas(0);
                    foreach (ENTGetTasaEducativaTipoAll_Result pDatos in lstTasasTipo)
                    {
                        DataRow dr = dtTiposTasas.NewRow();
                        dr["Descripcion"] = pDatos.Descripcion.Trim();
                        dr["CampoID"] = pDatos.TasaEducativaTipoID;
                        dtTiposTasas.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTiposTasas;
                // Years 2001 to 2030, 30 rows. The loop starts at 2000 and each row stores i + 1.
                // The case fills the shared tabla and shows and saves the same Anio column.
                case enTabla.Anios:
                    tabla.Columns.Add("Anio");

                    for (int i = 2000; i < 2030; i++)
                    {
                        DataRow dr = tabla.NewRow();
                        dr["Anio"] = i + 1;
                        tabla.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Anio";
                    pCampoAGuardar = "Anio";
                    return tabla;

                // Article groups, read through the CNTipoDatos call with category "G". Marca and
                // Presentacion use the same call with "M" and "P".
                case enTabla.GrupoArticulo:
                    CNTipoDatos cnTipoDatosGrupo = new CNTipoDatos(appSession);
                    List<ENTGetTipoDatosAll_Result> lstVCGA = cnTipoDatosGrupo.mpObtenerGrupoCategoriaAll("G", 0);

                    DataTable dtGrupoArticulo = new DataTable();
                    dtGrupoArticulo.Columns.Add("TipoDatosID");
                    dtGrupoArticulo.Columns.Add("Descripcion");
                    foreach (ENTGetTipoDatosAll_Result obj in lstVCGA)
                    {
                        DataRow dr = dtGrupoArticulo.NewRow();
                        dr["TipoDatosID"] = obj.TipoDatosID;
                        dr["Descripcion"] = obj.Descripcion;
                        dtGrupoArticulo.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDatosID";
                    return dtGrupoArticulo;
                // Brands, from the same call as GrupoArticulo with category "M".
                case enTabla.Marca:
                    CNTipoDatos cnTipoDatosMarca = new CNTipoDatos(appSession);
                    List<ENTGetTipoDatosAll_Result> lstMarca = cnTipoDatosMarca.mpObtenerGrupoCategoriaAll("M", 0);

                    DataTable dtMarca = new DataTable();
                    dtMarca.Columns.Add("TipoDatosID");
                    dtMarca.Columns.Add("Descripcion");
                    foreach (ENTGetTipoDatosAll_Result obj in lstMarca)
                    {
                        DataRow dr = dtMarca.NewRow();
                        dr["TipoDatosID"] = obj.TipoDatosID;
                        dr["Descripcion"] = obj.Descripcion;
                        dtMarca.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDatosID";
                    return dtMarca;
                // Presentations, from the same call with category "P". The columns are created
                // before the service is called, unlike GrupoArticulo and Marca.
                case enTabla.Presentacion:
                    DataTable dtPresentacion = new DataTable();
                    dtPresentacion.Columns.Add("TipoDatosID");
                    dtPresentacion.Columns.Add("Descripcion");

                    CNTipoDatos cnTipoDatosPresentacion = new CNTipoDatos(appSession);
                    List<ENTGetTipoDatosAll_Result> lstVCPR = cnTipoDatosPresentacion.mpObtenerGrupoCategoriaAll("P", 0);
                    foreach (ENTGetTipoDatosAll_Result obj in lstVCPR)
                    {
                        DataRow dr = dtPresentacion.NewRow();
                        dr["TipoDatosID"] = obj.TipoDatosID;
                        dr["Descripcion"] = obj.Descripcion;
                        dtPresentacion.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDatosID";
                    return dtPresentacion;

                // Warehouses from CNAlmacen in service order. The ID column comes first.
                case enTabla.Almacenes:
                    DataTable dtAlmacenes = new DataTable();
                    dtAlmacenes.Columns.Add("AlmacenID");
                    dtAlmacenes.Columns.Add("NombreAlmacen");

                    CNAlmacen cnAlmacen = new CNAlmacen(appSession);
                    List<ENTGetAlmacenAll_Result> lstAlmacenes = cnAlmacen.mpObtenerAlmacenes();
                    foreach (ENTGetAlmacenAll_Result obj in lstAlmacenes)
                    {
                        DataRow dr = dtAlmacenes.NewRow();
                        dr["AlmacenID"] = obj.AlmacenID;
                        dr["NombreAlmacen"] = obj.NombreAlmacen;
                        dtAlmacenes.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NombreAlmacen";
                    pCampoAGuardar = "AlmacenID";
                    return dtAlmacenes;

                // Session types from HardData in their given order. Descripcion is copied without
                // Trim here.
                case enTabla.TipoSesion:
                    DataTable dtTipoSesion = new DataTable();
                    dtTipoSesion.Columns.Add("Descripcion");
                    dtTipoSesion.Columns.Add("CampoID");

                    foreach (ENTTGEN tiposSesion in hard.mpObtenerTipoSesionDemoTaller())
                    {
                        DataRow dr = dtTipoSesion.NewRow();
                        dr["Descripcion"] = tiposSesion.Descripcion;
                        dr["CampoID"] = tiposSesion.CampoID;
                        dtTipoSesion.Rows.Add(dr);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";

                    return dtTipoSesion;

                // Two fixed rows. The shown text lives in a column named TipoSesionHorario; the
                // codes are S and R.
                case enTabla.TipoSesionHorario:
                    DataTable dtTipoSesionHorario = new DataTable
                    {
                        Columns = { "TipoSesionHorario", "CampoID" }
                    };

                    DataRow drInicio = dtTipoSesionHorario.NewRow();
                    drInicio["TipoSesionHorario"] = "DEMO A INICIO";
                    drInicio["CampoID"] = "S";
                    dtTipoSesionHorario.Rows.Add(drInicio);

                    DataRow drFin = dtTipoSesionHorario.NewRow();
                    drFin["TipoSesionHorario"] = "DEMO A FIN";
                    drFin["CampoID"] = "R";
                    dtTipoSesionHorario.Rows.Add(drFin);

                    pCampoAMostrar = "TipoSesionHorario";
                    pCampoAGuardar = "CampoID";
                    tabla = dtTipoSesionHorario;
                    return tabla;
                // Only specialty types with XActivo set, in HardData's order, without Trim and
                // without the company-specific extra rows.
                case enTabla.TipoEspecialidadSoloCarrera:
                    DataTable dttipoEspecialidad1 = new DataTable();
                    dttipoEspecialidad1.Columns.Add("Descripcion");
                    dttipoEspecialidad1.Columns.Add("CampoID");
                    foreach (ENTTGEN tipoE in hard.mpObtenerTipoEspecialidad().ToList().Where(x=>x.XActivo).ToList())
                    {
                        DataRow dr = dttipoEspecialidad1.NewRow();
                        dr["Descripcion"] = tipoE.Descripcion;
                        dr["CampoID"] = tipoE.CampoID;
                        dttipoEspecialidad1.Rows.Add(dr);
                    }
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dttipoEspecialidad1;
                // Same XActivo filter as TipoEspecialidadSoloCarrera, plus the two CNConstantes
                // rows for company "12" as in TipoEspecialidad.
                case enTabla.TipoEspecialidadCursosYOtros:
                    DataTable dttipoEspecialidad2 = new DataTable();
                    dttipoEspecialidad2.Columns.Add("Descripcion");
                    dttipoEspecialidad2.Columns.Add("CampoID");
                    foreach (ENTTGEN tipoE in hard.mpObtenerTipoEspecialidad().ToList().Where(x => x.XActivo).ToList())
                    {
                        DataRow dr = dttipoEspecialidad2.NewRow();
                        dr["Descripcion"] = tipoE.Descripcion;
                        dr["CampoID"] = tipoE.CampoID;
                        dttipoEspecialidad2.Rows.Add(dr);
                    }

                    if (appSession.EmpresaID == "12")
                    {
                        DataRow drTE4 = dttipoEspecialidad2.NewRow();
                        drTE4["Descripcion"] = CNConstantes.XtipoAcadem3;
                        drTE4["CampoID"] = CNConstantes.XCategoriaeSpecialidad3;
                        dttipoEspecialidad2.Rows.Add(drTE4);

                        DataRow drTE5 = dttipoEspecialidad2.NewRow();
                        drTE5["Descripcion"] = CNConstantes.XtipoAcadem4;
                        drTE5["CampoID"] = CNConstantes.XCategoriaeSpecialidad4;
                        dttipoEspecialidad2.Rows.Add(drTE5);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dttipoEspecialidad2;
                case enTabla.DeudasPorVencerVencidas:
                    DataTable dtPorVencerVencidas = new DataTable
                    {
                        Columns = { "Descripcion", "CampoID" }
                    };
                    DataRow drT = dtPorVencerVencidas.NewRow();
                    drT["Descripcion"] = "TODOS";
                    drT["CampoID"] = "P";
                    dtPorVencerVencidas.Rows.Add(drT);

                    DataRow drP = dtPorVencerVencidas.NewRow();
                    drP["Descripcion"] = "POR VENCER";
                    drP["CampoID"] = "V";
                    dtPorVencerVencidas.Rows.Add(drP);

                    DataRow drV = dtPorVencerVencidas.NewRow();
                    drV["Descripcion"] = "VENCIDAS";
                    drV["CampoID"] = "T";
                    dtPorVencerVencidas.Rows.Add(drV);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtPorVencerVencidas;
                // Document types that are received at the cash desk, gathered separately for
                // company flag A and company flag B.
                case enTabla.TipoDocumentoIngreso:
                    List<ENTGetTiposDocumentoAll_Result> lstTDIa = cnTiposDocumento.mpObtenerTiposDocumento(0);
                    // EMPRESA_A.Value needs a non-null flag; a null EMPRESA_A throws
                    // InvalidOperationException. Mapster's Adapt copies each result into an
                    // ENTTipoDocumento.
                    List<ENTTipoDocumento> lstTDm1 = lstTDIa.Where(x => x.EMPRESA_A.Value && x.XRecepcionadoCaja == (byte)CNEnumeraciones.enEstacionCaja.Receptora).ToList().Adapt<List<ENTTipoDocumento>>();
                    List<ENTGetTiposDocumentoAll_Result> lstTDIb = lstTDIa.Where(x => x.EMPRESA_B.Value && x.XRecepcionadoCaja == (byte)CNEnumeraciones.enEstacionCaja.Receptora).ToList();
                    List<ENTTipoDocumento> lstTD2 = lstTDIb.Adapt<List<ENTTipoDocumento>>();
                    // A type flagged for both A and B is in both lists, so it appears twice in the
                    // table.
                    lstTDm1.AddRange(lstTD2);
                    // OrderBy is stable, so each duplicated pair stays in A-then-B order under the
                    // same TipoDocumentoID.
                    List<ENTTipoDocumento> lstTD = lstTDm1.OrderBy(x => x.TipoDocumentoID).ToList();

                    DataTable dtTipoDocIngreso = new DataTable();
                    dtTipoDocIngreso.Columns.Add("Descripcion");
                    dtTipoDocIngreso.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngreso.Columns.Add("Impresora");
                    dtTipoDocIngreso.Columns.Add("GeneraNumI");
                    dtTipoDocIngreso.Columns.Add("GeneraNumE");
                    dtTipoDocIngreso.Columns.Add("GenNroDeTabla");
                    foreach (ENTTipoDocumento enTipo in lstTD)
                    {
                        DataRow drTDI = dtTipoDocIngreso.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        dtTipoDocIngreso.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngreso;
                // Uses a wider filter than TipoDocumentoIngreso: any XRecepcionadoCaja other than
                // NoCaja qualifies, not only Receptora. The extra Habilitado column carries
                // HabilitadoCaja.
                case enTabla.TipoDocumentoIngresoCaja:
                    List<ENTGetTiposDocumentoAll_Result> lstTDIaA = cnTiposDocumento.mpObtenerTiposDocumento(0);
                    // Same A/B split as TipoDocumentoIngreso, so types flagged for both companies
                    // appear twice.
                    List<ENTTipoDocumento> lstTDm1A = lstTDIaA.Where(x => x.EMPRESA_A.Value && x.XRecepcionadoCaja != (byte)CNEnumeraciones.enEstacionCaja.NoCaja).ToList().Adapt<List<ENTTipoDocumento>>();
                    List<ENTGetTiposDocumentoAll_Result> lstTDIbA = lstTDIaA.Where(x => x.EMPRESA_B.Value && x.XRecepcionadoCaja != (byte)CNEnumeraciones.enEstacionCaja.NoCaja).ToList();
                    List<ENTTipoDocumento> lstTD2A = lstTDIbA.Adapt<List<ENTTipoDocumento>>();
                    lstTDm1A.AddRange(lstTD2A);
                    List<ENTTipoDocumento> lstTDa = lstTDm1A.OrderBy(x => x.TipoDocumentoID).ToList();

                    DataTable dtTipoDocIngresoCaja = new DataTable();
                    dtTipoDocIngresoCaja.Columns.Add("Descripcion");
                    dtTipoDocIngresoCaja.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngresoCaja.Columns.Add("Impresora");
                    dtTipoDocIngresoCaja.Columns.Add("GeneraNumI");
                    dtTipoDocIngresoCaja.Columns.Add("GeneraNumE");
                    dtTipoDocIngresoCaja.Columns.Add("GenNroDeTabla");
                    dtTipoDocIngresoCaja.Columns.Add("Habilitado");
                    foreach (ENTTipoDocumento enTipo in lstTDa)
                    {
                        DataRow drTDI = dtTipoDocIngresoCaja.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        drTDI["Habilitado"] = enTipo.HabilitadoCaja;
                        dtTipoDocIngresoCaja.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngresoCaja;
                // Uses the same Receptora filter and A/B merge as TipoDocumentoIngreso, but adds
                // the Habilitado column like TipoDocumentoIngresoCaja.
                case enTabla.TipoDocumentoIngresoINVCaja:
                    List<ENTGetTiposDocumentoAll_Result> lstTDIaAA = cnTiposDocumento.mpObtenerTiposDocumento(0);
                    List<ENTTipoDocumento> lstTDm1AA = lstTDIaAA.Where(x => x.EMPRESA_A.Value && x.XRecepcionadoCaja == (byte)CNEnumeraciones.enEstacionCaja.Receptora).ToList().Adapt<List<ENTTipoDocumento>>();
                    List<ENTGetTiposDocumentoAll_Result> lstTDIbAA = lstTDIaAA.Where(x => x.EMPRESA_B.Value && x.XRecepcionadoCaja == (byte)CNEnumeraciones.enEstacionCaja.Receptora).ToList();
                    List<ENTTipoDocumento> lstTD2AA = lstTDIbAA.Adapt<List<ENTTipoDocumento>>();
                    lstTDm1AA.AddRange(lstTD2AA);
                    List<ENTTipoDocumento> lstTDAA = lstTDm1AA.OrderBy(x => x.TipoDocumentoID).ToList();

                    DataTable dtTipoDocIngresoINVCaja = new DataTable();
                    dtTipoDocIngresoINVCaja.Columns.Add("Descripcion");
                    dtTipoDocIngresoINVCaja.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngresoINVCaja.Columns.Add("Impresora");
                    dtTipoDocIngresoINVCaja.Columns.Add("GeneraNumI");
                    dtTipoDocIngresoINVCaja.Columns.Add("GeneraNumE");
                    dtTipoDocIngresoINVCaja.Columns.Add("GenNroDeTabla");
                    dtTipoDocIngresoINVCaja.Columns.Add("Habilitado");
                    foreach (ENTTipoDocumento enTipo in lstTDAA)
                    {
                        DataRow drTDI = dtTipoDocIngresoINVCaja.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        drTDI["Habilitado"] = enTipo.HabilitadoCaja;
                        dtTipoDocIngresoINVCaja.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngresoINVCaja;
                // Two fixed income kinds: "0" ADELANTO and "1" PAGO A CUENTA.
                case enTabla.TiposIngreso:
                    DataTable dtTiposIngreso = new DataTable();
                    dtTiposIngreso.Columns.Add("IDTipo");
                    dtTiposIngreso.Columns.Add("Descripcion");

                    DataRow drdtTiposIngreso = dtTiposIngreso.NewRow();
                    drdtTiposIngreso["IDTipo"] = "0";
                    drdtTiposIngreso["Descripcion"] = "ADELANTO";
                    dtTiposIngreso.Rows.Add(drdtTiposIngreso);

                    DataRow drdtTiposIngreso2 = dtTiposIngreso.NewRow();
                    drdtTiposIngreso2["IDTipo"] = "1";
                    drdtTiposIngreso2["Descripcion"] = "PAGO A CUENTA";
                    dtTiposIngreso.Rows.Add(drdtTiposIngreso2);

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "IDTipo";
                    return dtTiposIngreso;
                // Types whose XSeEmitePorSunat flag is true, in service order, with no A/B split.
                // A null flag throws on .Value.
                case enTabla.TipoDocumentoIngresoSunat:
                    List<ENTTipoDocumento> lstTDRSunatAux = cnTiposDocumento.mpObtenerTiposDocumento(0).Where(x =>x.XSeEmitePorSunat.Value).ToList().Adapt<List<ENTTipoDocumento>>();
                    DataTable dtTipoDocIngresoSunat = new DataTable();
                    dtTipoDocIngresoSunat.Columns.Add("Descripcion");
                    dtTipoDocIngresoSunat.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngresoSunat.Columns.Add("Impresora");
                    dtTipoDocIngresoSunat.Columns.Add("GeneraNumI");
                    dtTipoDocIngresoSunat.Columns.Add("GeneraNumE");
                    dtTipoDocIngresoSunat.Columns.Add("GenNroDeTabla");
                    foreach (ENTTipoDocumento enTipo in lstTDRSunatAux)
                    {
                        DataRow drTDI = dtTipoDocIngresoSunat.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        dtTipoDocIngresoSunat.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngresoSunat;
                // Types whose XRecepcionadoCaja equals Interna, in service order, with no A/B
                // split.
                case enTabla.TipoDocumentoIngresoInterno:
                    List<ENTTipoDocumento> lstTDRLaInterno = cnTiposDocumento.mpObtenerTiposDocumento(0).Where(x =>x.XRecepcionadoCaja == (byte)CNEnumeraciones.enEstacionCaja.Interna).ToList().Adapt<List<ENTTipoDocumento>>();
                    DataTable dtTipoDocIngresoInterno = new DataTable();
                    dtTipoDocIngresoInterno.Columns.Add("Descripcion");
                    dtTipoDocIngresoInterno.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngresoInterno.Columns.Add("Impresora");
                    dtTipoDocIngresoInterno.Columns.Add("GeneraNumI");
                    dtTipoDocIngresoInterno.Columns.Add("GeneraNumE");
                    dtTipoDocIngresoInterno.Columns.Add("GenNroDeTabla");
                    foreach (ENTTipoDocumento enTipo in lstTDRLaInterno)
                    {
                        DataRow drTDI = dtTipoDocIngresoInterno.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        dtTipoDocIngresoInterno.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngresoInterno;
                // Types whose XContable is Egreso or IngresoEgreso, split and merged by company
                // flag like the income lists. Types flagged for both A and B appear twice. This
                // table has no GenNroDeTabla column.
                case enTabla.TipoDocumentoEgreso:
                    List<ENTGetTiposDocumentoAll_Result> lstTDm = cnTiposDocumento.mpObtenerTiposDocumento(0);
                    List<ENTTipoDocumento> lstTDx = lstTDm.Where(x => x.EMPRESA_A.Value && (x.XContable == (byte)CNEnumeraciones.enMovimientoContable.Egreso || x.XContable == (byte)CNEnumeraciones.enMovimientoContable.IngresoEgreso)).ToList().Adapt<List<ENTTipoDocumento>>();
                    List<ENTGetTiposDocumentoAll_Result> lstTDy = lstTDm.Where(x => x.EMPRESA_B.Value && (x.XContable == (byte)CNEnumeraciones.enMovimientoContable.Egreso || x.XContable == (byte)CNEnumeraciones.enMovimientoContable.IngresoEgreso)).ToList();
                    List<ENTTipoDocumento> lstTD3 = lstTDy.Adapt<List<ENTTipoDocumento>>();
                    lstTDx.AddRange(lstTD3);
                    List<ENTTipoDocumento> lstTDEgreso = lstTDx.OrderBy(x => x.TipoDocumentoID).ToList();

                    DataTable dtTipoDocEgreso = new DataTable();
                    dtTipoDocEgreso.Columns.Add("Descripcion");
                    dtTipoDocEgreso.Columns.Add("TipoDocumentoID");
                    dtTipoDocEgreso.Columns.Add("Impresora");
                    dtTipoDocEgreso.Columns.Add("GeneraNumI");
                    dtTipoDocEgreso.Columns.Add("GeneraNumE");
                    foreach (ENTTipoDocumento enTipo in lstTDEgreso)
                    {
                        DataRow drTDI = dtTipoDocEgreso.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        dtTipoDocEgreso.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocEgreso;
                // Types with XEnviarEgresoNotaCredito true, in service order. A null flag throws
                // on .Value.
                case enTabla.TipoDocumentoEgresoNC:
                    List<ENTGetTiposDocumentoAll_Result> lstTDnc = cnTiposDocumento.mpObtenerTiposDocumento(0);
                    List<ENTTipoDocumento> lstTDxN = lstTDnc.Where(x => x.XEnviarEgresoNotaCredito.Value).ToList().Adapt<List<ENTTipoDocumento>>();
                    DataTable dtTipoDocEgresoNC = new DataTable();
                    dtTipoDocEgresoNC.Columns.Add("Descripcion");
                    dtTipoDocEgresoNC.Columns.Add("TipoDocumentoID");
                    dtTipoDocEgresoNC.Columns.Add("Impresora");
                    dtTipoDocEgresoNC.Columns.Add("GeneraNumI");
                    dtTipoDocEgresoNC.Columns.Add("GeneraNumE");
                    foreach (ENTTipoDocumento enTipo in lstTDxN)
                    {
                        DataRow drTDI = dtTipoDocEgresoNC.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        dtTipoDocEgresoNC.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocEgresoNC;
                // All document types without any filter, adapted through Mapster's static
                // TypeAdapter.Adapt, in service order.
                case enTabla.TipoDocumentoIngresoEgreso:
                    List<ENTTipoDocumento> lstTDm2 = Mapster.TypeAdapter.Adapt<List<ENTTipoDocumento>>(cnTiposDocumento.mpObtenerTiposDocumento(0));

                    DataTable dtTipoDocIngresoEgreso = new DataTable();
                    dtTipoDocIngresoEgreso.Columns.Add("Descripcion");
                    dtTipoDocIngresoEgreso.Columns.Add("TipoDocumentoID");
                    dtTipoDocIngresoEgreso.Columns.Add("Impresora");
                    dtTipoDocIngresoEgreso.Columns.Add("GeneraNumI");
                    dtTipoDocIngresoEgreso.Columns.Add("GeneraNumE");
                    dtTipoDocIngresoEgreso.Columns.Add("GenNroDeTabla");
                    foreach (ENTTipoDocumento enTipo in lstTDm2)
                    {
                        DataRow drTDI = dtTipoDocIngresoEgreso.NewRow();
                        drTDI["Descripcion"] = enTipo.Descripcion;
                        drTDI["TipoDocumentoID"] = enTipo.TipoDocumentoID;
                        drTDI["Impresora"] = enTipo.Impresora;
                        drTDI["GeneraNumI"] = enTipo.GeneraNumI;
                        drTDI["GeneraNumE"] = enTipo.GeneraNumE;
                        drTDI["GenNroDeTabla"] = enTipo.GenNroDeTabla;
                        dtTipoDocIngresoEgreso.Rows.Add(drTDI);
                    }

                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "TipoDocumentoID";
                    return dtTipoDocIngresoEgreso;
                // Payment methods limited to those whose XEsParaCobranzaOPagos flag is true. The
                // extra columns let a caller read from the selected row whether a bank, cheque,
                // voucher or card number is involved.
                case enTabla.MedioMovimiento:
                    CNEstructuraFormaPago cnEstructuraPago = new CNEstructuraFormaPago(appSession);
                    List<ENTMedioPago> lstMediosPago = cnEstructuraPago.mpObtenerMediosPagoAll().Where(x => x.XEsParaCobranzaOPagos.Value).ToList();

                    DataTable dtMedioMovimiento = new DataTable();
                    dtMedioMovimiento.Columns.Add("Descripcion");
                    dtMedioMovimiento.Columns.Add("MedioPagoID");
                    dtMedioMovimiento.Columns.Add("AfectaBanco");
                    dtMedioMovimiento.Columns.Add("PideNroCheque");
                    dtMedioMovimiento.Columns.Add("PideNroVoucher");
                    dtMedioMovimiento.Columns.Add("PideNroTarjeta");
                    dtMedioMovimiento.Columns.Add("CuentaID");
                    dtMedioMovimiento.Columns.Add("EstadoID");
                    foreach (ENTMedioPago enMedioPago in lstMediosPago)
                    {
                        DataRow drmm = dtMedioMovimiento.NewRow();
                        drmm["Descripcion"] = enMedioPago.Descripcion;
                        drmm["MedioPagoID"] = enMedioPago.MedioPagoID;
                        drmm["AfectaBanco"] = enMedioPago.AfectaBanco;
                        drmm["PideNroCheque"] = enMedioPago.PideNroCheque;
                        drmm["PideNroVoucher"] = enMedioPago.PideNroVoucher;
                        drmm["PideNroTarjeta"] = enMedioPago.PideNroTarjeta;
                        drmm["CuentaID"] = enMedioPago.CuentaID;
                        drmm["EstadoID"] = enMedioPago.EstadoID;
                        dtMedioMovimiento.Rows.Add(drmm);
                    }
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "MedioPagoID";
                    return dtMedioMovimiento;
                // Curriculum plans, shown through a composite text column and saved by
                // PlanCurricularID.
                case enTabla.PlanCurricular:
                    CNPlanCurricular cnp = new CNPlanCurricular(appSession);
                    List<ENTGetPlanCurricularAll_Result> lstPlan = cnp.mpObtenerPlanCurricular();

                    DataTable dtPlanCurricular = new DataTable();
                    dtPlanCurricular.Columns.Add("PlanCurricularID");
                    dtPlanCurricular.Columns.Add("NombrePlanCurricular");
                    dtPlanCurricular.Columns.Add("DescripcionCompleta");
                    dtPlanCurricular.Columns.Add("Abreviatura");
                    dtPlanCurricular.Columns.Add("FechaHabilitacion");
                    dtPlanCurricular.Columns.Add("PlanCurricularXDefecto");
                    dtPlanCurricular.Columns.Add("EstadoID");
                    foreach (ENTGetPlanCurricularAll_Result pDatos in lstPlan)
                    {
                        DataRow drpc = dtPlanCurricular.NewRow();
                        drpc["PlanCurricularID"] = pDatos.PlanCurricularID;
                        drpc["NombrePlanCurricular"] = pDatos.NombrePlanCurricular;
                        // Joins name and abbreviation. For example, name "PLAN 2020" with
                        // abbreviation "P20" gives "PLAN 2020 (P20)". A null abbreviation leaves
                        // empty parentheses, because string concatenation turns null into an empty
                        // string.
                        drpc["DescripcionCompleta"] = pDatos.NombrePlanCurricular + " (" + pDatos.Abreviatura + ")";
                        drpc["Abreviatura"] = pDatos.Abreviatura;
                        drpc["FechaHabilitacion"] = pDatos.FechaHabilitacion;
                        drpc["PlanCurricularXDefecto"] = pDatos.PlanCurricularXDefecto;
                        drpc["EstadoID"] = pDatos.EstadoID;
                        dtPlanCurricular.Rows.Add(drpc);
                    }

                    // The table goes to CNDatosMemoria.dtPlanCurricular before the column names
                    // are set.
                    CNDatosMemoria.dtPlanCurricular = dtPlanCurricular;

                    pCampoAMostrar = "DescripcionCompleta";
                    pCampoAGuardar = "PlanCurricularID";
                    return dtPlanCurricular;

                // Any option without its own case here, including options only handled by the
                // other overloads, gets a one-row table whose code is "0" and whose text is
                // CNConstantes.cgXTOD.
                default:
                    DataTable dtTodos = new DataTable();
                    dtTodos.Columns.Add("CampoID");
                    dtTodos.Columns.Add("Descripcion");
                    DataRow drTodos = dtTodos.NewRow();
                    drTodos["CampoID"] = "0";
                    drTodos["Descripcion"] = CNConstantes.cgXTOD;
                    dtTodos.Rows.Add(drTodos);
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTodos;
            }

            // Reached only through a break. The cases that break assign or fill tabla first.
            return tabla;
        }

        /// <summary>
        /// Overload for options that need one filter string. There is no session check here, so a
        /// null session fails inside the service or connection calls. An option it does not handle
        /// returns an empty table with no columns and leaves both column-name properties unchanged.
        /// </summary>
        public DataTable mpLlenarTabla(enTabla Opcion, string Filtro1)
        {
            DataTable tabla = new DataTable();
            SqlBuilder sql = new SqlBuilder();

            switch (Opcion)
            {
                // Filtro1 is the identifier of a generic code table. Rows with Valor2 other than
                // "0" are left out, and the rest are ordered by Orden.
                case enTabla.TablasGenericas:
                    DataTable dtTGRenta4TaCatIlc = new DataTable();
                    dtTGRenta4TaCatIlc.Columns.Add("Descripcion");
                    dtTGRenta4TaCatIlc.Columns.Add("CampoID");
                    dtTGRenta4TaCatIlc.Columns.Add("Orden");
                    dtTGRenta4TaCatIlc.Columns.Add("Valor");
                    dtTGRenta4TaCatIlc.Columns.Add("Valor2");
                    dtTGRenta4TaCatIlc.Columns.Add("DescripcionAux");

                    // Each row here opens a database call through mpDevolverDescripcionValorTGBD.
                    // The filter compares Valor2 as text with "0".
                    foreach (ENTTablaGenerica tgRenta4TaCatIlc in mpDevolverDescripcionValorTGBD(Filtro1).Where(x => x.Valor2 == "0").OrderBy(x => x.Orden))
                    {
                        DataRow vr4Ta = dtTGRenta4TaCatIlc.NewRow();
                        vr4Ta["Descripcion"] = tgRenta4TaCatIlc.Descripcion.Trim();
                        vr4Ta["CampoID"] = tgRenta4TaCatIlc.CampoID;
                        vr4Ta["Orden"] = tgRenta4TaCatIlc.Orden;
                        vr4Ta["DescripcionAux"] = tgRenta4TaCatIlc.DescripcionAux;
                        vr4Ta["Valor"] = tgRenta4TaCatIlc.Valor;
                        vr4Ta["Valor2"] = tgRenta4TaCatIlc.Valor2;
                        dtTGRenta4TaCatIlc.Rows.Add(vr4Ta);
                    }
                    pCampoAMostrar = "Descripcion";
                    pCampoAGuardar = "CampoID";
                    return dtTGRenta4TaCatIlc;

                // Provinces of the department given in Filtro1, under the fixed code "PE",
                // inserted at position 0 so they appear in reverse service order.
                case enTabla.Provincia:
                    CNUbigeo cNUbigeo = new CNUbigeo(appSession);
                    List<Provincia> lstProv = cNUbigeo.mpObtenerProvincias("PE", Filtro1);

                    DataTable dtProv = new DataTable();
                    dtProv.Columns.Add("ProvinciaID");
                    dtProv.Columns.Add("ProvinciaNombre");
                    foreach (Provincia obj in lstProv)
                    {
                        DataRow fila = dtProv.NewRow();
                        fila["ProvinciaID"] = obj.ProvinciaID;
                        fila["ProvinciaNombre"] = obj.ProvinciaNombre;
                        dtProv.Rows.InsertAt(fila, 0);
                    }

                    pCampoAGuardar = "ProvinciaID";
                    pCampoAMostrar = "ProvinciaNombre";
                    return dtProv;
                // Filtro1 is the number of hours. The loop adds 1 to that number, then a 0 row is
                // inserted at the top. For example, "3" gives the rows 0, 1, 2, 3.
                case enTabla.HorasDictadas:
                    tabla.Columns.Add("Horas");
                    // Convert.ToInt32 runs on each pass of the loop. A null Filtro1 gives 0 rows
                    // before the inserted 0, and non-numeric text throws FormatException.
                    for (int j = 0; j < Convert.ToInt32(Filtro1); j++)
                    {
                        DataRow fila = tabla.NewRow();
                        fila["Horas"] = j + 1;
                        tabla.Rows.Add(fila);
                    }

                    DataRow r2 = tabla.NewRow();
                    r2["Horas"] = 0;
                    tabla.Rows.InsertAt(r2, 0);

                    pCampoAMostrar = "Horas";
                    pCampoAGuardar = "Horas";
                    return tabla;
                // The table comes straight from CNFunciones converting the career list. The
                // display and save names point to NombreCarrera and CarreraID in that converted
                // table.
                case enTabla.CursosYOtros:
                    CNCarrera cnCurYOtro1 = new CNCarrera(appSession);
                    DataTable dtCursosYOtros = CNFunciones.ConvierteListaEnDataTable(cnCurYOtro1.mpObtenerCursosYOtros());

                    pCampoAMostrar = "NombreCarrera";
                    pCampoAGuardar = "CarreraID";
                    return dtCursosYOtros;
                // Accounts of the bank whose ID is in Filtro1.
                case enTabla.CuentasPorBanco:
                    DataTable dtCuentasPorBanco = new DataTable();
                    dtCuentasPorBanco.Columns.Add("CuentaCteID");
                    dtCuentasPorBanco.Columns.Add("NroCuenta");

                    CNFondo cnFon = new CNFondo(appSession);
                    // Convert.ToInt16 needs a number in the Int16 range. "3" gives 3, null gives
                    // 0, non-numeric text throws FormatException and a value past 32767 throws
                    // OverflowException.
                    List<ENTCuentaBanco> lstCuentasBanco = cnFon.mpObtenerCuentasXBancoID(Convert.ToInt16(Filtro1));

                    for (int i = 0; i < lstCuentasBanco.Count; i++)
                    {
                        DataRow dr = dtCuentasPorBanco.NewRow();
                        dr["CuentaCteID"] = lstCuentasBanco[i].CuentaCteID;
                        dr["NroCuenta"] = lstCuentasBanco[i].NroCuenta;
                        dtCuentasPorBanco.Rows.Add(dr);
                    }

                    pCampoAMostrar = "NroCuenta";
                    pCampoAGuardar = "CuentaCteID";
                    return dtCuentasPorBanco;
            }

            // Reached for options not handled above: an empty table with no columns.
            return tabla;
        }

        /// <summary>
        /// Overload for options that take two filter strings: a time range for Horas, or a province
        /// path for Distrito. The CNUbigeo service is built before the option is checked, so it is
        /// created even for the options that do not use it.
        /// </summary>
        public DataTable mpLlenarTabla(enTabla Opcion, string Filtro1, string Filtro2)
        {
            int i, j;

            DataTable tabla = new DataTable();

            SqlBuilder sql = new SqlBuilder();

            int Insertados;

            CNUbigeo cNUbigeo = new CNUbigeo(appSession);

            // TodasLasTablas returns an empty table with no columns and changes neither
            // column-name property.
            if (Opcion == enTabla.TodasLasTablas)
            {
                return tabla;
            }

            // Lists every minute between two times, with both ends included.
            if (Opcion == enTabla.Horas)
            {
                Insertados = 0;

                DataTable dt = new DataTable();
                dt.Columns.Add("HoraDemo");

                // Filtro1 and Filtro2 can be any text Convert.ToDateTime accepts under the current
                // culture. Only their hour and minute are used, and any date part is ignored.
                DateTime fecha1 = Convert.ToDateTime(Filtro1), fecha2 = Convert.ToDateTime(Filtro2);
                int h1 = Convert.ToInt32(fecha1.Hour);
                int m1 = Convert.ToInt32(fecha1.Minute);
                int h2 = Convert.ToInt32(fecha2.Hour);
                int m2 = Convert.ToInt32(fecha2.Minute);
                for (i = h1; i <= h2; i++)
                {
                    Insertados = 0;
                    // The first hour starts at m1 and the last hour stops at m2; hours in between
                    // run 0 to 59. For example, 08:45 to 10:10 gives 15 + 60 + 11 = 86 rows. If
                    // the start is later than the end, the loops add nothing and the table is
                    // empty.
                    for (j = (i == h1 ? m1 : 0); j <= (i == h2 ? m2 : 59); j++)
                    {
                        DataRow reg = dt.NewRow();
                        var ii = Convert.ToString(i).Length == 1 ? "0" + Convert.ToString(i) : Convert.ToString(i);
                        var jj = Convert.ToString(j).Length == 1 ? "0" + Convert.ToString(j) : Convert.ToString(j);
                        reg["HoraDemo"] = ii + ":" + Convert.ToString(jj);
                        dt.Rows.Add(reg);
                        Insertados++;
                    }
                }

                tabla = dt;
                pCampoAMostrar = "HoraDemo";
                pCampoAGuardar = "HoraDemo";
                return tabla;
            }

            // Districts for a department (Filtro1) and province (Filtro2) under the fixed code
            // "PE".
            if (Opcion == enTabla.Distrito)
            {
                List<Distrito> lstDist = cNUbigeo.mpObtenerDistritos("PE", Filtro1, Filtro2);

                DataTable dtDist = new DataTable();
                dtDist.Columns.Add("DistritoID");
                dtDist.Columns.Add("DistritoNombre");
                foreach (Distrito obj in lstDist)
                {
                    DataRow fila = dtDist.NewRow();
                    fila["DistritoID"] = obj.DistritoID;
                    fila["DistritoNombre"] = obj.DistritoNombre;
                    // Inserting at 0 reverses the service order, the same as the Provincia and
                    // Departamento lists.
                    dtDist.Rows.InsertAt(fila, 0);
                }

                pCampoAMostrar = "DistritoNombre";
                pCampoAGuardar = "DistritoID";

                return dtDist;
            }

            // Any other option returns an empty table with no columns and leaves the properties as
            // they were.
            return tabla;
        }

        /// <summary>
        /// Reads all entries of one generic code table for the session's company through the
        /// INT_SP_ObtenerTablaGenerica stored procedure. Entries come back in the procedure's
        /// order, with no filtering by Valor2 or Visible here.
        /// </summary>
        public List<ENTTablaGenerica> mpDevolverDescripcionValorTGBD(string identificador)
        {
            // The connection string depends on EmpresaID, so each company reads its own database.
            // Dapper opens the connection for the query and the using block disposes it.
            using (System.Data.IDbConnection dbConn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var Parameters = new { XEmpresa = appSession.EmpresaID, XIdentificador = identificador };

                var lst = dbConn.Query<ENTTablaGenerica>("INT_SP_ObtenerTablaGenerica", Parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();

                return lst;
            }
        }

        /// <summary>
        /// Looks up one entry by identifier and code. It returns a new, empty ENTTablaGenerica
        /// rather than null when nothing matches, so callers check its fields rather than testing
        /// for null.
        /// </summary>
        public ENTTablaGenerica mpDevolverDescripcionValorSingleTG(string identificador, string campoID)
        {
            // Created up front so every path returns this object. With no match none of its fields
            // are filled, including Identificador and CampoID.
            ENTTablaGenerica ob = new ENTTablaGenerica();
            using (System.Data.IDbConnection dbConn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var Parameters = new { XEmpresa = appSession.EmpresaID, XIdentificador = identificador };

                // The whole table is fetched and filtered in memory. The procedure takes no code
                // parameter.
                List<ENTGetTablaGenerica_Result> lst = dbConn.Query<ENTGetTablaGenerica_Result>("INT_SP_ObtenerTablaGenerica", Parameters, commandType: System.Data.CommandType.StoredProcedure).ToList();
                if (lst.Count > 0)
                {
                    // The code is compared case-sensitively. If several entries share a code, the
                    // one with the lowest Orden is used.
                    List<ENTGetTablaGenerica_Result> lst1 = lst.Where(x => x.CampoID == campoID).OrderBy(o => o.Orden).ToList();
                    if (lst1.Count > 0)
                    {
                        ob.Identificador = identificador;
                        ob.CampoID = campoID;
                        ob.Valor = lst1[0].Valor;
                        ob.Valor2 = lst1[0].Valor2;
                        // Orden and Visible are converted through Convert. An Orden outside 0–255
                        // throws OverflowException, and a null Visible becomes false.
                        ob.Orden = Convert.ToByte(lst1[0].Orden);
                        ob.Descripcion = lst1[0].Descripcion;
                        ob.DescripcionAux = lst1[0].DescripcionAux;
                        ob.Visible = Convert.ToBoolean(lst1[0].Visible);
                    }
                }
            }

            return ob;
        }

        /// <summary>
        /// Saves one generic code entry. It inserts a new entry when the code is blank or "0", and
        /// updates the description of the given code otherwise. The description is saved in upper
        /// case in both paths.
        /// </summary>
        public ENTTablaGenerica mpGrabarTablaGenerica(ENTTablaGenerica _TablaGenerica)
        {
            string xCam = string.Empty;
            // A code of "0", an empty string or null means a new entry. String == handles null, so
            // checking null last does not throw.
            if (_TablaGenerica.CampoID == "0" || _TablaGenerica.CampoID == string.Empty || _TablaGenerica.CampoID == null)
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var Prm1 = new { sqlXIdentificador = _TablaGenerica.Identificador, Xempresa = appSession.EmpresaID };
                    // The next code is one more than the number the procedure returns. A result of
                    // 14 gives "15", and a null or missing result gives "1". SingleOrDefault
                    // throws InvalidOperationException if the procedure returns more than one row.
                    xCam = Convert.ToString((cn.Query<int?>("INT_UP_ObtenerCampoIDTablaGenerica", Prm1, commandType: CommandType.StoredProcedure).SingleOrDefault() ?? 0) + 1);

                    // The insert also passes the session's SucursalID, which the update call does
                    // not send. Descripcion.ToUpper throws NullReferenceException when the
                    // description is null.
                    var Prms = new { sqlTitulo = _TablaGenerica.CampoTitulo, sqlXIdentificador = _TablaGenerica.Identificador, sqlXCampoID = xCam, sqlXDescripcion = _TablaGenerica.Descripcion.ToUpper(), sqlXIDSucursal = appSession.SucursalID, Xempresa = appSession.EmpresaID };
                    cn.Execute("INT_UP_GrabarTablaGenerica", Prms, commandType: CommandType.StoredProcedure);
                }
            }
            else
            {
                using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The update keeps the caller's CampoID and sends the title and the
                    // upper-cased description for that identifier and company.
                    var Prms = new { sqlXIdentificador = _TablaGenerica.Identificador, sqlTitulo = _TablaGenerica.CampoTitulo, sqlXCampoID = _TablaGenerica.CampoID, sqlXDescripcion = _TablaGenerica.Descripcion.ToUpper(), Xempresa = appSession.EmpresaID };
                    cn.Execute("INT_UP_ActualizarTablaGenerica", Prms, commandType: CommandType.StoredProcedure);

                    xCam = _TablaGenerica.CampoID;
                }
            }

            // The code in xCam is copied onto the entity. The caller gets back the same instance
            // it passed in, with its CampoID set to the saved code.
            _TablaGenerica.CampoID = xCam;
            return _TablaGenerica;
        }
    }
}
