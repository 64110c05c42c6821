/*
 * Example: loads the settings, then shows the eight selectors on one form. The four that read
 * HelperBD are loaded here; the four behind the licence check load themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using CompartidosV9;
using ControlesParticulares;

namespace EjemploControles
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Sistema must be loaded before any cargarDatos call below, because HelperBD rebuilds
            // its connection string from Sistema on every query.
            using (FileStream archivo = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuracion.xml")))
                Sistema.cargarSistema((Configuracion)new XmlSerializer(typeof(Configuracion)).Deserialize(archivo));

            Container contenedor = new Container();
            // All eight selectors share one Container, as in the tests.
            CrtRelojRegistrado relojes = new CrtRelojRegistrado(contenedor);
            ControlEstado estados = new ControlEstado(contenedor);
            ControlLiquidacion tiposDescuento = new ControlLiquidacion(contenedor);
            ControlTipoDeDescuentosHaberes administraciones = new ControlTipoDeDescuentosHaberes(contenedor);
            // As RelojesSeCarganConSusEntradasYSeBuscanPorPrefijo shows, false loads the clocks
            // without CredencialFormulario, after three entries (998, 999, 0) that no row
            // supplies.
            relojes.cargarDatos(false);
            estados.cargarDatos();
            // With false every TipoDescuento is listed; true would keep only those with Grabado
            // set.
            tiposDescuento.cargarDatos(false);
            administraciones.cargarDatos();

            // The last four are only constructed here;
            // SelectoresConLicenciaQuedanVaciosAunqueHayaFilas finds them with no items even when
            // their tables have rows.
            Control[] selectores = { relojes, estados, tiposDescuento, administraciones,
                new ControlCargoFuncionario(contenedor), new ControlEstadoCivil(contenedor),
                new ControlSeccion(contenedor), new ControlTipoRemuneracion(contenedor) };
            // Each row is 32 pixels high, so with eight selectors the client area is 20 + 32 × 8 =
            // 276 pixels tall.
            Form formulario = new Form { Text = "ControlesParticulares", ClientSize = new Size(520, 20 + 32 * selectores.Length) };
            for (int i = 0; i < selectores.Length; i++)
            {
                // Each label sits 3 pixels below its selector's top (13 against 10) to line up
                // with the selector's text; the selectors span x 230 to 510, inside the 520 width.
                formulario.Controls.Add(new Label { Text = selectores[i].GetType().Name, Location = new Point(10, 13 + 32 * i), AutoSize = true });
                selectores[i].SetBounds(230, 10 + 32 * i, 280, 21);
                formulario.Controls.Add(selectores[i]);
            }
            Application.Run(formulario);
        }
    }
}
