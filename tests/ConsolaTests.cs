/*
 * Tests the Consola screen and its two input fields without a database. One test counts the
 * controls that Liquidacion builds and checks the form is disposed. The other two type text
 * through Teclear, which sends each character through the TextBox's real message handling, so both
 * the KeyPress filter and CharacterCasing apply.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using Consola.Controles;
using Consola.Funcionarios;
using Microsoft.VisualBasic.PowerPacks;

namespace Tests
{
    public class ConsolaTests
    {
        /// <summary>
        /// Types each character as the window system delivers it: a WM_CHAR message to the
        /// control's WndProc.
        /// </summary>
        static void Teclear(TextBox campo, string texto)
        {
            // WndProc is protected, so it is fetched by reflection; reading campo.Handle creates
            // the window handle that the message needs.
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char tecla in texto)
                wndProc.Invoke(campo, new object[] { Message.Create(campo.Handle, 0x0102, (IntPtr)tecla, IntPtr.Zero) });
        }

        [Fact]
        public void LiquidacionCreaSusCampos()
        {
            Liquidacion pantalla = new Liquidacion();
            using (pantalla)
            {
                // Controls lists only direct children, and CrtTodoMayusculas does not derive from
                // ControlSoloNumeros, so the two counts do not overlap.
                Assert.Equal(9, pantalla.Controls.OfType<ControlSoloNumeros>().Count());
                Assert.Equal(8, pantalla.Controls.OfType<CrtTodoMayusculas>().Count());
                Assert.Equal(12, pantalla.Controls.OfType<Label>().Count());
                Assert.Equal(19, pantalla.Controls.OfType<ShapeContainer>().Single().Shapes.Count);
            }
            Assert.True(pantalla.IsDisposed);
        }

        [Fact]
        public void CampoNumericoRechazaLetrasYAceptaBorrar()
        {
            using (ControlSoloNumeros campo = new ControlSoloNumeros())
            {
                // The characters 'a', '-' and 'b' are rejected as non-digits, while the backspace
                // passes as a control character and deletes the 3, so 1, 2, 3, backspace, 4 leaves
                // 124.
                Teclear(campo, "1a2-b3\b4");
                Assert.Equal("124", campo.Text);
            }
        }

        [Fact]
        public void CampoMayusculasPasaATextoEnMayusculas()
        {
            using (CrtTodoMayusculas campo = new CrtTodoMayusculas())
            {
                // Each lower-case letter is converted as it arrives, and the space and the already
                // upper-case Ñ pass unchanged.
                Teclear(campo, "hola Ñandu");
                Assert.Equal("HOLA ÑANDU", campo.Text);
            }
        }
    }
}
