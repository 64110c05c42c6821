/*
 * A row of the estado civil and tipo de remuneracion lists: an id and its Decimal valor.
 */
namespace CompartidosV9
{
    public class DescripcionStG
    {
        public int id { get; set; }
        public decimal valor { get; set; }
    }
}
