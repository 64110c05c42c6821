/*
 * A deduction type read by HelperBD.getTipoDescuentos; the selector shows its Descripcion.
 */
namespace CompartidosV9
{
    public class TipoDescuento
    {
        public int ID { get; set; }
        public string Descripcion { get; set; }
        public bool Grabado { get; set; }

        public override string ToString()
        {
            return Descripcion;
        }
    }
}
