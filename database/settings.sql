-- The kiosk's settings (configuracionsistema, read as CNSistema.cg<Codigo>) for one company, with
-- plain values: no agendas, no finger-print box, keypad and status picture shown, no document, vaccine
-- or sound checks, no photo folder. Rows already there stay as they are.
-- Usage: psql -h 127.0.0.1 -p PORT -U postgres -d dorviren -v empresa=18 -f database/settings.sql
insert into configuracionsistema (empresaid, codigo, valor, descripcion)
values (:'empresa', 'TrabajarConAgendas', '0', 'Carga las agendas del día al abrir el marcador'),
       (:'empresa', 'MarcacionXHuella', '0', 'Muestra la caja de marcación por huella'),
       (:'empresa', 'MostrarTecladoTimer', '1', 'Muestra el teclado numérico del marcador'),
       (:'empresa', 'CheckTimer', '1', 'Muestra la imagen de estado de la marcación'),
       (:'empresa', 'VerificaDocumentosAlumno', '0', 'Avisa al alumno que no entregó sus documentos'),
       (:'empresa', 'VerificaVacunaCovid', '0', 'Avisa al alumno con menos vacunas que las requeridas'),
       (:'empresa', 'CantVacunasCovidRequerida', '0', 'Vacunas requeridas'),
       (:'empresa', 'EmiteSonidoBienvenida', '0', 'Emite el sonido de bienvenida al marcar'),
       (:'empresa', 'SIAPPFotosPersonas', '', 'Carpeta (dirección) de las fotos, por número de documento')
on conflict (empresaid, codigo) do nothing;
