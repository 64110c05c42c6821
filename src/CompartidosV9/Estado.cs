/*
 * A state read by HelperBD.getEstados; the selector shows its Nombre.
 */
namespace CompartidosV9
{
    public class Estado
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string CodigoAfip { get; set; }

        public override string ToString()
        {
            return Nombre;
        }
    }
}
