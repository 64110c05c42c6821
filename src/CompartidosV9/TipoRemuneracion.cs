/*
 * The item that its selector builds from a DescripcionStG: the id and the text shown.
 */
namespace CompartidosV9
{
    public class TipoRemuneracion
    {
        public TipoRemuneracion(int id, string descripcionCompleta)
        {
            this.id = id;
            this.descripcionCompleta = descripcionCompleta;
        }

        public int id { get; set; }
        public string descripcionCompleta { get; set; }

        public override string ToString()
        {
            return descripcionCompleta;
        }
    }
}
