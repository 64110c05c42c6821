/*
 * Hands the shared lists to the screens by name, read through HelperBD; an unknown name gives
 * null.
 */
using BaseDeDatosV9;

namespace ControladoraV9
{
    public class Controladora
    {
        public object getListaC(string nombre)
        {
            HelperBD bd = new HelperBD();
            switch (nombre)
            {
                case "SFCargoS":
                    return bd.getCargos();
                case "SFSeccionS":
                    return bd.getSecciones();
                case "SFEstadoCivilStG":
                    return bd.getEstadosCiviles();
                case "SFTDescripcionS":
                    return bd.getTiposRemuneracion();
                default:
                    return null;
            }
        }
    }
}
