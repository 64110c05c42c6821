/*
 * An administration read by HelperBD.getAdministraciones, with the Descripcion of its
 * TipoDescuento; the selector shows its Descripcion.
 */
namespace CompartidosV9
{
    public class Administracion
    {
        public int ID { get; set; }
        public string Descripcion { get; set; }
        public string DescripcionTipoDescuento { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
