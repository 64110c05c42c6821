/*
 * Stand-in for the product's licence check, whose server is not part of this code: it always
 * refuses, so whatever runs behind it never runs.
 */
namespace LicenciaV9
{
    public static class ControladoraLicencia
    {
        public static bool validarLicencia(bool mostrarMensaje)
        {
            return false;
        }
    }
}
