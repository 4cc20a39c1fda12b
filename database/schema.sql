-- AppTim database for PostgreSQL: the tables the attendance kiosk reads and writes, and the SQL Server
-- stored procedures it calls, as PostgreSQL functions of the same name (lower case) with the same
-- parameters (lower case, without @), so the SQL Server stand-in (stubs/SqlServer) can run
--   select * from "ssp_0000480_registrarentradasalida"(usuarioid => ..., ...)
-- for each call. Result columns carry the names of the row classes' properties (002_PeldeZa) that
-- Dapper fills. One database holds every company: the rows carry EmpresaID.
-- No rows are loaded here: tests and tries insert their own data (database/settings.sql holds the
-- kiosk's settings for one company).

-- ---------------------------------------------------------------- tables

-- System settings per company (CNLogin.mpCargarParametrosDeSistema, read through CNSistema.cg<Codigo>).
create table configuracionsistema (
    empresaid           varchar(10)  not null,
    codigo              varchar(100) not null,
    valor               varchar(500),
    descripcion         varchar(500),
    tipocontrol         varchar(20),
    visualizado         varchar(1),
    valorpredeterminado varchar(500),
    identificadortg     varchar(50),
    grupoid             varchar(10),
    primary key (empresaid, codigo)
);

create table alumno (
    alumnoid         serial primary key,
    codigoalumno     varchar(20),
    nrodocumento     varchar(20) not null,
    apellidopaterno  varchar(100),
    apellidomaterno  varchar(100),
    nombres          varchar(100),
    estadoid         varchar(1) not null default 'A',
    cantvacunascovid smallint not null default 0,
    empresaid        varchar(10) not null
);

-- Academic periods; the kiosk lists the students enrolled in the open ones.
create table periodo (
    periodoid     smallserial primary key,
    nombreperiodo varchar(100),
    fechainicio   date,
    fechafin      date,
    abierto       boolean not null default true,
    empresaid     varchar(10) not null
);

create table matricula (
    matriculaid serial primary key,
    alumnoid    int not null references alumno,
    periodoid   smallint not null references periodo,
    carreraid   smallint not null default 0,
    semestreid  smallint not null default 0,
    seccionid   varchar(10),
    estadoid    varchar(1) not null default 'A',
    empresaid   varchar(10) not null
);

create table personal (
    personalid       serial primary key,
    usuarioid        varchar(20),
    nrodocumento     varchar(20) not null,
    apellidopaterno  varchar(100),
    apellidomaterno  varchar(100),
    nombrespersonal  varchar(100),
    sexo             varchar(1),
    direccion        varchar(200),
    fechanacimiento  date,
    telefonomovil    varchar(20),
    especialidad     varchar(100),
    nombreprofesion  varchar(100),
    aniosexperiencia smallint not null default 0,
    fechaentrada     date,
    fechasalida      date,
    flagestado       boolean not null default true,
    empresaid        varchar(10) not null
);

-- Charges of a student; overdue = due date passed with a balance left.
create table deudaalumno (
    deudaalumnoid    serial primary key,
    alumnoid         int not null references alumno,
    descripcionpago  varchar(200),
    fechavencimiento date not null,
    montocuota       numeric(12,2) not null default 0,
    saldocuota       numeric(12,2) not null default 0,
    estadoid         varchar(1) not null default 'P',
    empresaid        varchar(10) not null
);

-- Catalogue of documents and material a student hands in; DocumentacionCompleta marks the ones
-- every student must hand in.
create table documentomaterial (
    documentomaterialid   smallserial primary key,
    tipoobjetoid          varchar(3) not null default 'DOC',
    tiporecent            varchar(1),
    cuentaid              int not null default 0,
    articuloid            int not null default 0,
    descripcion           varchar(200),
    obligatoriosn         varchar(1) not null default 'N',
    cantxdefecto          smallint not null default 1,
    estadoid              varchar(1) not null default 'A',
    documentacioncompleta boolean not null default false,
    empresaid             varchar(10) not null
);

-- Documents a student handed in, per career.
create table alumnocarreradocumento (
    alumnocarreradocumentoid serial primary key,
    alumnoid                 int not null references alumno,
    carreraid                smallint not null,
    documentomaterialid      smallint not null references documentomaterial,
    fechaentrega             date not null default current_date,
    empresaid                varchar(10) not null
);

-- Entry and exit marks: one row per entry, its exit filled in by the next mark.
create table registroentradasalida (
    registroentradasalidaid serial primary key,
    usuarioid               varchar(20) not null,
    tipousuario             varchar(1),
    fecha                   date not null,
    temperatura             numeric(5,2),
    horaentrada             timestamp(3),
    horasalida              timestamp(3),
    sucursalid              smallint,
    estadoid                varchar(1),
    comentario              varchar(500),
    empresaid               varchar(10)
);

-- Class hours (sessions) of the day.
create table horasclases (
    horaid     smallserial primary key,
    horainicio time not null,
    horafin    time not null,
    receso     varchar(1) not null default 'N',
    sesionid   smallint not null,
    turnoid    smallint not null default 1
);

-- Agenda of a period, its weeks and the sessions of each day.
create table agenda (
    agendaid    serial primary key,
    periodoid   smallint not null references periodo,
    cantsemanas smallint not null default 0,
    empresaid   varchar(10) not null
);

create table agendadetalle (
    agendadetalleid serial primary key,
    agendaid        int not null references agenda,
    semanaid        smallint not null,
    nombresemana    varchar(50),
    fechainicio     date not null,
    fechafin        date not null,
    canthoras       smallint not null default 0
);

create table agendadetalledia (
    agendadetallediaid    serial primary key,
    agendadetalleid       int not null references agendadetalle,
    fecha                 date not null,
    sesionid              smallint not null,
    turnoid               smallint not null default 1,
    nombreturno           varchar(50),
    carreraid             smallint not null default 0,
    nombrecarrera         varchar(100),
    semestreid            smallint not null default 0,
    seccionid             varchar(10),
    aliasseccion          varchar(20),
    planestudiosid        int not null default 0,
    planestudiosdetalleid int not null default 0,
    tipoplanid            varchar(3),
    materiaid             smallint not null default 0,
    nombremateria         varchar(100),
    temaid                int not null default 0,
    nombretema            varchar(200),
    tipotemaid            varchar(3),
    docenteid             int not null default 0,
    nombredocente         varchar(200),
    docenteidalt          int not null default 0,
    nombredocentealt      varchar(200),
    aulaid                smallint not null default 0,
    nombreaula            varchar(100),
    tipoaulaid            varchar(3),
    ubicacionid           varchar(3),
    direccionaula         varchar(200),
    referencia            varchar(200),
    confirmadosn          varchar(1) not null default 'N',
    observaciones         varchar(500),
    estadoid              varchar(1) not null default '1'
);

create table feriado (
    feriadoid      serial primary key,
    fechaferiado   date not null,
    sesionid       smallint not null default 0,
    motivoferiado  varchar(200),
    estadosesionid varchar(1),
    horainicio     time,
    horafin        time,
    empresaid      varchar(10) not null
);

-- ---------------------------------------------------------------- procedures

-- CNLogin.mpCargarParametrosDeSistema: the company's settings.
create function spgetconfiguracionsistema(pempresaid varchar)
returns table (codigo varchar, valor varchar, descripcion varchar, tipocontrol varchar, visualizado varchar,
               valorpredeterminado varchar, identificadortg varchar, grupoid varchar, empresaid varchar)
language sql stable as $$
    select c.codigo, c.valor, c.descripcion, c.tipocontrol, c.visualizado, c.valorpredeterminado,
           c.identificadortg, c.grupoid, c.empresaid
    from configuracionsistema c
    where c.empresaid = $1
    order by c.codigo
$$;

-- CNRegistroEntradaSalida.mpObtenerAlumnosPorPeriodosAbiertos: one row per student with an enrolment
-- in an open period of the company.
create function ssp_get_alumnos_matriculadosxperiodosabiertos(empresaid varchar)
returns table (alumnoid int, codigoalumno varchar, nrodocumento varchar, apellidopaterno varchar,
               apellidomaterno varchar, nombres varchar, estadoid varchar, cantvacunascovid smallint)
language sql stable as $$
    select a.alumnoid, a.codigoalumno, a.nrodocumento, a.apellidopaterno, a.apellidomaterno, a.nombres,
           a.estadoid, a.cantvacunascovid
    from alumno a
    where a.empresaid = $1
      and exists (select 1 from matricula m join periodo p on p.periodoid = m.periodoid
                  where m.alumnoid = a.alumnoid and p.abierto and p.empresaid = $1)
    order by a.alumnoid
$$;

-- CNPersonal.mpObtenerPersonalAllActivos: the company's staff. FlagEstado 0 gives all of them, 1 the
-- active ones, any other value the inactive ones. UsuarioID falls back to PersonalID, so that every
-- row keeps its own UsuarioID (the kiosk keeps one row per UsuarioID).
create type entgetpersonalall_result as (
    personalid int, usuarioid varchar, apellidopaterno varchar, apellidomaterno varchar, nombrespersonal varchar,
    nombrescompletospersonal varchar, especialidad varchar, sexo varchar, direccion varchar, fechanacimiento date,
    flagestado boolean, nrodocumento varchar, telefonomovil varchar, nombreprofesion varchar,
    aniosexperiencia smallint, fechaentrada date, fechasalida date);
create function getpersonalall(flagestado int, empresaid varchar)
returns setof entgetpersonalall_result
language sql stable as $$
    select p.personalid, coalesce(p.usuarioid, p.personalid::varchar), p.apellidopaterno, p.apellidomaterno,
           p.nombrespersonal,
           trim(concat_ws(' ', p.apellidopaterno, p.apellidomaterno, p.nombrespersonal))::varchar,
           p.especialidad, p.sexo, p.direccion, p.fechanacimiento, p.flagestado, p.nrodocumento, p.telefonomovil,
           p.nombreprofesion, p.aniosexperiencia, p.fechaentrada, p.fechasalida
    from personal p
    where p.empresaid = $2 and ($1 = 0 or p.flagestado = ($1 = 1))
    order by p.personalid
$$;

-- CNRegistroEntradaSalida.mpObtenerDeudasVencidasAlumno: overdue charges (due date passed, balance
-- left) of the student whose document number or student code is CodigoUsu.
create function ssp_getdeudasvencidasalumnoporcodigo(codigousu varchar)
returns table (descripcionpago varchar, fechavencimiento date, saldocuota numeric, estadoid varchar)
language sql stable as $$
    select d.descripcionpago, d.fechavencimiento, d.saldocuota, d.estadoid
    from deudaalumno d join alumno a on a.alumnoid = d.alumnoid
    where (a.nrodocumento = $1 or a.codigoalumno = $1)
      and d.fechavencimiento < current_date and d.saldocuota > 0
    order by d.fechavencimiento
$$;

-- CNAlumnoDocumentoMaterial.mlObtenerDocumentosMaterialAlumno: the company's catalogue of documents
-- and material. Estado is 1 for an active entry.
create function uspgetdocumentomaterialall(empresaid varchar)
returns table (documentomaterialid smallint, tipoobjetoid varchar, tiporecent varchar, cuentaid int,
               articuloid int, descripcion varchar, obligatoriosn varchar, cantxdefecto smallint,
               estadoid varchar, seleccionado boolean, estado bigint, documentacioncompleta boolean)
language sql stable as $$
    select d.documentomaterialid, d.tipoobjetoid, d.tiporecent, d.cuentaid, d.articuloid, d.descripcion,
           d.obligatoriosn, d.cantxdefecto, d.estadoid, false, case when d.estadoid = 'A' then 1 else 0 end::bigint,
           d.documentacioncompleta
    from documentomaterial d
    where d.empresaid = $1
    order by d.documentomaterialid
$$;

-- CNAlumnoDocumento.mpObtenerCantidadDocumentosCarreraXAlumno: for each career the student is enrolled
-- in (CarreraID 0: every career), how many of the documents every student must hand in
-- (DocumentacionCompleta) the student handed in for it.
create type entgetcantidaddocumentosalumno_result as (carreraid smallint, alumnoid int, cantidaddocumentosobligatorios int);
create function uspgetcantidaddocumentosalumno(alumnoid int, carreraid smallint, empresaid varchar)
returns setof entgetcantidaddocumentosalumno_result
language sql stable as $$
    select c.carreraid, $1,
           (select count(distinct e.documentomaterialid)::int
            from alumnocarreradocumento e join documentomaterial d on d.documentomaterialid = e.documentomaterialid
            where e.alumnoid = $1 and e.carreraid = c.carreraid and e.empresaid = $3
              and d.documentacioncompleta)
    from (select distinct m.carreraid from matricula m
          where m.alumnoid = $1 and m.empresaid = $3 and ($2 = 0 or m.carreraid = $2)) c
    order by c.carreraid
$$;

-- CNRegistroEntradaSalida.mpRegistrarEntradaSalida: records a mark and returns its row. The day's
-- open row of that user (an entry with no exit yet) gets the exit (HoraSalida); with none, the mark
-- is a new entry (HoraEntrada, HoraSalida empty). So the first mark of the day is the entry, the next
-- its exit, a third a new entry, and so on.
-- Called with RegistroEntradaSalidaID (CNRegistroEntradaSalida.mpActualizarRegistroEntradaSalida), it
-- sets that row's Comentario and EstadoID instead.
create function ssp_0000480_registrarentradasalida(
    usuarioid varchar default null, tipousuario varchar default null, fecha date default null,
    horaentrada timestamp default null, horasalida timestamp default null, tipomarcacion numeric default null,
    estadoid varchar default null, idsucursal smallint default null, empresaid varchar default null,
    registroentradasalidaid int default null, comentario varchar default null)
returns setof registroentradasalida
language plpgsql as $$
#variable_conflict use_column
declare
    v_id int;
    v_fecha date := coalesce($3, current_date);
begin
    if $10 is not null then
        update registroentradasalida r set comentario = $11, estadoid = coalesce($7, r.estadoid)
        where r.registroentradasalidaid = $10;
        return query select * from registroentradasalida r where r.registroentradasalidaid = $10;
        return;
    end if;
    select r.registroentradasalidaid into v_id
    from registroentradasalida r
    where r.usuarioid = $1 and r.empresaid is not distinct from $9 and r.fecha = v_fecha and r.horasalida is null
    order by r.horaentrada desc, r.registroentradasalidaid desc
    limit 1
    for update;
    if v_id is not null then
        update registroentradasalida r set horasalida = coalesce($5, localtimestamp)
        where r.registroentradasalidaid = v_id;
    else
        insert into registroentradasalida (usuarioid, tipousuario, fecha, temperatura, horaentrada, sucursalid,
                                           estadoid, empresaid)
        values ($1, $2, v_fecha, $6, coalesce($4, localtimestamp), $8, $7, $9)
        returning registroentradasalida.registroentradasalidaid into v_id;
    end if;
    return query select * from registroentradasalida r where r.registroentradasalidaid = v_id;
end
$$;

-- CNSistema.mpObtenerFechaServer, CNLogin: the server's date and time.
create function spfechahoraservidor()
returns timestamp(3)
language sql stable as $$
    select localtimestamp(3)
$$;

-- CNAgenda.mpObtenerHorasClases: the class hours of the day.
create function negent_gethorasclases()
returns table (horaid smallint, horainicio time, horafin time, receso varchar, sesionid smallint, turnoid smallint)
language sql stable as $$
    select h.horaid, h.horainicio, h.horafin, h.receso, h.sesionid, h.turnoid
    from horasclases h
    order by h.turnoid, h.horainicio
$$;

-- CNAgenda.mpObtenerAgendaReporte: the weeks of the company's agendas of a period (PeriodoID 0: of
-- every open period).
create type entgetagenda_result as (
    agendaid int, periodoid smallint, nombreperiodo varchar, cantsemanas smallint, agendadetalleid int,
    semanaid smallint, fechainicio date, fechafin date, canthoras smallint, nombresemana varchar);
create function negent_getagenda(periodoid smallint, _empresaid varchar)
returns setof entgetagenda_result
language sql stable as $$
    select a.agendaid, a.periodoid, p.nombreperiodo, a.cantsemanas, d.agendadetalleid, d.semanaid,
           d.fechainicio, d.fechafin, d.canthoras, d.nombresemana
    from agenda a
    join periodo p on p.periodoid = a.periodoid
    join agendadetalle d on d.agendaid = a.agendaid
    where a.empresaid = $2 and (a.periodoid = $1 or ($1 = 0 and p.abierto))
    order by d.semanaid, d.fechainicio
$$;

-- CNAgenda.mpObtenerAgendaReporte: the sessions of the agendas' days, each filter left out when it is
-- 0 or empty, between FechaIni and FechaFin. FechaMinimaAgenda and FechaMaximaAgenda are the first
-- and last day of the session's agenda.
create type entgetagendadetalledia_result as (
    agendadetallediaid int, agendaid int, periodoid smallint, nombreperiodo varchar, cantsemanas smallint,
    agendadetalleid int, semanaid smallint, fechainicio date, fechafin date, canthoras smallint,
    sesionid smallint, aulaid smallint, confirmadosn varchar, nombreaula varchar, tipoaulaid varchar,
    ubicacionid varchar, estadoid varchar, direccionaula varchar, docenteid int, materiaid smallint,
    temaid int, anioid int, mesid int, fecha date, referencia varchar, observaciones varchar,
    nombredocente varchar, planestudiosid int, carreraid smallint, semestreid smallint,
    titulociclo varchar, turnoid smallint, nombreturno varchar, seccionid varchar, aliasseccion varchar,
    planestudiosdetalleid int, docenteidalt int, nombredocentealt varchar, nombrecarrera varchar,
    tipoplanid varchar, nombremateria varchar, tipotemaid varchar, nombretema varchar, horainicio time,
    horafin time, receso varchar, fechaminimaagenda date, fechamaximaagenda date, cantaluasisenfecha int,
    cantalumatriculados int, cantalumatvigentes int, cantalumatretirados int,
    porvigentevsmatriculados numeric, porasistentesvsvigentes numeric, descriciclo varchar);
create function negent_getagendadetalledia(
    periodoid smallint, carreraid smallint, semestreid smallint, materiaid varchar, turnoid smallint,
    seccionid varchar, docenteid int, docenteidalt int, mesid smallint, semanaid smallint,
    fechaini timestamp, fechafin timestamp, tipotema varchar, aulaid smallint)
returns setof entgetagendadetalledia_result
language sql stable as $$
    select x.agendadetallediaid, a.agendaid, a.periodoid, p.nombreperiodo, a.cantsemanas, d.agendadetalleid,
           d.semanaid, d.fechainicio, d.fechafin, d.canthoras, x.sesionid, x.aulaid, x.confirmadosn, x.nombreaula,
           x.tipoaulaid, x.ubicacionid, x.estadoid, x.direccionaula, x.docenteid, x.materiaid, x.temaid,
           extract(year from x.fecha)::int, extract(month from x.fecha)::int, x.fecha, x.referencia,
           x.observaciones, x.nombredocente, x.planestudiosid, x.carreraid, x.semestreid, null::varchar,
           x.turnoid, x.nombreturno, x.seccionid, x.aliasseccion, x.planestudiosdetalleid, x.docenteidalt,
           x.nombredocentealt, x.nombrecarrera, x.tipoplanid, x.nombremateria, x.tipotemaid, x.nombretema,
           h.horainicio, h.horafin, h.receso,
           (select min(e.fechainicio) from agendadetalle e where e.agendaid = a.agendaid),
           (select max(e.fechafin) from agendadetalle e where e.agendaid = a.agendaid),
           0, 0, 0, 0, 0::numeric, 0::numeric, null::varchar
    from agendadetalledia x
    join agendadetalle d on d.agendadetalleid = x.agendadetalleid
    join agenda a on a.agendaid = d.agendaid
    join periodo p on p.periodoid = a.periodoid
    left join horasclases h on h.sesionid = x.sesionid and h.turnoid = x.turnoid
    where ($1 = 0 or a.periodoid = $1)
      and ($2 = 0 or x.carreraid = $2)
      and ($3 = 0 or x.semestreid = $3)
      and (coalesce($4, '') = '' or x.materiaid::varchar = $4)
      and ($5 = 0 or x.turnoid = $5)
      and (coalesce($6, '') = '' or x.seccionid = $6)
      and ($7 = 0 or x.docenteid = $7)
      and ($8 = 0 or x.docenteidalt = $8)
      and ($9 = 0 or extract(month from x.fecha) = $9)
      and ($10 = 0 or d.semanaid = $10)
      and ($11 is null or x.fecha >= $11::date)
      and ($12 is null or x.fecha <= $12::date)
      and (coalesce($13, '') = '' or x.tipotemaid = $13)
      and ($14 = 0 or x.aulaid = $14)
    order by x.fecha, x.sesionid
$$;

-- CNFeriado.mpObtenerFeriadosXRangoFechas ([contafe].[usp_GetFeriadoXRangoFechas]): the company's
-- holidays between two dates.
create schema contafe;
create function contafe.usp_getferiadoxrangofechas(pfechaini timestamp, pfechafin timestamp, pempresaid varchar)
returns table (fechaferiado date, sesionid smallint, motivoferiado varchar, estadosesionid varchar,
               horainicio time, horafin time)
language sql stable as $$
    select f.fechaferiado, f.sesionid, f.motivoferiado, f.estadosesionid, f.horainicio, f.horafin
    from feriado f
    where f.empresaid = $3 and f.fechaferiado between $1::date and $2::date
    order by f.fechaferiado, f.sesionid
$$;
