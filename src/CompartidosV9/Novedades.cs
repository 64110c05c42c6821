/*
 * Type of a Sistema property; no member of it is used yet.
 */
namespace CompartidosV9
{
    public class Novedades
    {
    }
}
