/*
 * The base form of the program's screens.
 */
using System.Windows.Forms;

namespace Consola
{
    public class Plantilla : Form
    {
    }
}
