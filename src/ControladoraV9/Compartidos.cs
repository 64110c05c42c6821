/*
 * The Controladora that every screen shares.
 */
namespace ControladoraV9
{
    public static class Compartidos
    {
        public static Controladora controladora = new Controladora();
    }
}
