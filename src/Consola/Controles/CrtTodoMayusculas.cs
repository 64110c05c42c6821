/*
 * A TextBox whose text is upper case.
 */
using System.Windows.Forms;

namespace Consola.Controles
{
    public class CrtTodoMayusculas : TextBox
    {
        public CrtTodoMayusculas()
        {
            CharacterCasing = CharacterCasing.Upper;
        }
    }
}
