/*
 * A ComboBox of job positions loaded from shared data, with first-letter keyboard navigation. The
 * default constructor checks the licence before calling cargarDatos; the container constructor
 * relies on cargarDatos returning early without one. cargarDatos binds the "SFCargoS" list
 * directly as DataSource. Cargos shares that same list instance, and CargoSeleccionado casts
 * SelectedItem. Leave resets the style to DropDown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControladoraV9;
using CompartidosV9;

namespace ControlesParticulares
{
    public class ControlCargoFuncionario : ComboBox
    {
        private IContainer components;

        /// <summary>
        /// The bound list itself, exposed through Cargos; it stays null until a fetch succeeds.
        /// </summary>
        private List<CargoFuncionario> cargos = null;
        public ControlCargoFuncionario()
        {
            InitializeComponent();
            if (LicenciaV9.ControladoraLicencia.validarLicencia(false))
            {
                cargarDatos();
            }
            KeyPress += crt_KeyPress;
        }
        public ControlCargoFuncionario(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            cargarDatos();
            KeyPress += crt_KeyPress;

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlCargoFuncionario
            // 
            this.Leave += new System.EventHandler(this.ControlCargoFuncionario_Leave);
            this.ResumeLayout(false);

        }

        private void ControlCargoFuncionario_Leave(object sender, EventArgs e)
        {
            // Restores the editable drop-down style on every exit.
            DropDownStyle = ComboBoxStyle.DropDown;
        }
        /// <summary>
        /// Searches forward from the current selection for the first item whose ToString() starts
        /// with the upper-cased key, then from the top. With ANALISTA, AYUDANTE, BODEGUERO and
        /// BODEGUERO selected, pressing a selects ANALISTA.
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
                    if (Items[tempSelectedIndex].ToString().Substring(0, 1) == ch.ToString())
                    {
                        SelectedIndex = tempSelectedIndex;
                        boolSelectionFound = true;
                        // The sentinel value stops the loop once a match is found.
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

                // A letter or whitespace is swallowed even when no item matches.
                e.Handled = true;
            }
        }
        public CargoFuncionario CargoSeleccionado
        {
            get
            {
                // Null when nothing is selected.
                return (CargoFuncionario)this.SelectedItem;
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
            DataSource = null;
            Items.Clear();
            try
            {
                // Cast directly from the shared fetch; a failure or a wrong type falls to the
                // empty catch.
                cargos = (List<CargoFuncionario>)Compartidos.controladora.getListaC("SFCargoS");

                DataSource = cargos;
                DisplayMember = "descripcionCompleta";
                ValueMember = "id";
                // The first position is selected; with an empty list this throws and is swallowed.
                SelectedIndex = 0;
            }
            catch
            {
            }
        }


        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the same instance that is bound as DataSource, not a copy.
        /// </summary>
        public List<CargoFuncionario> Cargos { get { return cargos; } }

    }
}
