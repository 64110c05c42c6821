/*
 * A TextBox that takes digits only; Backspace and the other control keys still work.
 */
using System;
using System.Windows.Forms;

namespace Consola.Controles
{
    public class ControlSoloNumeros : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
