/*
 * A row of the list that Controladora.getListaC returns; ToString gives the text that the
 * selector shows and that its first-letter search reads.
 */
namespace CompartidosV9
{
    public class Seccion
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public string descripcionCompleta { get { return descripcion; } }

        public override string ToString()
        {
            return descripcionCompleta;
        }
    }
}
