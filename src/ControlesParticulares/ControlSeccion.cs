/*
 * A ComboBox of company sections that jumps between entries as letters are typed. Both
 * constructors check the licence before calling cargarDatos. cargarDatos binds the list returned
 * for "SFSeccionS" directly as DataSource, with no wrapping step. Secciones exposes that same list
 * instance to callers, and SeccionSeleccionada exposes the current item. crt_KeyPress searches the
 * bound Items by first letter, wrapping around to the top.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControladoraV9;
using CompartidosV9;

namespace ControlesParticulares
{
    public class ControlSeccion : ComboBox
    {

        private IContainer components;

        /// <summary>
        /// The very object used as DataSource, shared as-is through Secciones; it stays null until
        /// a fetch succeeds.
        /// </summary>
        private List<Seccion> secciones = null;
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlSeccion
            // 
            this.Leave += new System.EventHandler(this.ControlSeccion_Leave);
            this.ResumeLayout(false);

        }

        public ControlSeccion()
        {
            InitializeComponent();

            if (LicenciaV9.ControladoraLicencia.validarLicencia(false))
            {
                cargarDatos();
            }
            KeyPress += crt_KeyPress;

        }

        public ControlSeccion(IContainer container)
        {
            container.Add(this);

            InitializeComponent();

            // Unlike the default constructor's caller pattern elsewhere, this constructor also
            // requires a valid licence before loading.
            if (LicenciaV9.ControladoraLicencia.validarLicencia(false))
            {
                cargarDatos();
            }
            KeyPress += crt_KeyPress;

        }

        private void ControlSeccion_Leave(object sender, EventArgs e)
        {
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Forward-then-wrap search by first character: with DOCENCIA, DIRECCION, CAJA and DOCENCIA
        /// selected, pressing d selects DIRECCION, and a second d wraps back to DOCENCIA.
        /// </summary>
        public void crt_KeyPress(object sender, KeyPressEventArgs e)
        {

            int tempSelectedIndex = SelectedIndex;
            bool boolSelectionFound = false;

            char ch;

            if (Char.IsLetter(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                ch = Char.ToUpper(e.KeyChar);
                for (tempSelectedIndex = tempSelectedIndex + 1; tempSelectedIndex < Items.Count; tempSelectedIndex++)
                {
                    // Each item's ToString() is compared case-sensitively against the upper-cased
                    // key.
                    if (Items[tempSelectedIndex].ToString().Substring(0, 1) == ch.ToString())
                    {
                        SelectedIndex = tempSelectedIndex;
                        boolSelectionFound = true;
                        // The oversized value ends the loop after the first hit.
                        tempSelectedIndex = 99999999;
                    }
                }
                if (boolSelectionFound == false)
                {
                    for (tempSelectedIndex = 0; tempSelectedIndex < SelectedIndex; tempSelectedIndex++)
                    {
                        if (Items[tempSelectedIndex].ToString().Substring(0, 1) == ch.ToString())
                        {
                            SelectedIndex = tempSelectedIndex;
                            boolSelectionFound = true;
                            tempSelectedIndex = 99999999;
                        }
                    }
                }

                // Letters and whitespace are always consumed, so they never edit the text; other
                // characters pass through.
                e.Handled = true;
            }
        }

        public Seccion SeccionSeleccionada
        {
            get
            {
                // Returns null when nothing is selected.
                return (Seccion)this.SelectedItem;
            }
            set
            {
                this.SelectedItem = value;
            }
        }

        public void cargarDatos()
        {
            if (LicenciaV9.ControladoraLicencia.validarLicencia(false) == false)
            {
                return;
            }

            // These values are overwritten below once the data is bound, so "descripcionCompleta"
            // is the member that stays in effect.
            DisplayMember = "descripcion";
            ValueMember = "id";
            DataSource = null;
            // The DataSource is cleared before Items is emptied.
            Items.Clear();
            try
            {
                 // The fetched list is cast directly and kept by reference, so later changes to it
                 // are visible through both the binding and Secciones.
                 secciones = (List<Seccion>)Compartidos.controladora.getListaC("SFSeccionS");

               

                DataSource = secciones;
                DisplayMember = "descripcionCompleta";
                ValueMember = "id";
                // An empty list makes this assignment throw, and the empty catch swallows it.
                SelectedIndex = 0;
            }
            catch
            {
            }

        }

        public List<Seccion> Secciones { get { return secciones; } }

    }
}
