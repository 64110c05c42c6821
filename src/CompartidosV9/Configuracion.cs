/*
 * The settings that Sistema.cargarSistema copies, read from Configuracion.xml with XmlSerializer.
 */
namespace CompartidosV9
{
    public class Configuracion
    {
        public string ServidorSql { get; set; }
        public string NombreBaseDeDatos { get; set; }
        public string UsuarioBaseDeDatos { get; set; }
        public string PassBd { get; set; }
    }
}
