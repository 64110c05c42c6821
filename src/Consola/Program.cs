/*
 * The start of the desktop program: it runs the Liquidacion screen.
 */
using System;
using System.Windows.Forms;

using Consola.Funcionarios;

namespace Consola
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Liquidacion());
        }
    }
}
