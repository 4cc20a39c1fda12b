/*
 * Holds one student's full record as a flat set of values: identity codes, contact data, document,
 * branch, health flags, name parts and the description text of the institution the student came
 * from. using System brings in Nullable and DateTime for FechaNacimiento. Each value lives in a
 * private field behind a public get/set property, and the setters store what they receive without
 * checks. The empty constructor is the only other member, so properties may be filled in any
 * order. Unset values read 0, null or false according to their type.
 */
using System;

namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnosAll
    /// </summary>  
    public class uspGetAlumnosAll
    {
        /// <summary>
        /// Does nothing; after new, every string is null, every number 0, both bools false and
        /// FechaNacimiento null.
        /// </summary>
        public uspGetAlumnosAll()
        {
        }
        /// <summary>
        /// TipoPersonaID corresponde a tipo_persona_id_alu
        /// </summary>
        private string tipoPersonaID;
        /// <summary>
        /// TipoPersonaID is a string code; no set of allowed values is enforced, so any text, an
        /// empty string or null is kept.
        /// </summary>
        public string TipoPersonaID
        {
            get
            {
                return this.tipoPersonaID;
            }

            set
            {
                this.tipoPersonaID = value;
            }
        }
        /// <summary>
        /// AlumnoID corresponde a alumno_id_alu
        /// </summary>
        private int alumnoID;
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }

            set
            {
                this.alumnoID = value;
            }
        }
        /// <summary>
        /// CodigoAlumno corresponde a codigo_alu
        /// </summary>
        private string codigoAlumno;
        /// <summary>
        /// CodigoAlumno and CodReferencia are strings independent of AlumnoID; nothing here derives
        /// one from another or checks that they match.
        /// </summary>
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }

            set
            {
                this.codigoAlumno = value;
            }
        }
        /// <summary>
        /// CodReferencia corresponde a cod_referencia_alu
        /// </summary>
        private string codReferencia;
        public string CodReferencia
        {
            get
            {
                return this.codReferencia;
            }

            set
            {
                this.codReferencia = value;
            }
        }
        /// <summary>
        /// Sexo corresponde a sexo_alu
        /// </summary>
        private string sexo;
        /// <summary>
        /// Sexo is stored as free text, not an enum, so any string is accepted as given.
        /// </summary>
        public string Sexo
        {
            get
            {
                return this.sexo;
            }

            set
            {
                this.sexo = value;
            }
        }
        /// <summary>
        /// Direccion corresponde a direccion_alu
        /// </summary>
        private string direccion;
        public string Direccion
        {
            get
            {
                return this.direccion;
            }

            set
            {
                this.direccion = value;
            }
        }
        /// <summary>
        /// ReferenciaDireccion corresponde a referencia_direccion_alu
        /// </summary>
        private string referenciaDireccion;
        public string ReferenciaDireccion
        {
            get
            {
                return this.referenciaDireccion;
            }

            set
            {
                this.referenciaDireccion = value;
            }
        }
        /// <summary>
        /// TipoDocumentoID corresponde a tipo_documento_id_alu
        /// </summary>
        private short tipoDocumentoID;
        /// <summary>
        /// TipoDocumentoID is a short code, while TipoDocumento holds the matching name as a
        /// string; the class does not keep them in step.
        /// </summary>
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }

            set
            {
                this.tipoDocumentoID = value;
            }
        }
        /// <summary>
        /// NroDocumento corresponde a nro_documento_alu
        /// </summary>
        private string nroDocumento;
        /// <summary>
        /// NroDocumento is a string, so leading zeros survive: a value such as 00123 is kept as
        /// five characters, which an integer type would reduce to 123.
        /// </summary>
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }

            set
            {
                this.nroDocumento = value;
            }
        }
        /// <summary>
        /// FechaNacimiento corresponde a fecha_nacimiento_alu
        /// </summary>
        private Nullable<System.DateTime> fechaNacimiento;
        /// <summary>
        /// FechaNacimiento is the only nullable value in the class, so it can be null to mean no
        /// date. A reader must check HasValue before using .Value, which throws
        /// InvalidOperationException when the value is null.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }

            set
            {
                // Assigning a plain DateTime converts it implicitly to the nullable form;
                // assigning null clears it.
                this.fechaNacimiento = value;
            }
        }
        /// <summary>
        /// TelefonoFijo corresponde a telefono_fijo_alu
        /// </summary>
        private string telefonoFijo;
        public string TelefonoFijo
        {
            get
            {
                return this.telefonoFijo;
            }

            set
            {
                this.telefonoFijo = value;
            }
        }
        /// <summary>
        /// TelefonoMovil corresponde a telefono_movil_alu
        /// </summary>
        private string telefonoMovil;
        public string TelefonoMovil
        {
            get
            {
                return this.telefonoMovil;
            }

            set
            {
                this.telefonoMovil = value;
            }
        }
        /// <summary>
        /// EstadoID corresponde a estado_alu
        /// </summary>
        private string estadoID;
        /// <summary>
        /// EstadoID is a string code with no check on its contents.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }

            set
            {
                this.estadoID = value;
            }
        }
        /// <summary>
        /// Email corresponde a email_alu
        /// </summary>
        private string email;
        /// <summary>
        /// Email and EmailInstitucional are separate strings; neither is validated as an address or
        /// copied into the other.
        /// </summary>
        public string Email
        {
            get
            {
                return this.email;
            }

            set
            {
                this.email = value;
            }
        }
        /// <summary>
        /// EmailInstitucional corresponde a email_institucional_alu
        /// </summary>
        private string emailInstitucional;
        public string EmailInstitucional
        {
            get
            {
                return this.emailInstitucional;
            }

            set
            {
                this.emailInstitucional = value;
            }
        }
        /// <summary>
        /// EmpresaID corresponde a empresa_id_alu
        /// </summary>
        private string empresaID;
        /// <summary>
        /// EmpresaID is a string, while SucursalID and SucursalIDRegistro are shorts, so company
        /// and branch identifiers are not of the same type.
        /// </summary>
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }

            set
            {
                this.empresaID = value;
            }
        }
        /// <summary>
        /// SucursalID corresponde a sucursal_id_alu
        /// </summary>
        private short sucursalID;
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }

            set
            {
                this.sucursalID = value;
            }
        }
        /// <summary>
        /// SucursalIDRegistro corresponde a sucursal_id_registro_alu
        /// </summary>
        private short sucursalIDRegistro;
        /// <summary>
        /// SucursalIDRegistro is kept apart from SucursalID. Both are shorts limited to -32768 to
        /// 32767 and both read 0 when unset, so the two can differ or coincide freely.
        /// </summary>
        public short SucursalIDRegistro
        {
            get
            {
                return this.sucursalIDRegistro;
            }

            set
            {
                this.sucursalIDRegistro = value;
            }
        }
        /// <summary>
        /// Discapacidad corresponde a discapacidad_alu
        /// </summary>
        private bool discapacidad;
        /// <summary>
        /// As a bool, Discapacidad has no unknown state: an unset value reads false, the same as an
        /// explicit false.
        /// </summary>
        public bool Discapacidad
        {
            get
            {
                return this.discapacidad;
            }

            set
            {
                this.discapacidad = value;
            }
        }
        /// <summary>
        /// ObservacionesSalud corresponde a observaciones_salud_alu
        /// </summary>
        private string observacionesSalud;
        public string ObservacionesSalud
        {
            get
            {
                return this.observacionesSalud;
            }

            set
            {
                this.observacionesSalud = value;
            }
        }
        /// <summary>
        /// NombresCompletos corresponde a nombre_completo
        /// </summary>
        private string nombresCompletos;
        /// <summary>
        /// NombresCompletos is stored independently of ApellidoPaterno, ApellidoMaterno,
        /// PrimerNombre and SegundoNombre. It is not built from them here, so updating a name part
        /// leaves the full name unchanged.
        /// </summary>
        public string NombresCompletos
        {
            get
            {
                return this.nombresCompletos;
            }

            set
            {
                this.nombresCompletos = value;
            }
        }
        /// <summary>
        /// ApellidoPaterno corresponde a apellido_paterno_p
        /// </summary>
        private string apellidoPaterno;
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }

            set
            {
                this.apellidoPaterno = value;
            }
        }
        /// <summary>
        /// ApellidoMaterno corresponde a apellido_materno_p
        /// </summary>
        private string apellidoMaterno;
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }

            set
            {
                this.apellidoMaterno = value;
            }
        }
        /// <summary>
        /// PrimerNombre corresponde a primer_nombre_p
        /// </summary>
        private string primerNombre;
        public string PrimerNombre
        {
            get
            {
                return this.primerNombre;
            }

            set
            {
                this.primerNombre = value;
            }
        }
        /// <summary>
        /// SegundoNombre corresponde a segundo_nombre_p
        /// </summary>
        private string segundoNombre;
        public string SegundoNombre
        {
            get
            {
                return this.segundoNombre;
            }

            set
            {
                this.segundoNombre = value;
            }
        }
        /// <summary>
        /// TipoDocumento corresponde a nombre_td
        /// </summary>
        private string tipoDocumento;
        public string TipoDocumento
        {
            get
            {
                return this.tipoDocumento;
            }

            set
            {
                this.tipoDocumento = value;
            }
        }
        /// <summary>
        /// TipoInstitucionID corresponde a tipo_institucion_id_ip
        /// </summary>
        private string tipoInstitucionID;
        /// <summary>
        /// TipoInstitucionID and TipoGestionID are codes; their readable text sits in
        /// DescriTipoInstitucion and DescriTipoGestion, which are set separately.
        /// </summary>
        public string TipoInstitucionID
        {
            get
            {
                return this.tipoInstitucionID;
            }

            set
            {
                this.tipoInstitucionID = value;
            }
        }
        /// <summary>
        /// TipoGestionID corresponde a tipo_gestion_id_ip
        /// </summary>
        private string tipoGestionID;
        public string TipoGestionID
        {
            get
            {
                return this.tipoGestionID;
            }

            set
            {
                this.tipoGestionID = value;
            }
        }
        /// <summary>
        /// UbigeoInstProcedencia corresponde a ubigeo_inst_procedencia_alu
        /// </summary>
        private string ubigeoInstProcedencia;
        /// <summary>
        /// UbigeoInstProcedencia is a string kept as given, with no length or format check.
        /// </summary>
        public string UbigeoInstProcedencia
        {
            get
            {
                return this.ubigeoInstProcedencia;
            }

            set
            {
                this.ubigeoInstProcedencia = value;
            }
        }
        /// <summary>
        /// NombreInstitucion corresponde a descripcion_ip
        /// </summary>
        private string nombreInstitucion;
        public string NombreInstitucion
        {
            get
            {
                return this.nombreInstitucion;
            }

            set
            {
                this.nombreInstitucion = value;
            }
        }
        /// <summary>
        /// DescriTipoInstitucion corresponde a descri_ti
        /// </summary>
        private string descriTipoInstitucion;
        public string DescriTipoInstitucion
        {
            get
            {
                return this.descriTipoInstitucion;
            }

            set
            {
                this.descriTipoInstitucion = value;
            }
        }
        /// <summary>
        /// DescriTipoGestion corresponde a descri_tg
        /// </summary>
        private string descriTipoGestion;
        public string DescriTipoGestion
        {
            get
            {
                return this.descriTipoGestion;
            }

            set
            {
                this.descriTipoGestion = value;
            }
        }
        /// <summary>
        /// UsuarioAltaID corresponde a usuario_alta_id_alu
        /// </summary>
        private int usuarioAltaID;
        /// <summary>
        /// UsuarioAltaID is an int, and PersonaRegistradora holds a string; the class does not link
        /// one to the other.
        /// </summary>
        public int UsuarioAltaID
        {
            get
            {
                return this.usuarioAltaID;
            }

            set
            {
                this.usuarioAltaID = value;
            }
        }
        /// <summary>
        /// PersonaRegistradora corresponde a persona_registradora_alu
        /// </summary>
        private string personaRegistradora;
        public string PersonaRegistradora
        {
            get
            {
                return this.personaRegistradora;
            }

            set
            {
                this.personaRegistradora = value;
            }
        }
        /// <summary>
        /// CantVacunasCovid corresponde a cant_vacunas_covid_alu
        /// </summary>
        private byte cantVacunasCovid;
        /// <summary>
        /// CantVacunasCovid is a byte, so counts from 0 to 255 fit; an unchecked cast of a larger
        /// int wraps, e.g. 257 becomes 1.
        /// </summary>
        public byte CantVacunasCovid
        {
            get
            {
                return this.cantVacunasCovid;
            }

            set
            {
                this.cantVacunasCovid = value;
            }
        }
        /// <summary>
        /// FotoSN corresponde a foto_sn_alu
        /// </summary>
        private bool fotoSN;
        /// <summary>
        /// FotoSN is a bool only; the class holds no image data, and an unset flag reads false.
        /// </summary>
        public bool FotoSN
        {
            get
            {
                return this.fotoSN;
            }

            set
            {
                this.fotoSN = value;
            }
        }
    }
}
