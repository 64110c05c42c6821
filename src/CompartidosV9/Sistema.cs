/*
 * Keeps the program's shared settings as static auto-properties of one static class, so every form
 * and routine reads and writes the same values without passing an instance around. No property has
 * an initializer, so each holds its type default until some caller assigns it: null for strings,
 * lists and FuncionarioEnSesion, 0 for ints, false for bools, and DateTime.MinValue for dates. Any
 * code that fills these values must therefore run before the code that reads them. Only Hoy and
 * LlaveEncriptacion compute their values. cargarSistema is the one method, and it takes a
 * Configuracion.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace CompartidosV9
{
    /// <summary>
    /// Being static, the class cannot be instantiated or handed to a method, and each property
    /// exists once per application domain, so a value written by one window is the value every
    /// other window sees.
    /// </summary>
    public static class Sistema
    {
        /// <summary>
        /// The three properties with the Espejo suffix have private setters, so only code inside
        /// Sistema can assign them; everywhere else they are read-only and stay null until that
        /// happens.
        /// </summary>
        public static string PassBdEspejo
        {
            
            get;
            
            private set;
            
        }
        public static string ServidorSqlEspejo
        {
            
            get;
            
            private set;
            
        }
        public static string UsuarioBaseDeDatosEspejo
        {
            
            get;
            
            private set;
            
        }
        /// <summary>
        /// As a const, this string is copied into each calling assembly at compile time, so
        /// changing it means recompiling those callers as well.
        /// </summary>
        public const string SystemName = "ELLARA-HORARIOS";
        public static string SerialWorky { get; set; }
        public static string RutaWorky { get; set; }
        public static string DireccionSitioWeb { get; set; }
        public static string CodigoAcceso { get; set; }
        public static bool LosDescuentosLosRealizaDeExtras { get; set; }
        public static bool ActivaDescuentoEnconceptos { get; set; }
        /// <summary>
        /// Until assigned, this and FechaUltimoProcesamientoDeDatos hold DateTime.MinValue, which
        /// is earlier than any real date, so a check such as "is the last run older than X" is true
        /// before they are loaded.
        /// </summary>
        public static DateTime FechaUltimaGeneracionDeDias { get; set; }
        public static bool ActivaHorariosPredictivos { get; set; }
        public static DateTime FechaUltimoProcesamientoDeDatos { get; set; }
        public static int TipoPresentismo { get; set; }
        public static bool OrdenaReportePorLegajo { get; set; }
        public static bool ActivaConceptosNuevos { get; set; }
        public static bool EsSistemaWeb { get; set; }
        public static bool ExisteActualizacionParaInstalar { get; set; }
        public static int NumeroDeCompilacionInstalada { get; set; }
        public static int NumeroDeCompilacionAInstalar { get; set; }
        /// <summary>
        /// Hoy reads the local clock on every access and drops the time of day; a read at 14:35
        /// gives that day at 00:00. Two reads on either side of midnight return different dates, so
        /// code that needs one date for a whole pass should read Hoy once and keep the value.
        /// </summary>
        public static DateTime Hoy
        {
            
            get
            {
                return DateTime.Now.Date;
            }
            
        }
        public static bool ActivaRedondeoDeMinutosEnExtras { get; set; }
        public static int TopeHorasNocturnasParaPago { get; set; }
        public static int IdEmpresaEnvioMarcas { get; set; }
        public static string CentinelaEnvioDeMarcas { get; set; }
        public static string UsuarioMarcas { get; set; }
        public static int MinutosParaBuscarPrediccionDeHorarios { get; set; }
        public static string VersionDeLaAplicacion { get; set; }
        public static int GnsExportadorH_NocturnasExtras { get; set; }
        public static bool SeMuestraVentanaDeVencimientosDeDocumentos { get; set; }
        public static bool SeMuestraVentanaDeNovedades { get; set; }
        public static bool SeMuestraPanelDeEstadoDeTerminales { get; set; }
        /// <summary>
        /// This list, Correos and CuentasParaNotificar start as null, not as empty lists, so
        /// callers must assign or null-check them before they iterate or call Add.
        /// </summary>
        public static List<Novedades> Novedades { get; set; }
        public static int CadaCuantosDiasSeNotificaVencimientoDeDocumentos { get; set; }
        public static bool ActivaControlDeDocumentosEnTerminales { get; set; }
        public static int HorasEntreNotificacionesParaTerminalesFueraDeLinea { get; set; }
        public static int MaquinaRango { get; set; }
        public static string CodGeneracionExpoGNS { get; set; }
        public static int GnsExportadorH_Nocturnas { get; set; }
        public static int GnsExportadorH_Extras { get; set; }
        public static int GnsExportadorH_Comunes { get; set; }
        public static string DireccionEmpresa { get; set; }
        public static string TelefonoEmpresa { get; set; }
        public static string CuentaInformeDeFallos { get; set; }
        public static int CantidadDeHorasAntesYDespuesDeHorariosNocturnos { get; set; }
        public static string MensajeParaInactivos { get; set; }
        public static List<Correo> Correos { get; set; }
        public static string Fix { get; set; }
        public static bool EstaHabilitadoAccesos { get; set; }
        public static int CadaCuantosMinutosSeChequeaAccesos { get; set; }
        public static int HoraNocturnaHastaQueHora { get; set; }
        public static string MaquinaSerial { get; set; }
        public static bool CifraDatosSencibles { get; set; }
        public static int PuertoCuentaCorreo { get; set; }
        public static string ServidorSmtp { get; set; }
        public static bool SslActiva { get; set; }
        public static bool ClaveABinario { get; set; }
        /// <summary>
        /// This stays null until a caller assigns it, so code that runs before the user is signed
        /// in must check for null before it reads members of the Funcionario.
        /// </summary>
        public static Funcionario FuncionarioEnSesion { get; set; }
        public static bool Cript { get; set; }
        public static bool LegajoEsCodigo { get; set; }
        public static int Version { get; set; }
        /// <summary>
        /// This property has only a getter, so callers cannot assign it, and every read returns
        /// null.
        /// </summary>
        public static string LlaveEncriptacion
        {
            get
            {
                return null;
            }
        }
        public static string ServidorSql { get; set; }
        public static bool DescuentaExesoDeDescansos { get; set; }
        public static bool RestaMinutosDeParoDePresentismo { get; set; }
        public static string Centinela { get; set; }
        public static bool ActivaNotificacionesPorCorreoElectronico { get; set; }
        public static int DesdeQueHoraSeAgregaMediaHoraTrabajoDeCorrido { get; set; }
        public static string PassBd { get; set; }
        public static string UsuarioBaseDeDatos { get; set; }
        public static string NombreBaseDeDatos { get; set; }
        public static string RutaReportes { get; set; }
        public static bool TomaEnCuentaSegundosParaMarcas { get; set; }
        public static int PagarMinutosSalida { get; set; }
        public static int MinutosQueNoPagaDeEntrada { get; set; }
        public static List<string> CuentasParaNotificar { get; set; }
        public static string ClaveCorreo { get; set; }
        public static string CuentaDeCorreoConfigurada { get; set; }
        public static int MesesParaAvisarAlarmaDocumentos { get; set; }
        public static int ToleranciaParaPresentismo { get; set; }
        public static int MarcadorQuincena { get; set; }
        public static int LargoImpresion { get; set; }
        public static string NombreEmpresa { get; set; }
        public static int Redondeo { get; set; }
        public static int HoraNocurnaAPartir { get; set; }
        public static string Maquina { get; set; }
        public static int HastaCuandoSePagaMediaHora { get; set; }
        public static int GnsExportadorH_ExtrEspeciales { get; set; }
        public static int GnsExportadorH_DescansoTrabajados { get; set; }
        public static bool ContabilizaExtrasDespuesDeLaSalida { get; set; }
        public static bool ActivaPrediccionDeLibres { get; set; }
        public static bool RedondeaHorasDescontadas { get; set; }

        /// <summary>
        /// The Configuracion instance is the method's only input and it returns nothing; no member
        /// of this class calls it, so the caller decides when it runs relative to reads of the
        /// properties above.
        /// </summary>
        public static void cargarSistema(Configuracion config)
        {
            ServidorSql = config.ServidorSql;
            NombreBaseDeDatos = config.NombreBaseDeDatos;
            UsuarioBaseDeDatos = config.UsuarioBaseDeDatos;
            PassBd = config.PassBd;
        }
    }
}
