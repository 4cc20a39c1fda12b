/*
 * Builds the fixed lookup lists that fill the navigation menu and the selection lists, all in code
 * rather than read from storage. Each public method stands alone: it fills a new List through a
 * collection initializer and returns it. Codes come from PeldeZa.WebConstantes and display texts
 * from PeldeZa.AppMensajesGen, apart from a few literal strings and numbers. No state is shared,
 * so calls may come in any order and any number of times. Most lists are PeldeZa.ENTTGEN rows
 * carrying CampoID (the constant's ToString text), Descripcion (the label) and often OrdenID (a
 * rank). The menu is a flat list whose rows point to their parent through ParentId.
 */
using System;
using System.Collections.Generic;
namespace AppNeg
{
    /// <summary>
    /// Declares no fields, so an instance only gives access to the list builders. One instance per
    /// request and one shared instance give the same results, because every method rebuilds its
    /// list from constants on each call.
    /// </summary>
    public class HardData
    {
        /// <summary>
        /// The constructor is empty because no method needs anything prepared beforehand. None of
        /// the builders reads a value that another builder sets, so callers can create the object
        /// and call any method first.
        /// </summary>
        public HardData()
        {

        }
        /// <summary>
        /// Returns the navigation tree as a flat list of PeldeZa.ApiMember rows. Each row's Id is
        /// an Icons constant. A child links to its parent by repeating that parent's Id in
        /// ParentId. The single row with no ParentId, horario_ico_menu, is the root. Rows with Type
        /// set to Menu.gcMenuNodo are group nodes that hold children. Rows with a NavigateUrl taken
        /// from Catalogos are the pages that open a screen. CssIcon picks the icon drawn beside
        /// each entry.
        /// </summary>
        public List<PeldeZa.ApiMember> mpCargarNavMenu()
        {
            // Every ParentId in this initializer names an Id that appears on an earlier row, so a
            // builder that walks the list once in order always meets a parent before its children.
            // Nesting reaches four levels, for example horario_ico_menu, then
            // evaluaciones_ico_menu, then reglamentos_ico_menu, then crReglamentos_ico_menu. The
            // same depth occurs under gestion_tramite_ico_menu, anotaciones_ico_menu and combopck.
            // A new entry should sit below its parent and reuse the parent's Icons constant
            // exactly, since the link is matched by value.
            var lstMenu = new List<PeldeZa.ApiMember>(){
                new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.horario_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstHorario, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, CssIcon= PeldeZa.WebConstantes.Icons.icon_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.evaluaciones_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gcEvaluaciones, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, ParentId=PeldeZa.WebConstantes.Icons.horario_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_ico_menu_doc},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.publicar_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstPublicar, ParentId=PeldeZa.WebConstantes.Icons.evaluaciones_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrPublicar, CssIcon=PeldeZa.WebConstantes.Icons.icon_globe_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.reglamentos_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfReglamentos, ParentId=PeldeZa.WebConstantes.Icons.evaluaciones_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_scale_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.crReglamentos_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfCreditosReglamento, ParentId=PeldeZa.WebConstantes.Icons.reglamentos_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCreditosXReglamento, CssIcon=PeldeZa.WebConstantes.Icons.icon_list_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.csplan_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfCursosXPlan, ParentId=PeldeZa.WebConstantes.Icons.reglamentos_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCursosXPlan, CssIcon=PeldeZa.WebConstantes.Icons.icon_book_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivas, ParentId=PeldeZa.WebConstantes.Icons.evaluaciones_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_menu_carga_tools_sng},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.carga_precios_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivasPrecios, ParentId=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCargaAcademicaMasivaCarreraAdmin, CssIcon=PeldeZa.WebConstantes.Icons.icon_calendar_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.crempleo_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivasCreditosEmpleo, ParentId=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCargaCreditoEmpleo, CssIcon=PeldeZa.WebConstantes.Icons.icon_calendar_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.cpempleo_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivasPrecioEmpleo, ParentId=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCargaPrecioEmpleo, CssIcon=PeldeZa.WebConstantes.Icons.icon_money_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.carga_notas_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivasNotas, ParentId=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCargaNotas, CssIcon=PeldeZa.WebConstantes.Icons.icon_upload_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.carga_alumnos_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstCargasMasivasAlumnos, ParentId=PeldeZa.WebConstantes.Icons.carga_lerc_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCargaAlumnos, CssIcon=PeldeZa.WebConstantes.Icons.icon_users_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gconfGestionTramites, ParentId=PeldeZa.WebConstantes.Icons.horario_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_tramite_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.menu_mas_tramites, Name = PeldeZa.WebConstantes.NameMenu.gconfTipoTramites, ParentId=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrTiposTramite, CssIcon=PeldeZa.WebConstantes.Icons.icon_tramite_ico_menu_check},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.menu_gestion_tramites, Name = PeldeZa.WebConstantes.NameMenu.gcGestionTramites, ParentId=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrTramite, CssIcon=PeldeZa.WebConstantes.Icons.icon_folder_open_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.seguimiento_tramite_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfSeguimientoTramites, ParentId=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrSeguimientoTramite, CssIcon=PeldeZa.WebConstantes.Icons.icon_search_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.movimientos_alumno_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gconfMovimientosAlu, ParentId=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.securityh_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.definir_motivo_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfDefinirMotivos, ParentId=PeldeZa.WebConstantes.Icons.movimientos_alumno_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gconfDefinirMovimientosAlumnos, CssIcon=PeldeZa.WebConstantes.Icons.icon_motivo_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.registrar_movimiento_alumno_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfMovimientosAlumnos, ParentId=PeldeZa.WebConstantes.Icons.movimientos_alumno_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gconfFormMovimientosAlumnos, CssIcon=PeldeZa.WebConstantes.Icons.icon_registro_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.cobranzas_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gstCobranzas, ParentId=PeldeZa.WebConstantes.Icons.gestion_tramite_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrCobranzas, CssIcon=PeldeZa.WebConstantes.Icons.icon_gestion_cobranza_sng},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.anotaciones_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gconfTiposAnotaciones, ParentId=PeldeZa.WebConstantes.Icons.horario_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_justify_text_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gestionar_anotaciones_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstGestionarAnotaciones, ParentId=PeldeZa.WebConstantes.Icons.anotaciones_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrGestionarAnotaciones, CssIcon=PeldeZa.WebConstantes.Icons.ico_hardware},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.procesos_ico_menu, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gconfProcAdm, ParentId=PeldeZa.WebConstantes.Icons.anotaciones_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.icon_correo_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gestionpadmin_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gconfGestionProcAdm, ParentId=PeldeZa.WebConstantes.Icons.procesos_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrProcesosAdmisiones, CssIcon=PeldeZa.WebConstantes.Icons.icon_correo_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.estados_ico_menu, Name = PeldeZa.WebConstantes.NameMenu.gstEstadoProceso, ParentId=PeldeZa.WebConstantes.Icons.procesos_ico_menu, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrEstadoProceso, CssIcon=PeldeZa.WebConstantes.Icons.icon_correo_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.combopck, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gstCombos, ParentId=PeldeZa.WebConstantes.Icons.horario_ico_menu, CssIcon=PeldeZa.WebConstantes.Icons.combo_ico_menu},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gstMasterTable, Name = PeldeZa.WebConstantes.NameMenu.gstMaster, ParentId=PeldeZa.WebConstantes.Icons.combopck, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrMasterTable, CssIcon=PeldeZa.WebConstantes.Icons.ico_list2},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gconfComboItem, Name = PeldeZa.WebConstantes.NameMenu.gconfComboItem, ParentId=PeldeZa.WebConstantes.Icons.combopck, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrComboItem, CssIcon=PeldeZa.WebConstantes.Icons.ico_layers},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.gstAudito, Type=PeldeZa.WebConstantes.Menu.gcMenuNodo, Name = PeldeZa.WebConstantes.NameMenu.gstAuditoria, ParentId=PeldeZa.WebConstantes.Icons.combopck, CssIcon=PeldeZa.WebConstantes.Icons.ico_hdd_empty},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.audito_chismoso, Name = PeldeZa.WebConstantes.NameMenu.gstAuditoriaregAEntidad, ParentId=PeldeZa.WebConstantes.Icons.gstAudito, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrAuditoriaEntidad, CssIcon=PeldeZa.WebConstantes.Icons.ico_floppydisk},
            new PeldeZa.ApiMember(){ Id=PeldeZa.WebConstantes.Icons.audito_error, Name = PeldeZa.WebConstantes.NameMenu.gstAuditoriaregBError, ParentId=PeldeZa.WebConstantes.Icons.gstAudito, NavigateUrl=PeldeZa.WebConstantes.Catalogos.gcgrAuditoriaError, CssIcon=PeldeZa.WebConstantes.Icons.ico_floppydisk}};
            // Returns the 31 rows in the order written. No ordering field is set on these rows, so
            // siblings appear in list order only if the consumer keeps that order. Moving a row
            // changes where it is listed, and moving it above its parent breaks the
            // parent-before-child order noted above.
            return lstMenu;
        }
        /// <summary>
        /// Currency choices: two PeldeZa.ENTTGEN rows, soles first with OrdenID 1 and dollars
        /// second with OrdenID 2. Sorting by OrdenID therefore keeps the declared order.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerMonedas()
        {
            // CampoID holds the ToString text of the TablaGenericaTabla constant, not the constant
            // itself. Code that checks a selected currency must compare against the same ToString
            // text. Comparing the raw constant with the string would not match.
            var lstMonedas = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID= PeldeZa.WebConstantes.TablaGenericaTabla.gMonedasSoles.ToString(), Descripcion=PeldeZa.AppMensajesGen.gMoneadSoles, OrdenID = 1},
                 new PeldeZa.ENTTGEN(){CampoID= PeldeZa.WebConstantes.TablaGenericaTabla.gMonedasDolar.ToString(), Descripcion=PeldeZa.AppMensajesGen.gMoneadDolar, OrdenID = 2}
            };
            // A new list and new row objects are created on each call. A caller can sort, filter
            // or insert a placeholder row without changing what the next call returns.
            return lstMonedas;
        }
        /// <summary>
        /// Profession catalogue of 130 PeldeZa.ENTProfesion rows. Unlike most lists here,
        /// ProfesionID is a literal integer written in this method rather than a TablaGenericaTabla
        /// constant. Each name comes from an AppMensajesGen entry, so relabelling a profession
        /// means editing that text, while the numeric ID stays fixed.
        /// </summary>
        public List<PeldeZa.ENTProfesion> mpObtenerProfesiones()
        {
            // IDs run without gaps from 1 to 130 in list order, so an entry's ID equals its
            // position plus one. For example, ID 53 sits at index 52 and takes its text from
            // gProfesionAbogado. A new profession keeps this pattern only if it is appended with
            // 131. If IDs are stored elsewhere, renumbering an existing row would point stored
            // values at a different profession.
            var lstProfesiones = new List<PeldeZa.ENTProfesion>(){
                new PeldeZa.ENTProfesion(){ProfesionID=1, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAdministrador},
                new PeldeZa.ENTProfesion(){ProfesionID=2, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionPublicidad},
                new PeldeZa.ENTProfesion(){ProfesionID=3, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContador},
                new PeldeZa.ENTProfesion(){ProfesionID=4, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFinanciera},
                new PeldeZa.ENTProfesion(){ProfesionID=5, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionComercio},
                new PeldeZa.ENTProfesion(){ProfesionID=6, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAgricultura},
                new PeldeZa.ENTProfesion(){ProfesionID=7, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBolsaValores},
                new PeldeZa.ENTProfesion(){ProfesionID=8, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBotelleria},
                new PeldeZa.ENTProfesion(){ProfesionID=9, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionPAV},
                new PeldeZa.ENTProfesion(){ProfesionID=10, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCtaPropia},
                new PeldeZa.ENTProfesion(){ProfesionID=11, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionComunicacion},
                new PeldeZa.ENTProfesion(){ProfesionID=12, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionComprasVentas},
                new PeldeZa.ENTProfesion(){ProfesionID=13, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCamaraComercio},
                new PeldeZa.ENTProfesion(){ProfesionID=14, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionInputs},
                new PeldeZa.ENTProfesion(){ProfesionID=15, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionTecnicoAgrInd},
                new PeldeZa.ENTProfesion(){ProfesionID=16, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionInstFinanciera},
                new PeldeZa.ENTProfesion(){ProfesionID=17, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionClubDento},
                new PeldeZa.ENTProfesion(){ProfesionID=18, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionClubGolf},
                new PeldeZa.ENTProfesion(){ProfesionID=19, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCambiaria},
                new PeldeZa.ENTProfesion(){ProfesionID=20, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCorreduria},
                new PeldeZa.ENTProfesion(){ProfesionID=21, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionComponentes},
                new PeldeZa.ENTProfesion(){ProfesionID=22, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCrediticio},
                new PeldeZa.ENTProfesion(){ProfesionID=23, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAlquilerVh},
                new PeldeZa.ENTProfesion(){ProfesionID=24, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEstudiosJuri},
                new PeldeZa.ENTProfesion(){ProfesionID=25, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionConsireria},
                new PeldeZa.ENTProfesion(){ProfesionID=26, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDecoracion},
                new PeldeZa.ENTProfesion(){ProfesionID=27, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSalainformatica},
                new PeldeZa.ENTProfesion(){ProfesionID=28, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMenu},
                new PeldeZa.ENTProfesion(){ProfesionID=29, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDibujoTecnico},
                new PeldeZa.ENTProfesion(){ProfesionID=30, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDecoracionInt},
                new PeldeZa.ENTProfesion(){ProfesionID=31, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFarmacia},
                new PeldeZa.ENTProfesion(){ProfesionID=32, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionGasolinera},
                new PeldeZa.ENTProfesion(){ProfesionID=33, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionPermisoTemp},
                new PeldeZa.ENTProfesion(){ProfesionID=34, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRadio},
                new PeldeZa.ENTProfesion(){ProfesionID=35, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionHostelDelivery},
                new PeldeZa.ENTProfesion(){ProfesionID=36, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRestaurante},
                new PeldeZa.ENTProfesion(){ProfesionID=37, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionLicoreria},
                new PeldeZa.ENTProfesion(){ProfesionID=38, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMercadoCapitales},
                new PeldeZa.ENTProfesion(){ProfesionID=39, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBCR},
                new PeldeZa.ENTProfesion(){ProfesionID=40, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFinanzasIFI},
                new PeldeZa.ENTProfesion(){ProfesionID=41, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCanteinaRestaurante},
                new PeldeZa.ENTProfesion(){ProfesionID=42, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCasaBolsa},
                new PeldeZa.ENTProfesion(){ProfesionID=43, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDeTurismo},
                new PeldeZa.ENTProfesion(){ProfesionID=44, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionpVentas},
                new PeldeZa.ENTProfesion(){ProfesionID=45, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMultiPsicologia},
                new PeldeZa.ENTProfesion(){ProfesionID=46, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCRise},
                new PeldeZa.ENTProfesion(){ProfesionID=47, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionColoresInk},
                new PeldeZa.ENTProfesion(){ProfesionID=48, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionCRiseInstituto},
                new PeldeZa.ENTProfesion(){ProfesionID=49, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionColoresInkUniv},
                new PeldeZa.ENTProfesion(){ProfesionID=50, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMedioAmbiente},
                new PeldeZa.ENTProfesion(){ProfesionID=51, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAgropec},
                new PeldeZa.ENTProfesion(){ProfesionID=52, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionGestionPublic},
                new PeldeZa.ENTProfesion(){ProfesionID=53, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAbogado},
                new PeldeZa.ENTProfesion(){ProfesionID=54, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionArquitectura},
                new PeldeZa.ENTProfesion(){ProfesionID=55, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBiologo},
                new PeldeZa.ENTProfesion(){ProfesionID=56, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDentista},
                new PeldeZa.ENTProfesion(){ProfesionID=57, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEconomista},
                new PeldeZa.ENTProfesion(){ProfesionID=58, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEducacion},
                new PeldeZa.ENTProfesion(){ProfesionID=59, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFamacopeo},
                new PeldeZa.ENTProfesion(){ProfesionID=60, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFISICA},
                new PeldeZa.ENTProfesion(){ProfesionID=61, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionFisioterapia},
                new PeldeZa.ENTProfesion(){ProfesionID=62, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionIngAmb},
                new PeldeZa.ENTProfesion(){ProfesionID=63, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionIngIndus},
                new PeldeZa.ENTProfesion(){ProfesionID=64, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMatem},
                new PeldeZa.ENTProfesion(){ProfesionID=65, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMedVet},
                new PeldeZa.ENTProfesion(){ProfesionID=66, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMedicinaBiologia},
                new PeldeZa.ENTProfesion(){ProfesionID=67, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionNutricion},
                new PeldeZa.ENTProfesion(){ProfesionID=68, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionObstetricia},
                new PeldeZa.ENTProfesion(){ProfesionID=69, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionPsicologia},
                new PeldeZa.ENTProfesion(){ProfesionID=70, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionQuimica},
                new PeldeZa.ENTProfesion(){ProfesionID=71, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSociologia},
                new PeldeZa.ENTProfesion(){ProfesionID=72, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionTrabajoSocial},
                new PeldeZa.ENTProfesion(){ProfesionID=73, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionTurismo},
                new PeldeZa.ENTProfesion(){ProfesionID=74, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAdmCOM},
                new PeldeZa.ENTProfesion(){ProfesionID=75, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAdmEMPR},
                new PeldeZa.ENTProfesion(){ProfesionID=76, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionAdmMARK},
                new PeldeZa.ENTProfesion(){ProfesionID=77, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContAuditoria},
                new PeldeZa.ENTProfesion(){ProfesionID=78, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContFinanc},
                new PeldeZa.ENTProfesion(){ProfesionID=79, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContSistem},
                new PeldeZa.ENTProfesion(){ProfesionID=80, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContPublica},
                new PeldeZa.ENTProfesion(){ProfesionID=81, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionContTributaria},
                new PeldeZa.ENTProfesion(){ProfesionID=82, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMatAplicFinanc},
                new PeldeZa.ENTProfesion(){ProfesionID=83, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSegHigSocAmb},
                new PeldeZa.ENTProfesion(){ProfesionID=84, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEcologico},
                new PeldeZa.ENTProfesion(){ProfesionID=85, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionPlanFisico},
                new PeldeZa.ENTProfesion(){ProfesionID=86, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRestauracion},
                new PeldeZa.ENTProfesion(){ProfesionID=87, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionTurisEcologico},
                new PeldeZa.ENTProfesion(){ProfesionID=88, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBromatologico},
                new PeldeZa.ENTProfesion(){ProfesionID=89, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionBrote},
                new PeldeZa.ENTProfesion(){ProfesionID=90, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionDiagnostico},
                new PeldeZa.ENTProfesion(){ProfesionID=91, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEmpleabilidadPEA},
                new PeldeZa.ENTProfesion(){ProfesionID=92, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEmpleabilidadRHEOS},
                new PeldeZa.ENTProfesion(){ProfesionID=93, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEmprendimiento},
                new PeldeZa.ENTProfesion(){ProfesionID=94, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionGeneralConv},
                new PeldeZa.ENTProfesion(){ProfesionID=95, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionMarketing},
                new PeldeZa.ENTProfesion(){ProfesionID=96, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionNutrHIED},
                new PeldeZa.ENTProfesion(){ProfesionID=97, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionNutrHROC},
                new PeldeZa.ENTProfesion(){ProfesionID=98, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionOperaciones},
                new PeldeZa.ENTProfesion(){ProfesionID=99, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRecHumanos},
                new PeldeZa.ENTProfesion(){ProfesionID=100, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRecursosGestion},
                new PeldeZa.ENTProfesion(){ProfesionID=101, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRecursos},
                new PeldeZa.ENTProfesion(){ProfesionID=102, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionRegimienti},
                new PeldeZa.ENTProfesion(){ProfesionID=103, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSeguimiento},
                new PeldeZa.ENTProfesion(){ProfesionID=104, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSeguridadSalud},
                new PeldeZa.ENTProfesion(){ProfesionID=105, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionSostenibilidad},
                new PeldeZa.ENTProfesion(){ProfesionID=106, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionNutrHROC23},
                new PeldeZa.ENTProfesion(){ProfesionID=107, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEconEmpresas},
                new PeldeZa.ENTProfesion(){ProfesionID=108, NombreProfesion=PeldeZa.AppMensajesGen.gProfesionEconFinCont},
                new PeldeZa.ENTProfesion(){ProfesionID=109, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEduInfIni},
                new PeldeZa.ENTProfesion(){ProfesionID=110, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEduInicial},
                new PeldeZa.ENTProfesion(){ProfesionID=111, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEduPrimaria},
                new PeldeZa.ENTProfesion(){ProfesionID=112, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEduSecundaria},
                new PeldeZa.ENTProfesion(){ProfesionID=113, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEducInterUni},
                new PeldeZa.ENTProfesion(){ProfesionID=114, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEducicacionEspe},
                new PeldeZa.ENTProfesion(){ProfesionID=115, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEducEspecial},
                new PeldeZa.ENTProfesion(){ProfesionID=116, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEducTecnoPedag},
                new PeldeZa.ENTProfesion(){ProfesionID=117, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionEducEspecSoci},
                new PeldeZa.ENTProfesion(){ProfesionID=118, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPediatria},
                new PeldeZa.ENTProfesion(){ProfesionID=119, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionOdontopediatria},
                new PeldeZa.ENTProfesion(){ProfesionID=120, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicologiaEdu},
                new PeldeZa.ENTProfesion(){ProfesionID=121, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicPrimeraInf},
                new PeldeZa.ENTProfesion(){ProfesionID=122, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicSecundaria},
                new PeldeZa.ENTProfesion(){ProfesionID=123, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicEduCosiv},
                new PeldeZa.ENTProfesion(){ProfesionID=124, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicologiCopecr},
                new PeldeZa.ENTProfesion(){ProfesionID=125, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicGerontologi},
                new PeldeZa.ENTProfesion(){ProfesionID=126, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionPsicPedagogica},
                new PeldeZa.ENTProfesion(){ProfesionID=127, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionTecnicaNegaras},
                new PeldeZa.ENTProfesion(){ProfesionID=128, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionTecnicaDEND},
                new PeldeZa.ENTProfesion(){ProfesionID=129, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionTecnicaRADD},
                new PeldeZa.ENTProfesion(){ProfesionID=130, NombreProfesion= PeldeZa.AppMensajesGen.gProfesionTecnicaASIO}
            };
            // Returns all 130 rows. The list is never empty, and its order is ascending
            // ProfesionID, because that is how the initializer lists them.
            return lstProfesiones;
        }
        /// <summary>
        /// Topic-type choices as two PeldeZa.ENTTipoTema rows, new and existing. The ID and text
        /// sit in TipoTemaID and DescripcionTipoTema rather than the generic CampoID and
        /// Descripcion, so a bound control must name these properties.
        /// </summary>
        public List<PeldeZa.ENTTipoTema> mpObtenerTiposTema()
        {
            // TipoTemaID holds the ToString text of the gTipoNuevo and gTipoExistente constants. A
            // test for which option was picked must compare against that text. No OrdenID is set,
            // so list order is the only ordering.
            var lstTipoTema = new List<PeldeZa.ENTTipoTema>(){
                new PeldeZa.ENTTipoTema(){TipoTemaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoNuevo.ToString(), DescripcionTipoTema= PeldeZa.AppMensajesGen.gTipoNuevo},
                new PeldeZa.ENTTipoTema(){TipoTemaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoExistente.ToString(), DescripcionTipoTema=PeldeZa.AppMensajesGen.gTipoExistente}
            };
            // Returns both rows in the order written, new first and existing second.
            return lstTipoTema;
        }
        /// <summary>
        /// Sex choices as two PeldeZa.ENTSexo rows, masculine first, using SexoID and DescriSexo as
        /// the value and label properties.
        /// </summary>
        public List<PeldeZa.ENTSexo> mpObtenerSexo()
        {
            // SexoID is the ToString text of gEntidadSexoMasculino or gEntidadSexoFemenino. The
            // same two constants also serve as codes in other lists in this class. A stored SexoID
            // is therefore only meaningful together with the list it came from.
            var lstSexo = new List<PeldeZa.ENTSexo>(){
                new PeldeZa.ENTSexo(){SexoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoMasculino.ToString(), DescriSexo=PeldeZa.AppMensajesGen.gMasculino},
                new PeldeZa.ENTSexo(){SexoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoFemenino.ToString(), DescriSexo=PeldeZa.AppMensajesGen.gFemenino}
            };
            // Returns the two rows. No ordering field exists on these rows, so masculine stays
            // first unless the caller reorders.
            return lstSexo;
        }
        /// <summary>
        /// Civil-status choices as four PeldeZa.ENTEstadoCivil rows in this order: single, married,
        /// widowed, then the entry labelled by gDiscapacitado. EstadoCivilID holds each constant's
        /// ToString text, and DescriEstadoCivil holds the label.
        /// </summary>
        public List<PeldeZa.ENTEstadoCivil> mpObtenerEstadoCivil()
        {
            // Every ID comes from a TablaGenericaTabla constant and every label from
            // AppMensajesGen. Changing either the constant's value or the message text changes
            // what callers store or display, with no edit needed here.
            var lstEstCivil = new List<PeldeZa.ENTEstadoCivil>(){
                new PeldeZa.ENTEstadoCivil(){EstadoCivilID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoSoltero.ToString(), DescriEstadoCivil=PeldeZa.AppMensajesGen.gSOLTERO},
                new PeldeZa.ENTEstadoCivil(){EstadoCivilID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoCasado.ToString(), DescriEstadoCivil=PeldeZa.AppMensajesGen.gCasado},
                new PeldeZa.ENTEstadoCivil(){EstadoCivilID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoViudo.ToString(), DescriEstadoCivil=PeldeZa.AppMensajesGen.gViudo},
                new PeldeZa.ENTEstadoCivil(){EstadoCivilID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoDiscapacitado.ToString(), DescriEstadoCivil=PeldeZa.AppMensajesGen.gDiscapacitado}
            };
            // Returns the four rows in declared order. No OrdenID is set, so that order is the
            // only ordering available to a consumer.
            return lstEstCivil;
        }
        /// <summary>
        /// Education-level choices as five PeldeZa.ENTGradoInstruccion rows. The first three use
        /// the gasGeneralGradoInstruc constants for primary, secondary and higher. The last two use
        /// gEntidadGradoBachiller and gEntidadGradoEgresado. All IDs are stored as ToString text in
        /// GradoInstruccionID.
        /// </summary>
        public List<PeldeZa.ENTGradoInstruccion> mpObtenerGradoInstruccion()
        {
            // The rows draw on two groups of constants, so the IDs of the first three and the last
            // two may follow different numbering. Code that tests a selected level should compare
            // with the exact constant used on the matching row.
            var lstGInstruccion = new List<PeldeZa.ENTGradoInstruccion>(){
                new PeldeZa.ENTGradoInstruccion(){GradoInstruccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gasGeneralGradoInstrucPrimario.ToString(), Descripcion=PeldeZa.AppMensajesGen.gPrimario},
                new PeldeZa.ENTGradoInstruccion(){GradoInstruccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gasGeneralGradoInstrucSecundario.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSecundario},
                new PeldeZa.ENTGradoInstruccion(){GradoInstruccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gasGeneralGradoInstrucSuperior.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSuperior},
                new PeldeZa.ENTGradoInstruccion(){GradoInstruccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadGradoBachiller.ToString(), Descripcion=PeldeZa.AppMensajesGen.gGradoInstruccionBachiller},
                new PeldeZa.ENTGradoInstruccion(){GradoInstruccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadGradoEgresado.ToString(), Descripcion=PeldeZa.AppMensajesGen.gGradoInstruccionEgresado}
            };
            // Returns the five rows, primary first and egresado last, in the order written.
            return lstGInstruccion;
        }
        /// <summary>
        /// Size choices as seven PeldeZa.ENTTalla rows where only TallaID is assigned. No
        /// description property is set, so a control bound to this list can only show the TallaID
        /// text itself.
        /// </summary>
        public List<PeldeZa.ENTTalla> mpObtenerTallas()
        {
            // The order written is L, M, three rows built from other TablaGenericaTabla constants,
            // then S and XL. Nothing sorts the rows here, so callers see them in exactly this
            // sequence unless they reorder.
            var lstTalla = new List<PeldeZa.ENTTalla>(){
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTallaL.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTallaM.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoSoltero.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoMasculino.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoViudo.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTallaS.ToString()},
                new PeldeZa.ENTTalla(){TallaID=PeldeZa.WebConstantes.TablaGenericaTabla.gTallaXL.ToString()}
            };
            // Returns all seven rows. Any label beyond the ID text must be supplied by the caller.
            return lstTalla;
        }
        /// <summary>
        /// Shift choices: morning, afternoon and night, from the Turnos constants TM, TT and TN.
        /// These are cast to Byte for TurnoID, with labels gTM, gTT and gTN.
        /// </summary>
        public List<PeldeZa.ENTTurno> mpObtenerTurnos()
        {
            // The explicit (Byte) cast narrows each Turnos constant. A Turnos value outside 0 to
            // 255 would not keep its value in TurnoID. Unlike most lists, the ID here is numeric
            // rather than ToString text.
            var lstTurnos = new List<PeldeZa.ENTTurno>(){
                new PeldeZa.ENTTurno(){TurnoID= (Byte) PeldeZa.WebConstantes.Turnos.TM, NombreTurno= PeldeZa.AppMensajesGen.gTM},
                new PeldeZa.ENTTurno(){TurnoID= (Byte) PeldeZa.WebConstantes.Turnos.TT, NombreTurno= PeldeZa.AppMensajesGen.gTT},
                new PeldeZa.ENTTurno(){TurnoID= (Byte) PeldeZa.WebConstantes.Turnos.TN, NombreTurno= PeldeZa.AppMensajesGen.gTN}};
            // Returns the three shifts in the order morning, afternoon, night.
            return lstTurnos;
        }
        /// <summary>
        /// Audience choices for a survey as three PeldeZa.ENTTGEN rows, for everyone, students and
        /// graduates, each CampoID being the ToString text of its gTablaGenDirigido constant.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerDirigidoAEncuesta()
        {
            // No OrdenID is set on these rows. The everyone option is first only because it is
            // listed first, and a consumer that sorts by OrdenID would find every rank at its
            // default.
            var lstGDirigidoA = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTablaGenDirigidoTodos.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDirigidoATodos},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTablaGenDirigidoaAlumnos.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDirigidoAAlumnos},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTablaGenDirigidoEgresados.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDirigidoAEgresados}
            };
            // Returns the three audience rows. The list is never empty.
            return lstGDirigidoA;
        }
        /// <summary>
        /// Credit-note reason choices as thirteen PeldeZa.ENTTGEN rows. Each CampoID is a g_Motivo
        /// constant's ToString text, and each Descripcion comes from the AppMensajesGen entry with
        /// the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerMotivosNotaCredito()
        {
            // Constant and message names match one for one, for example g_MotivoPagosDuplicados
            // for both. A new reason needs both a constant and a message of that name. No OrdenID
            // is set, so display order is the order written.
            var lstMotivoNC = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoClienteNoAceptaTransaccion.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoClienteNoAceptaTransaccion},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoCobradaErroneamente.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoCobradaErroneamente},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoDescuento.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoDescuento},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoDevolucionCurso.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoDevolucionCurso},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoDevolucionOtrosPagos.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoDevolucionOtrosPagos},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoNoCumplioCaracteristicas.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoNoCumplioCaracteristicas},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoMalCobro.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoMalCobro},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoPagosAdelantados.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoPagosAdelantados},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoProblemasTecnicosFinan.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoProblemasTecnicosFinan},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoPagosDuplicados.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoPagosDuplicados},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoPagoExtemporaneo.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoPagoExtemporaneo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoPagoFueraPlazo.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoPagoFueraPlazo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_MotivoCambioConceptoPago.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_MotivoCambioConceptoPago}
            };
            // Returns the thirteen reasons, starting with g_MotivoClienteNoAceptaTransaccion and
            // ending with g_MotivoCambioConceptoPago.
            return lstMotivoNC;
        }
        /// <summary>
        /// Notice audience choices as two rows, student first and graduate second. The codes come
        /// from gDirigidoalumno and gDirigidoEgresado, and the labels from gDirigidoalumnog and
        /// gDirigidoEgresadoG.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerDirigidoAAviso()
        {
            // The gDirigidoEgresado constant with the gDirigidoEgresadoG label also appears as the
            // first row of mpObtenerFiltroNuevosAntiguos. The same selected CampoID text therefore
            // reads the same way in both lists.
            var lstDirAAviso = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDirigidoalumno.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDirigidoalumnog},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDirigidoEgresado.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDirigidoEgresadoG}
            };
            // Returns the two audience rows, never empty.
            return lstDirAAviso;
        }
        /// <summary>
        /// Survey question types as five rows. One open type comes first, followed by four closed
        /// types whose constant names end in ChCr, SeDr, Borrosa and Escala. Each constant is
        /// paired with the AppMensajesGen text of the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoPreguntaEncuesta()
        {
            // CampoID is the ToString text of each gTipoPreguntaEncuesta constant. Code that
            // branches on the chosen type must compare against that text. No OrdenID is set, so
            // the open type stays first only by position.
            var lstTipoPregEncuesta = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoPreguntaEncuestaAbierta.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoPreguntaEncuestaAbierta},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoPreguntaEncuestaCerradaChCr.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoPreguntaEncuestaCerradaChCr},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoPreguntaEncuestaCerradaSeDr.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoPreguntaEncuestaCerradaSeDr},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoPreguntaEncuestaCerradaBorrosa.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoPreguntaEncuestaCerradaBorrosa},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoPreguntaEncuestaCerradaEscala.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoPreguntaEncuestaCerradaEscala}
            };
            // Returns the five question types in the order written.
            return lstTipoPregEncuesta;
        }
        /// <summary>
        /// True/false choices built from gEntidadVerdaderoSi and gEntidadFalsoNo, labelled with
        /// gVantidadVerdadero and gVantidadFalso. The true row comes first.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpVerdaderoFalso()
        {
            // The values are stored as ToString text in CampoID, not as booleans. For a true or
            // false value in CampoBoolID, mpObtenerFiltroSINOBoolean further down builds that
            // form.
            var lstVerFalso = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadVerdaderoSi.ToString(), Descripcion=PeldeZa.AppMensajesGen.gVantidadVerdadero},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadFalsoNo.ToString(), Descripcion=PeldeZa.AppMensajesGen.gVantidadFalso}
            };
            // Returns the two rows, true first.
            return lstVerFalso;
        }
        /// <summary>
        /// Filter-mode choices for the graduates report: filter by values, all filters, and no
        /// filters. Each is a TablaGenericaTabla constant paired with the AppMensajesGen text of
        /// the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoFiltroReporteEgresados()
        {
            // Three rows with no OrdenID, so display order follows declaration. The values-based
            // filter is listed first.
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_tfiltrosaValores.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_tfiltrosaValores},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_TodosFiltros.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_TodosFiltros},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.g_SinFiltros.ToString(), Descripcion=PeldeZa.AppMensajesGen.g_SinFiltros}
            };
            // Returns the three filter modes, never empty.
            return lst;
        }
        /// <summary>
        /// Yes/no choices written as literal strings rather than constants. CampoID and Descripcion
        /// are both "SI" or both "NO", so the stored value and the shown text are identical.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerFiltroSINO()
        {
            // Because the codes are literals, code comparing a chosen value must use the exact
            // uppercase strings "SI" and "NO". Changing AppMensajesGen has no effect on these two
            // rows.
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID="SI", Descripcion="SI" },
                new PeldeZa.ENTTGEN(){CampoID="NO", Descripcion="NO"}
            };
            // Returns the two literal rows, "SI" first.
            return lst;
        }
        /// <summary>
        /// Same literal yes/no rows as mpObtenerFiltroSINO plus a third "NN" option, again with the
        /// code and text the same.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerFiltroSINONN()
        {
            // The first two rows match mpObtenerFiltroSINO exactly, so a value chosen from either
            // list compares the same way. Only this list can produce "NN".
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID="SI", Descripcion="SI" },
                new PeldeZa.ENTTGEN(){CampoID="NO", Descripcion="NO"},
                new PeldeZa.ENTTGEN(){CampoID="NN", Descripcion="NN"}
            };
            // Returns three rows: "SI", "NO", "NN".
            return lst;
        }
        /// <summary>
        /// Boolean yes/no choices. The value goes into CampoBoolID as true or false, with literal
        /// "SI" and "NO" as labels. CampoID is not assigned on these rows.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerFiltroSINOBoolean()
        {
            // A control bound to this list must read CampoBoolID for its value. Binding it to
            // CampoID, as the string-based lists are bound, would read the unassigned property
            // instead.
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoBoolID=true, Descripcion="SI" },
                new PeldeZa.ENTTGEN(){CampoBoolID=false, Descripcion="NO"}
            };
            // Returns the true row first, then false.
            return lst;
        }
        /// <summary>
        /// Choices for the number and kind of dependants as six rows. The first is the
        /// no-dependants option; the rest are kinds of dependants such as persons with disability,
        /// older persons and minors.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerCantidadPersonasACargo()
        {
            // The last row pairs the constant gCantPersaCargoPersonasEnimsspNN with the message
            // gCantPersaCargoPersonasEnimssp. The names differ by their suffix, so a search by
            // name for one will not find the other.
            var lstCantPersA_C = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoSinPersonas.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoSinPersonas},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoPersonas.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoPersonas},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoPersonasConDiscapacidad.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoPersonasConDiscapacidad},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoPersonasMayores.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoPersonasMayores},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoPersonasMenores.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoPersonasMenores},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCantPersaCargoPersonasEnimsspNN.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCantPersaCargoPersonasEnimssp}
            };
            // Returns the six rows in the order written, with no OrdenID set.
            return lstCantPersA_C;
        }
        /// <summary>
        /// Working-day choices: part time first, full time second. The codes come from the
        /// gTipoJornad constants and the labels from the gTipoJornada messages.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoJornada()
        {
            // The constant names read gTipoJornad while the message names read gTipoJornada. Both
            // must be spelled exactly as they stand when these rows are edited.
            var lstTJornada = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoJornadMedioTiempo.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoJornadaMedioTiempo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoJornadTiempoCompleto.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoJornadaTiempoCompleto}
            };
            // Returns the two rows, never empty.
            return lstTJornada;
        }
        /// <summary>
        /// Salary-period choices as six rows: daily, monthly, not earned, by quantity, hourly and
        /// weekly, each a constant paired with the message of the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposSalario()
        {
            // The order written is neither the order of the period lengths nor alphabetical, and
            // no OrdenID is set. A caller wanting another order must sort, for example by
            // Descripcion.
            var lstTipoSalario = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalariodiario.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalariodiario},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalarioMensual.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalarioMensual},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalarioNoDevengadoNN.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalarioNoDevengadoNN},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalarioPorCanatidad.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalarioPorCanatidad},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalarioPorHora.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalarioPorHora},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSalarioPorSemana.ToString(), Descripcion=PeldeZa.AppMensajesGen.gSalarioPorSemana}
            };
            // Returns the six salary types.
            return lstTipoSalario;
        }
        /// <summary>
        /// Job-title choices as forty-nine rows, from administrator to gAuxContador. Unlike most
        /// lists, each row carries an explicit OrdenID.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerCargosLaborales()
        {
            // OrdenID runs from 1 to 49 in list order, so it always equals the row's position plus
            // one. For example, the supervisor row has OrdenID 15 and sits at index 14. Appending
            // a title with OrdenID 50 keeps that pattern. Inserting one in the middle would
            // require renumbering every row below it.
            var lstCargosLabor = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAdministrador.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAdministrador, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAnalista.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAnalista, OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAsesor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAsesor, OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAuxiliar.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAuxiliar, OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoChofer.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoChofer, OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoCajero.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoCajero, OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoEmpleado.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoEmpleado, OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoInspector.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoInspector, OrdenID = 8},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoPracticante.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoPracticante, OrdenID=9},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoProgramador.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoProgramador, OrdenID=10},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoOperador.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoOperador, OrdenID=11},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoOperario.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoOperario, OrdenID=12},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoRecepcionista.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoRecepcionista, OrdenID=13},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoRepartidor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoRepartidor, OrdenID=14},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoSupervisor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoSupervisor, OrdenID=15},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoTecnico.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoTecnico, OrdenID=16},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoVendedor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoVendedor, OrdenID=17},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAsistente.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAsistente, OrdenID=18},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoCatedratico.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoCatedratico, OrdenID=19},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoDirector.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoDirector, OrdenID=20},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoGacetero.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoGacetero, OrdenID=21},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoInstructor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoInstructor, OrdenID=22},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoInvestigador.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoInvestigador, OrdenID=23},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoInvitado.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoInvitado, OrdenID=24},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoJefe.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoJefe, OrdenID=25},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoProfesor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoProfesor, OrdenID=26},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoServicio.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoServicio, OrdenID=27},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoTutor.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoTutor, OrdenID=28},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoCostura.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoCostura, OrdenID=29},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoEstetica.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoEstetica, OrdenID=30},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoMarketing.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoMarketing, OrdenID=31},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoModa.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoModa, OrdenID=32},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoPeluqueria.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoPeluqueria, OrdenID=33},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoAuxiliarContabilidad.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoAuxiliarContabilidad, OrdenID=34},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoJefeSeccion.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoJefeSeccion, OrdenID=35},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoDerecho.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoDerecho, OrdenID=36},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoSuboficial.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoSuboficial, OrdenID=37},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoEnfermero.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoEnfermero, OrdenID=38},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoTeniente.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoTeniente, OrdenID=39},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoCapital.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoCapital, OrdenID=40},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoMedico.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoMedico, OrdenID=41},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoLiderEquipo.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoLiderEquipo, OrdenID=42},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoInstructorPolicial.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoInstructorPolicial, OrdenID=43},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoJefeEstudios.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoJefeEstudios, OrdenID=44},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoFlorTienda.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoFlorTienda, OrdenID=45},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoFloTiendaInterna.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoFloTiendaInterna, OrdenID=46},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoJefeRefecteria.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoJefeRefecteria, OrdenID=47},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCargoMediadorMultiHogarNN.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCargoMediadorMultiHogarNN, OrdenID=48},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gAuxContador.ToString(), Descripcion=PeldeZa.AppMensajesGen.gAuxContador, OrdenID=49}
            };
            // Returns all forty-nine titles, already ordered by OrdenID because the initializer
            // lists them that way.
            return lstCargosLabor;
        }
        /// <summary>
        /// Hiring-channel choices as five rows, each a gMedioContra constant paired with the
        /// message of the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerMediosContratacion()
        {
            // CampoID is the constant's ToString text. No OrdenID is set, so the first row,
            // gMedioContraAbordaEmpleador, leads only because of its position.
            var lstMedContrat = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMedioContraAbordaEmpleador.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMedioContraAbordaEmpleador},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMedioContraBolsaTrabajo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMedioContraBolsaTrabajo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMedioContraEmprendiEmprende.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMedioContraEmprendiEmprende},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMedioContraEmpresaTalbevo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMedioContraEmpresaTalbevo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMedioContraRecomendacionEmpresa.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMedioContraRecomendacionEmpresa}
            };
            // Returns the five channels.
            return lstMedContrat;
        }
        /// <summary>
        /// Choices for how a job relates to the institution, as three rows built from gRelacionEmpl
        /// and gRelacionEmpleo constants with matching messages.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerRelacionEmpleo()
        {
            // The third row's names start with gRelacionEmpleo, not gRelacionEmpl like the first
            // two. The exact names must be kept when these rows are edited.
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gRelacionEmplEmpleoETalbevo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gRelacionEmplEmpleoETalbevo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gRelacionEmplEmpleoEnGDEPInstitu.ToString(),Descripcion=PeldeZa.AppMensajesGen.gRelacionEmplEmpleoEnGDEPInstitu},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gRelacionEmpleoEnPREProInstitut.ToString(),Descripcion=PeldeZa.AppMensajesGen.gRelacionEmpleoEnPREProInstitut}
            };
            // Returns the three relation rows.
            return lst;
        }
        /// <summary>
        /// Reasons for leaving a job as three rows, each a gMotSalidaEmpleo constant with the
        /// message of the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpMotivosSalidaEmpleo()
        {
            // The second row's names end in NN. Like other NN-suffixed pairs in this class, the
            // constant and message keep the same name, so they stay paired by name.
            var lst = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotSalidaEmpleoDismisionVlContrato.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotSalidaEmpleoDismisionVlContrato},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotSalidaEmpleoJustificadoProgVencidNN.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotSalidaEmpleoJustificadoProgVencidNN},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotSalidaEmpleoJustificacionVlContra.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotSalidaEmpleoJustificacionVlContra}
            };
            // Returns the three reasons in the order written.
            return lst;
        }
        /// <summary>
        /// Unemployment reasons as six rows, from looking for a new opportunity to a temporary
        /// working arrangement. Each constant is paired with its same-named message.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpMotivosDesempleo()
        {
            // This initializer opens its brace on the next line, unlike several earlier ones. The
            // rows are built the same way either way: no OrdenID and codes stored as ToString
            // text.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoBuscaNuevaOportun.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoBuscaNuevaOportun},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoContCulminadoNN.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoContCulminadoNN},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoDejoTrab.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoDejoTrab},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoDespedido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoDespedido},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoRenunc.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoRenunc},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMotivosDesempleoTempModalidadLaboral.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMotivosDesempleoTempModalidadLaboral}
            };
            // Returns the six reasons.
            return lst;
        }
        /// <summary>
        /// Contract-type choices as three rows: fixed term, indefinite and temporary, as the
        /// constant names read.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpTiposContratoEmpleo()
        {
            // Each CampoID is a gTipoContrato constant's ToString text. No OrdenID is set, so
            // display order is the order written.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoContratoIndefinidoPlazoFijo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipoContratoIndefinidoPlazoFijo},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoContratoIndeterminado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipoContratoIndeterminado},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoContratoTemporal.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipoContratoTemporal}
            };
            // Returns the three contract types.
            return lst;
        }
        /// <summary>
        /// Procedure-status choices as three rows, labelled not processed, processed and issued.
        /// The codes come from gEntidadNoProcesado, gEntidadProcesado and gEntidadEstadoEmitido.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerEstadosTramite()
        {
            // gEntidadEstadoEmitido also appears in several other lists in this class with other
            // labels. A stored code read through a different list may therefore show a different
            // caption.
            var lst = new List<PeldeZa.ENTTGEN>() {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadNoProcesado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoTipoNoProcesado},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadProcesado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoTipoProcesado},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoTipoEmitido}
            };
            // Returns the three statuses, not processed first.
            return lst;
        }
        /// <summary>
        /// Procedure document-type choices as three rows. Each row pairs a TablaGenericaTabla
        /// constant with a gDoc message.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposDocumentoTramite()
        {
            // The first row takes its code from gEntidadSexoFemenino while its label is
            // gDocEntrada. The code shared with the sex list is what callers store when they
            // choose this row.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoFemenino.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDocEntrada},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDocteLLamada.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDocTipoLlamada},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDocTipoEntrantes.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDocTipoEntrantes}
            };
            // Returns the three document types.
            return lst;
        }
        /// <summary>
        /// Annotation categories as four PeldeZa.ENTTipoAnotacionCategoria rows. CategoriaID is the
        /// ToString text of a TipoAnotacionCategorias constant, DescripcionCategoria is the label,
        /// and OrdenID is the rank.
        /// </summary>
        public List<PeldeZa.ENTTipoAnotacionCategoria> mpObtenerCategoriasTipoAnotacion()
        {
            // These CategoriaID values are the keys that mpObtenerTipoAnotaciones uses to group
            // its rows. The order here is academic, administrative, penalty, then follow-up, which
            // differs from the grouping order in that method.
            var lstCateg = new List<PeldeZa.ENTTipoAnotacionCategoria>() {
                new PeldeZa.ENTTipoAnotacionCategoria(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), DescripcionCategoria=PeldeZa.AppMensajesGen.gTipoAnotAcademica,OrdenID=1},
                new PeldeZa.ENTTipoAnotacionCategoria(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Administrativas.ToString(), DescripcionCategoria=PeldeZa.AppMensajesGen.gTipoAnotAdministrativa, OrdenID=2},
                new PeldeZa.ENTTipoAnotacionCategoria(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Penalidadyamonestacion.ToString(), DescripcionCategoria=PeldeZa.AppMensajesGen.gTipoAnotAmonestacion,OrdenID=3},
                new PeldeZa.ENTTipoAnotacionCategoria(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Seguimientoycontrol.ToString(), DescripcionCategoria=PeldeZa.AppMensajesGen.gAnotaciones,OrdenID=3}
            };
            // Returns the four categories.
            return lstCateg;
        }
        /// <summary>
        /// Annotation types as thirteen PeldeZa.ENTTIpoAnotaciones rows. Each row names its
        /// category through CategoriaID and its own kind through AnotacionID, both as ToString text
        /// of constants.
        /// </summary>
        public List<PeldeZa.ENTTIpoAnotaciones> mpObtenerTipoAnotaciones()
        {
            // Rows come in blocks per category: five academic, three administrative, two follow-up
            // and three penalty. OrdenID restarts at 1 in each block, so it ranks a type only
            // within its category. Every CategoriaID used here appears in
            // mpObtenerCategoriasTipoAnotacion, and Visible is true on all thirteen rows. To list
            // one category's types, filter on CategoriaID before sorting by OrdenID.
            var lst = new List<PeldeZa.ENTTIpoAnotaciones>() {
                //Academica
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Asistencias.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotAsis , OrdenID=1, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Evaluaciones.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotEval , OrdenID=2, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Tareas.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotTare , OrdenID=3, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Participacion.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotPart , OrdenID=4, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Academicas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Examen.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gAnotacionAcademicaExamen, OrdenID=5, Visible=true},
                //Adminsitrativas
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Administrativas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Administrativas.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotAdmin, OrdenID=1, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Administrativas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Academico.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotAcad, OrdenID=2, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Administrativas.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Procedimiento.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotProc, OrdenID=3, Visible=true},
                //Seguimiento y control
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Seguimientoycontrol.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.PagosNoProcesados.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTituloAnotacionPagosNoPro,OrdenID=1,  Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Seguimientoycontrol.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.ObservacionCurso.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotAnotObservaCurso, OrdenID=2, Visible=true},
                //Penaliddad y amonestacion
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Penalidadyamonestacion.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.TardanzaDeInscripcionDeNotas.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnoPenaTardInscripNotas, OrdenID=1, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Penalidadyamonestacion.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Pagospendientes.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gTipoAnotPagPen, OrdenID=2, Visible=true},
                new PeldeZa.ENTTIpoAnotaciones(){CategoriaID=PeldeZa.WebConstantes.TipoAnotacionCategorias.Penalidadyamonestacion.ToString(), AnotacionID=PeldeZa.WebConstantes.TipoAnotacion.Medallas.ToString(), DescripcionTipo=PeldeZa.AppMensajesGen.gAnotacionDeMedailas, OrdenID=3, Visible=true}
            };
            // Returns all thirteen types. No row is hidden, since each has Visible set to true.
            return lst;
        }
        /// <summary>
        /// Section choices as twenty-six PeldeZa.ENTSeccion rows. The ID sits in SeccionID and the
        /// label in AliasSeccion, drawn from condition-of-entry, background and disability
        /// constants.
        /// </summary>
        public List<PeldeZa.ENTSeccion> mpObtenerSecciones()
        {
            // Several SeccionID values reuse constants that also serve as codes in the sex and
            // civil-status lists, such as gEntidadSexoFemenino and gEntidadEstadoCasado. Here they
            // are paired with the gSeccCondicIngreso labels, so a code's meaning depends on which
            // list it was chosen from. No OrdenID is set.
            var lstSecc = new List<PeldeZa.ENTSeccion>()
            {
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoActivo},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoEnTrabaminiento.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoEnTrab},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoEmitido},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoProceso.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoProceso},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoVigente},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoFemenino.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoFemenino},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoInac},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoTenerApoderado.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoTenApoye},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gAntecedenciaOfrecidoEnElProporcionarInfo.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoOfrecEnCertificado},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gAntecedenciaAntecedenteConvocadoYVencedor.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccAntecConvocVenc},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gAntecedenciaAntecedenteVictimaDeLaViolencia.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccAntecAntecVictimaViolencia},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gAntecedenciaAntecedentePersonaAfectadaPorElAlcohol.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccAntecAntecPersAfecPorAlcóhol},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gDiscapacidadDiscManifestarNoTenerDiscapacidad.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccDiscapacidadManifNoTenDic},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoFueraDePlazo.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoFueraPlazo},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoExoneradoPorSolicitud.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoExonSol},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoExoneradoPorLey.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoExonLey},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoCasado.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoCasado},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoMasculino.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoMasculino},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoSoltero.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoSoltero},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gDiscapacidadTipoDiscBuscaManifestarQuePadece.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoTipoDisc},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gDiscapacidadDiscapManifestarNo.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoDiscapManNO},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gDiscapacidadPermisoManifestarNoTenerDiscapacidad.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoPermManN},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gDiscapacidadDiscaManifestarNoTenerDiscapacidad.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoDiscManN},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.goArchivoSINadQuienAtestigua.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoArchivadoSIN},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoTrasladado.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoTrasladado},
                new PeldeZa.ENTSeccion(){SeccionID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoReingreso.ToString(),AliasSeccion=PeldeZa.AppMensajesGen.gSeccCondicIngresoReingreso}
            };
            // Returns the twenty-six sections in the order written.
            return lstSecc;
        }
        /// <summary>
        /// Subject-type choices as four rows ranked 1 to 4 in list order: in charge of, exempted
        /// from, elective of, and free choice of.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposMateria()
        {
            // Because OrdenID already matches list position, sorting by it leaves the order
            // unchanged. A new type should get 5 to stay last.
            var lstMaterias = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMateriaProgramadaACargoDe.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMateriaProgramadaACargoDe, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMateriaProgramadaExoneradaDe.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMateriaProgramadaExoneradaDe,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMateriaProgramadaEsElectivaDe.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMateriaProgramadaEsElectivaDe,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMateriaProgramadaLibreEscojerDe.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMateriaProgramadaLibreEscojerDe,OrdenID=4}
            };
            // Returns the four subject types.
            return lstMaterias;
        }
        /// <summary>
        /// Month choices as twelve rows, January to December, with OrdenID 1 to 12 equal to the
        /// month number. For example, the row for gMesJulio has OrdenID 7.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerMeses()
        {
            // The trailing comma after the December row is allowed in a C# collection initializer
            // and adds no row, so the list holds exactly twelve entries.
            var lstMeses = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesEnero.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesEnero,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesFebrero.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesFebrero,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesMarzo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesMarzo,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesAbril.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesAbril,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesMayo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesMayo,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesJunio.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesJunio,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesJulio.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesJulio,OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesAgosto.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesAgosto,OrdenID=8},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesSeptiembre.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesSeptiembre,OrdenID=9},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesOctubre.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesOctubre,OrdenID=10},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesNovimbre.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesNovimbre,OrdenID=11},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMesDiciembre.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMesDiciembre,OrdenID=12},
            };
            // Returns the twelve months in calendar order.
            return lstMeses;
        }
        /// <summary>
        /// Subject-status choices as six rows ranked 1 to 6: deleted, issued, in force, pending
        /// review, published, and correction pending review.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerEstadoMateria()
        {
            // The list variable is named lstMeses here as well, but it is local to this method and
            // unrelated to the month list. The trailing comma after the last row adds nothing.
            var lstMeses = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEliminado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatEliminado,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatEmitido,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatVigente,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPendienteRevision.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatPendienteRev,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPublicado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatPublicado,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gSubsanacionPendienteRevision.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatSubsaPendienteRevi,OrdenID=6},
            };
            // Returns the six statuses, already in OrdenID order.
            return lstMeses;
        }
        /// <summary>
        /// Student-status choices for grade records as three rows ranked 1 to 3: active, inactive
        /// and in force, each with a gCondicionIngresoAlumno label.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposEstadoAlumnosEnActas()
        {
            // The same three constant-and-label pairs recur in mpObtenerCondicionMatricula,
            // mpObtenerEstadosActivoInactivo and mpObtenerPublicoObjetivo. A code chosen in one of
            // them shows the same caption in the others.
            var lstEstadoMenorIguales = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoActivoMenorIgualA,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoInacMenorIgualA,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoVigenteMenorIgualA,OrdenID=3}
            };
            // Returns the three rows in rank order.
            return lstEstadoMenorIguales;
        }
        /// <summary>
        /// Enrolment-condition choices as five rows ranked 1 to 5: issued, in force, inactive,
        /// pending review, active.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerCondicionMatricula()
        {
            // The inactive and active rows reuse the gCondicionIngresoAlumno labels from
            // mpObtenerTiposEstadoAlumnosEnActas, while the other three use gEstadoMatMatricCondi
            // labels.
            var lstCondiMat = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiEmitido,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiVigente,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoInacMenorIgualA,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPendienteRevision.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiPendienteRevision,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoActivoMenorIgualA,OrdenID=5}
            };
            // Returns the five conditions in rank order.
            return lstCondiMat;
        }
        /// <summary>
        /// Choices for which assessment parts to include, as five rows ranked 1 to 5, each with a
        /// gmatriculaAcadmico label. They run through formative and evaluative participation,
        /// partial exam, final exams, and valorative participation.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerIncluirAlumnosCargo()
        {
            // CampoID is the ToString text of each constant, so code that picks a part by code
            // must compare against that text. The blank line before the closing brace adds no row.
            var lstIncAlumnos = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPaticipacioAcademiFormativa.ToString(),Descripcion=PeldeZa.AppMensajesGen.gmatriculaAcadmicoPesoParAF,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPartAcademicEvaluativas.ToString(),Descripcion=PeldeZa.AppMensajesGen.gmatriculaAcadmicoPesoParAV,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadExamenParcial.ToString(),Descripcion=PeldeZa.AppMensajesGen.gmatriculaAcadmicoPesoEV_Parcial,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gExamenFinales.ToString(),Descripcion=PeldeZa.AppMensajesGen.gmatriculaAcadmicoEF,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPartValorativa.ToString(),Descripcion=PeldeZa.AppMensajesGen.gmatriculaAcadmicoPesoParAVa,OrdenID=5}

            };
            // Returns the five parts, already in rank order.
            return lstIncAlumnos;
        }
        /// <summary>
        /// Personal identity-document choices: DNI, passport and foreign-resident card. Unlike the
        /// generic lists, TipoDocumentoID receives each constant cast to short rather than its
        /// ToString text.
        /// </summary>
        public List<PeldeZa.ENTTipoDocumentoPersonaEmpresa> mpObtenerTipoDocumentoPersona()
        {
            // The (short) cast narrows each constant, so a value outside the short range would not
            // keep its value. The same three constants appear as strings in
            // mpObtenerTipoDocumentoPersonaEmpresa, so a value from one list must be converted
            // before it is compared with the other.
            var lstIncAlumnos = new List<PeldeZa.ENTTipoDocumentoPersonaEmpresa>() {
                new PeldeZa.ENTTipoDocumentoPersonaEmpresa(){TipoDocumentoID=(short) PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentiDNI, Descripcion=PeldeZa.AppMensajesGen.gDNI},
                new PeldeZa.ENTTipoDocumentoPersonaEmpresa(){TipoDocumentoID=(short)PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadPasaporte, Descripcion=PeldeZa.AppMensajesGen.gPasaporte},
                new PeldeZa.ENTTipoDocumentoPersonaEmpresa(){TipoDocumentoID=(short)PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadCarnetExtranjeria, Descripcion=PeldeZa.AppMensajesGen.gCarnetExtranjeria}
            
            
            };
            // Returns the three document types with no OrdenID.
            return lstIncAlumnos;
        }
        /// <summary>
        /// Company identity-document choices as two rows: RUC first, then DNI. Both codes are
        /// ToString text of TablaGenericaTabla constants.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoDocumentoEmpresa()
        {
            // The rows are indented less than the rest of the file, which has no effect on the
            // result. Their labels are the same gTipoDocIdentidadRUC and gDNI messages used in
            // mpObtenerTipoDocumentoPersonaEmpresa.
            var lst = new List<PeldeZa.ENTTGEN>() {
        new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadRUC.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoDocIdentidadRUC,OrdenID=1},
        new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentiDNI.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDNI, OrdenID=1}
            
            };
            // Returns RUC and DNI, in that order.
            return lst;
        }
        /// <summary>
        /// Combined person-and-company document choices as four rows ranked 1 to 4: DNI, RUC,
        /// passport, foreign-resident card.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoDocumentoPersonaEmpresa()
        {
            // This method holds the person documents of mpObtenerTipoDocumentoPersona plus RUC,
            // but stores codes as strings in CampoID instead of short values. For example, the DNI
            // row here holds the DNI constant's ToString text, while the person list holds the
            // same constant as a short.
            var lstIncAlumnos = new List<PeldeZa.ENTTGEN>() {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentiDNI.ToString(), Descripcion=PeldeZa.AppMensajesGen.gDNI, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadRUC.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoDocIdentidadRUC, OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadPasaporte.ToString(), Descripcion=PeldeZa.AppMensajesGen.gPasaporte, OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoDocIdentidadCarnetExtranjeria.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCarnetExtranjeria, OrdenID=4}
            };
            // Returns the four rows, DNI first.
            return lstIncAlumnos;
        }
        /// <summary>
        /// Study-plan type choices as two rows: in force with OrdenID 1 and published with OrdenID
        /// 2.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoPlanEstudios()
        {
            // The labels are gEstadoMatMatricCondiVigente and gEstadoMatPublicado, both also used
            // in the enrolment and subject-status lists. The captions therefore stay consistent
            // when a caller shows them side by side.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiVigente,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gPublicado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatPublicado,OrdenID=2}
            };
            // Returns the two plan types.
            return lst;
        }
        /// <summary>
        /// Specialty-type choices as five rows ranked 1 to 5. The first three come from the
        /// gLiquidarCursos and gLiquidacionCursos constants, the last two from gTAlineacionCarrera.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoEspecialidad()
        {
            // Each constant is paired with the AppMensajesGen text of the same name, so renaming
            // one without the other leaves the pair mismatched.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gLiquidarCursosTipoCarrera.ToString(),Descripcion=PeldeZa.AppMensajesGen.gLiquidarCursosTipoCarrera,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gLiquidarCursosTipoIdiomas.ToString(),Descripcion=PeldeZa.AppMensajesGen.gLiquidarCursosTipoIdiomas,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gLiquidacionCursosTipoFinalizaPCA.ToString(),Descripcion=PeldeZa.AppMensajesGen.gLiquidacionCursosTipoFinalizaPCA,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTAlineacionCarreraLetra.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTAlineacionCarreraLetra, OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTAlineacionCarreraIngles.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTAlineacionCarreraIngles, OrdenID=5}
            };
            // Returns the five specialties, already in rank order.
            return lst;
        }
        /// <summary>
        /// Enrolment-status choices as four rows: issued, in force, approved and cancelled, each
        /// with a gEstadoMatMatricCondi label.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerEstadosMatricula()
        {
            // The approved code comes from gEntidadTipoPlanEstudioCondiAprovado, and the same
            // constant is reused in mpObtenerFiltrosEstadosMatricula with another label.
            var lstEstados = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiEmitido,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiVigente,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadTipoPlanEstudioCondiAprovado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiAprovado,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoAnulado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiAnulado,OrdenID=3}
            };
            // Returns the four statuses in the order written.
            return lstEstados;
        }
        /// <summary>
        /// Status filters for the enrolment screens as three rows ranked 1 to 3. The first two take
        /// labels from the gTablaDevolucionFiltro messages.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerFiltrosEstadosMatricula()
        {
            // The third row takes its code from gAntecedenteVictima and its label from
            // gEstadoMatMatricCondiAprovado. A caller reacting to this filter must compare against
            // that constant's ToString text.
            var lstEstados = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTablaDevolucionFiltroPendientes,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadTipoPlanEstudioCondiAprovado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTablaDevolucionFiltroLista,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gAntecedenteVictima.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiAprovado,OrdenID=3}
            };
            // Returns the three filters in rank order.
            return lstEstados;
        }
        /// <summary>
        /// New-versus-returning filter as three rows ranked 1 to 3: the graduate option, then in
        /// force, then inactive.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerFiltroNuevosAntiguos()
        {
            // The first row repeats the graduate pair from mpObtenerDirigidoAAviso, and the third
            // repeats the inactive pair from the student-status lists, so shared codes read the
            // same in each.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDirigidoEgresado.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDirigidoEgresadoG,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEntidatEstadoVigente,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoInacMenorIgualA,OrdenID=3}
            };
            // Returns the three filter rows.
            return lst;
        }
        /// <summary>
        /// Active/inactive choices as two rows. Inactive is listed first with OrdenID 1 and active
        /// second with OrdenID 2, so sorting by OrdenID keeps inactive on top.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerEstadosActivoInactivo()
        {
            // The blank line before the closing brace adds no row. The list holds exactly these
            // two entries.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoInacMenorIgualA,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoActivoMenorIgualA,OrdenID=2}
            
            };
            // Returns inactive then active.
            return lst;
        }
        /// <summary>
        /// Target-audience choices as five rows ranked 1 to 5: active, in force, in process, male
        /// and female, all built from constants and labels shared with other lists here.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerPublicoObjetivo()
        {
            // Rows 4 and 5 reuse the male and female section labels from mpObtenerSecciones with
            // the same constants, so a code picked here shows the same caption there.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoActivoMenorIgualA,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoVigenteMenorIgualA,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoProceso.ToString(),Descripcion=PeldeZa.AppMensajesGen.gSeccCondicIngresoProceso,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoMasculino.ToString(),Descripcion=PeldeZa.AppMensajesGen.gSeccCondicIngresoMasculino,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoFemenino.ToString(),Descripcion=PeldeZa.AppMensajesGen.gSeccCondicIngresoFemenino,OrdenID=5}
            };
            // Returns the five audience rows.
            return lst;
        }
        /// <summary>
        /// Grade-entry mode choices as two rows: the issued status ranked 1 and the active status
        /// ranked 2.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoLlenadoNotas()
        {
            // Both rows borrow codes and labels from the status lists rather than using dedicated
            // constants. A caller deciding the entry mode compares CampoID with those shared
            // codes' ToString text.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEstadoMatMatricCondiEmitido,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoAlumnoActivoMenorIgualA,OrdenID=2}
            };
            // Returns the two modes.
            return lst;
        }
        /// <summary>
        /// Career management-type choices as two rows: all enrolment types ranked 1, then regular
        /// ranked 2.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoGestionCarrera()
        {
            // The all option is ranked first, so a control sorted by OrdenID opens with it at the
            // top.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gMatriculaTipoTodas.ToString(),Descripcion=PeldeZa.AppMensajesGen.gMatriculaTipoTodas,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadCondMatriculaRegular.ToString(),Descripcion=PeldeZa.AppMensajesGen.gEntidadCondMatriculaRegular,OrdenID=2}
            };
            // Returns the two types.
            return lst;
        }
        /// <summary>
        /// Cycle-length unit choices as four rows ranked 1 to 4: months or years, weeks, days,
        /// hours. Each row also sets DescripcionAux, a second text per unit.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoDuracionCiclo()
        {
            // Descripcion and DescripcionAux come from separate messages, such as gDuracSemanas
            // and gDuracSemanasAux, so a screen can show the unit in two forms. The trailing comma
            // and blank line after the hours row add no entry.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDuracMesesAño.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDuracMesesAño, DescripcionAux=PeldeZa.AppMensajesGen.gDuracMeses,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadSexoFemenino.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDuracSemanas, DescripcionAux=PeldeZa.AppMensajesGen.gDuracSemanasAux,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDuracDias, DescripcionAux=PeldeZa.AppMensajesGen.gDuracDiasAux,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gDuracHoras.ToString(),Descripcion=PeldeZa.AppMensajesGen.gDuracHoras, DescripcionAux=PeldeZa.AppMensajesGen.gDuracHorasAux,OrdenID=4},
                
            };
            // Returns the four units in rank order.
            return lst;
        }
        /// <summary>
        /// Session-type choices: workshop and demo. Workshop is listed first but ranked 2; demo is
        /// listed second but ranked 1.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoSesionDemoTaller()
        {
            // Sorting by OrdenID puts demo first, while using the list as returned shows workshop
            // first. Which one appears on top depends on whether the consumer sorts.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoProceso.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipoSesionTaller,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gGperiodosDemoSesiones.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipoSesionDemo,OrdenID=1}
              
            };
            // Returns workshop then demo, unsorted.
            return lst;
        }
        /// <summary>
        /// Sort-direction choices: ascending listed first with OrdenID 2, descending listed second
        /// with OrdenID 1.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoOrdenacion()
        {
            // The codes are the in-process and issued status constants, so the chosen direction is
            // identified by those codes' ToString text. Sorting by OrdenID shows descending first.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoProceso.ToString(),Descripcion=PeldeZa.AppMensajesGen.gOrdAsc,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(),Descripcion=PeldeZa.AppMensajesGen.gOrdDesc,OrdenID=1}
              
            };
            // Returns ascending then descending, unsorted.
            return lst;
        }
        /// <summary>
        /// Evaluation-criterion types across three families as twenty-one rows. There are six
        /// unsuffixed rows, six JALLETEC rows, the unsuffixed concept row, then eight Telrelix
        /// rows.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposCriterio()
        {
            // OrdenID repeats across families, for example three rows carry OrdenID 1. Sorting
            // this whole list by OrdenID alone interleaves the families. The per-family methods
            // further down return one family each with its own ranks.
            var lstCriterios = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColor.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColor,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescrip.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcion,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGrafico.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGrafico,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNota.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNota,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumero.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumero,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalPorcentaje.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioPorcenje,OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColorJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColorJALLETEC,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescripJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcionJALLETEC,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGraficoJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGraficoJALLETEC,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNotaJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNotaJALLETEC,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumeroJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumeroJALLETEC,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalPorcentajeJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioPorcenjeJALLETEC,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConcepto.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptos,OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColorTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColorTelrelix,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescripTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcionTelrelix,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGraficoTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGraficoTelrelix,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNotaTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNotaTelrelix,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumeroTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumeroTelrelix,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConceptoTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptosTelrelix,OrdenID=8},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalLiteralTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioLiteralTelrelix,OrdenID=9},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalEscalaTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioEscalaTelrelix,OrdenID=10}
            };
            // Returns all twenty-one criteria in family blocks, as written.
            return lstCriterios;
        }
        /// <summary>
        /// Four unsuffixed criterion types ranked 1 to 4: colour, description, graphic and concept.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoNotaPCA()
        {
            // The concept row has OrdenID 4 here but 7 in mpObtenerTiposCriterio. A rank therefore
            // only has meaning inside the list that produced it.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColor.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColor,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescrip.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcion,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGrafico.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGrafico,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConcepto.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptos,OrdenID=4}
            };
            // Returns the four types.
            return lst;
        }
        /// <summary>
        /// Seven unsuffixed criterion types ranked 1 to 7: colour, description, graphic, grade,
        /// number, percentage and concept.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoNotaPCASelriren()
        {
            // These rows match the unsuffixed rows of mpObtenerTiposCriterio and add concept at
            // rank 7, so codes chosen here match those in the full list.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColor.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColor,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescrip.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcion,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGrafico.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGrafico,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNota.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNota,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumero.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumero,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalPorcentaje.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioPorcenje,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConcepto.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptos,OrdenID=7}
            };
            // Returns the seven types, already in rank order.
            return lst;
        }
        /// <summary>
        /// Criteria of the JALLETEC-suffixed family, ordered 1 to 7.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoNotaJALLETEC()
        {
            // The last row is the unsuffixed concept row with the same CampoID used in
            // mpObtenerTipoNotaPCA and mpObtenerTipoNotaPCASelriren. A concept choice stores the
            // same code whichever of these lists it came from.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColorJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColorJALLETEC,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescripJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcionJALLETEC,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGraficoJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGraficoJALLETEC,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNotaJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNotaJALLETEC,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumeroJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumeroJALLETEC,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalPorcentajeJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioPorcenjeJALLETEC,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConcepto.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptos,OrdenID=7}
            };
            // Returns the seven rows, already sorted by OrdenID.
            return lst;
        }
        /// <summary>
        /// Criteria of the Telrelix-suffixed family, ordered 1 to 10.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoNotaTelrelix()
        {
            // Ranks match list positions, so sorting by OrdenID keeps the order shown. A new row
            // should take 11 to stay last.
            var lst = new List<PeldeZa.ENTTGEN>()
            {
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalColorTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioColorTelrelix,OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalDescripTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioDescripcionTelrelix,OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGraficoTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGraficoTelrelix,OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNotaTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNotaTelrelix,OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalNumeroTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioNumeroTelrelix,OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalPorcentajeJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioPorcenjeTelrelix,OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalGraficoJALLETEC.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioGraficoJALLETEC,OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalConceptoTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioConceptosTelrelix,OrdenID=8},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalLiteralTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioLiteralTelrelix,OrdenID=9},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCriterioEvalEscalaTelrelix.ToString(),Descripcion=PeldeZa.AppMensajesGen.gTipolCriterioEscalaTelrelix,OrdenID=10}
            };
            // Returns the ten rows.
            return lst;
        }
        /// <summary>
        /// Education-level choices as three PeldeZa.ENTNivelFormativo rows ranked 1 to 3: initial,
        /// primary, secondary. NivelFormativoID receives each constant cast to byte.
        /// </summary>
        public List<PeldeZa.ENTNivelFormativo> mpObtenerTipoNivelFormativo()
        {
            // The first and third labels are literal strings, while the middle one comes from
            // AppMensajesGen.gPrimario. Changing message texts relabels only the primary row. The
            // byte cast requires each constant to lie within 0 to 255 to keep its value.
            var lst = new List<PeldeZa.ENTNivelFormativo>(){
                new PeldeZa.ENTNivelFormativo(){NivelFormativoID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gNivelInicial, Descripcion="Nivel Inicial", OrdenID=1},
                new PeldeZa.ENTNivelFormativo(){NivelFormativoID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gPrimaria, Descripcion=PeldeZa.AppMensajesGen.gPrimario, OrdenID=2},
                new PeldeZa.ENTNivelFormativo(){NivelFormativoID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gNivelSecundaria, Descripcion="Nivel Secundaria", OrdenID=3}
            };

            // Returns the three levels in rank order.
            return lst;
        }
        /// <summary>
        /// Defence-mode choices as twelve PeldeZa.ENTModalidadSustentacion rows ranked 1 to 12.
        /// ModalidadSustentacionID receives each constant cast to byte.
        /// </summary>
        public List<PeldeZa.ENTModalidadSustentacion> mpObtenerTipoModalidadSustentacion()
        {
            // Each constant is paired with the message of the same name, except the last row,
            // where gModOperativo is paired with gModTipoOperativo. OrdenID equals position plus
            // one throughout, for example gModExamen at index 5 has rank 6.
            var lst = new List<PeldeZa.ENTModalidadSustentacion>(){
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModUET, Descripcion=PeldeZa.AppMensajesGen.gModUET, OrdenID=1},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModMoodle, Descripcion=PeldeZa.AppMensajesGen.gModMoodle, OrdenID=2},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModAutomatico, Descripcion=PeldeZa.AppMensajesGen.gModAutomatico, OrdenID=3},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModManual, Descripcion=PeldeZa.AppMensajesGen.gModManual, OrdenID=4},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoPresentacion, Descripcion=PeldeZa.AppMensajesGen.gModTipoPresentacion, OrdenID=5},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModExamen, Descripcion=PeldeZa.AppMensajesGen.gModExamen, OrdenID=6},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoCarpeta, Descripcion=PeldeZa.AppMensajesGen.gModTipoCarpeta, OrdenID=7},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoProyecto, Descripcion=PeldeZa.AppMensajesGen.gModTipoProyecto, OrdenID=8},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoEducativo, Descripcion=PeldeZa.AppMensajesGen.gModTipoEducativo, OrdenID=9},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoTrabajoAplicacion, Descripcion=PeldeZa.AppMensajesGen.gModTipoTrabajoAplicacion, OrdenID=10},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModTipoTest, Descripcion=PeldeZa.AppMensajesGen.gModTipoTest, OrdenID=11},
                new PeldeZa.ENTModalidadSustentacion(){ModalidadSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gModOperativo, Descripcion=PeldeZa.AppMensajesGen.gModTipoOperativo, OrdenID=12}
            };
            // Returns the twelve modes in rank order.
            return lst;
        }
        /// <summary>
        /// Defence-type choices as two PeldeZa.ENTTipoSustentacion rows: bachelor ranked 1 and
        /// licence ranked 2, with IDs cast to byte.
        /// </summary>
        public List<PeldeZa.ENTTipoSustentacion> mpObtenerTipoSustentacion()
        {
            // The ID constants carry an Int suffix (gTipoSusBachillerInt, gTipoSusLicenciaInt)
            // while their labels do not, so the pairs are matched here rather than by identical
            // names.
            var lst = new List<PeldeZa.ENTTipoSustentacion>(){
                new PeldeZa.ENTTipoSustentacion(){TipoSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gTipoSusBachillerInt, Descripcion=PeldeZa.AppMensajesGen.gTipoSusBachiller, OrdenID=1},
                new PeldeZa.ENTTipoSustentacion(){TipoSustentacionID=(byte)PeldeZa.WebConstantes.TablaGenericaTabla.gTipoSusLicenciaInt, Descripcion=PeldeZa.AppMensajesGen.gTipoSusLicencia, OrdenID=2}
            };
            // Returns the two types.
            return lst;
        }
        /// <summary>
        /// Unit-of-measure choices as nine rows ranked 1 to 9. Three are length units in the metric
        /// group, three are length units in the inch group, and three are weight units.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTipoUnidadMedida()
        {
            // The first row is indented one space less than the others, which has no effect.
            // Labels follow the same order as the codes, with the inch-group centimetre row
            // labelled by gUnidadMedidaCm.
            var lst = new List<PeldeZa.ENTTGEN>(){
               new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnidadMedidaCENTIMETRO.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaCM, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnidadMedidaMETRO.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaMETRO, OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnidadMedidaMm.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaMM, OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnInchMedidaCENTIMETRO.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaCm, OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnInchPIE.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaPies, OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnInchPulgadas.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaPulgadas, OrdenID=6},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnitaraMediaOnzasGramo.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaGramos, OrdenID=7},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnitaraMediaOnzasLibras.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaLibras, OrdenID=8},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUnitaraMediaOnzasOnzaTroy.ToString(),Descripcion=PeldeZa.AppMensajesGen.gUnidadMedidaOnzaTroy, OrdenID=9}
            };
            // Returns the nine units in rank order.
            return lst;
        }
        /// <summary>
        /// Bank choices as nine rows ranked 1 to 9. Each gBanco constant is paired with the
        /// AppMensajesGen text of the same name.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerBancos()
        {
            // The rows are ordered alphabetically by constant name, and OrdenID follows that
            // order. A new bank needs its own rank, and an alphabetical place would require
            // renumbering the rows after it.
            var lstBancos = new List<PeldeZa.ENTTGEN>(){
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoBBVA.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoBBVA, OrdenID=1},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoBCP.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoBCP, OrdenID=2},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoBHIF.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoBHIF, OrdenID=3},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoBHNJ.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoBHNJ, OrdenID=4},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoBIF.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoBIF, OrdenID=5},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoFALABELLA.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoFALABELLA, OrdenID=6},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoFINANCIERO.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoFINANCIERO, OrdenID=7},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoRIPLEY.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoRIPLEY, OrdenID=8},
                    new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gBancoSANTANDER.ToString(), Descripcion=PeldeZa.AppMensajesGen.gBancoSANTANDER, OrdenID=9}
                };
            // Returns the nine banks in rank order.
            return lstBancos;
        }
        /// <summary>
        /// Classroom-type choices: regular ranked 1, virtual ranked 2.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposAula()
        {
            // The virtual row's label is gTipoAulaVirtua, without a final l, unlike its constant
            // gTipoAulaVirtual. The exact name is needed when looking up the message.
            var lstTAula = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoAulaRegular.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoAulaRegular, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gTipoAulaVirtual.ToString(), Descripcion=PeldeZa.AppMensajesGen.gTipoAulaVirtua, OrdenID=2}
            };
            // Returns the two classroom types.
            return lstTAula;
        }
        /// <summary>
        /// Classroom-location choices: in person ranked 1, semi-in-person ranked 2.
        /// </summary>
        public List<PeldeZa.ENTTGEN> mpObtenerTiposUbicacionAula()
        {
            // The constant gUbicacionAulaSemPresenc and its label gUbicacionAulaSemiPresencia
            // differ in spelling. They are paired by this row, not by matching names.
            var lstTUbicacion = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUbicacionAulaPresencial.ToString(), Descripcion=PeldeZa.AppMensajesGen.gUbicacionAulaPresencial, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gUbicacionAulaSemPresenc.ToString(), Descripcion=PeldeZa.AppMensajesGen.gUbicacionAulaSemiPresencia, OrdenID=2}
            };
            // Returns the two location types.
            return lstTUbicacion;
        }
        /// <summary>
        /// Condition-of-entry choices as six rows ranked 1 to 6: active, inactive, in force,
        /// issued, in process and regular. Each uses a gCondicionIngreso label instead of the
        /// status labels used elsewhere.
        /// </summary>
        public List<PeldeZa.ENTTGEN> CondicionIngreso()
        {
            // The codes are the same status constants used in other lists, but the captions come
            // from the gCondicionIngreso messages. A code stored from here shows a different text
            // if read through another list.
            var lstTUbicacion = new List<PeldeZa.ENTTGEN>(){
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngresoActivo.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoActivo, OrdenID=1},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gCondicionIngreInactivo.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoInactivo, OrdenID=2},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoVigente.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoVigente, OrdenID=3},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoEmitido.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoEmitido, OrdenID=4},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadEstadoProceso.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoEnProseso, OrdenID=5},
                new PeldeZa.ENTTGEN(){CampoID=PeldeZa.WebConstantes.TablaGenericaTabla.gEntidadCondMatriculaRegular.ToString(), Descripcion=PeldeZa.AppMensajesGen.gCondicionIngresoRegular, OrdenID=6}
            };
            // Returns the six conditions in rank order.
            return lstTUbicacion;
        }
        /// <summary>
        /// Certificate-type choices as three PeldeZa.TiposCertificado rows. TipoCertificadoID is
        /// written as a literal 1, 2 or 3 rather than taken from a constant.
        /// </summary>
        public List<PeldeZa.TiposCertificado> mpObtenerTiposCertificado()
        {
            // Because the IDs are literals, code checking a chosen certificate compares with the
            // numbers 1 to 3 directly. For example, 2 selects the row labelled
            // gTipoCertifCondicionAluimno.
            var lstTCertificado = new List<PeldeZa.TiposCertificado>(){
                new PeldeZa.TiposCertificado(){TipoCertificadoID=1 , DescripcionTipo= PeldeZa.AppMensajesGen.gTipoCertifNotas},
                new PeldeZa.TiposCertificado(){TipoCertificadoID=2 , DescripcionTipo= PeldeZa.AppMensajesGen.gTipoCertifCondicionAluimno},
                new PeldeZa.TiposCertificado(){TipoCertificadoID=3 , DescripcionTipo= PeldeZa.AppMensajesGen.gTipoCertifInscripCursos}
            };
            // Returns grades, student condition and course enrolment certificates, in that order.
            return lstTCertificado;
        }
    }
}
