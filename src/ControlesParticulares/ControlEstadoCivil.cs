/*
 * A ComboBox of marital statuses that loads from shared data and moves through its entries by
 * typed letter. InitializeComponent hooks Leave, which restores the DropDown style. cargarDatos
 * runs only under a valid licence. It turns each DescripcionStG from "SFEstadoCivilStG" into an
 * EstadoCivil made from its id and its Decimal valor text, then binds that list.
 * EstadoSeleccionado casts SelectedItem for callers, and crt_KeyPress steps through the bound
 * Items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControladoraV9;
using CompartidosV9;

namespace ControlesParticulares
{
    public class ControlEstadoCivil : ComboBox
    {

        private IContainer components;

        /// <summary>
        /// Rebuilt on each successful load and bound as DataSource; it stays null until then.
        /// </summary>
        private List<EstadoCivil> estadoCivil = null;
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlEstadoCivil
            // 
            this.Leave += new System.EventHandler(this.ControlEstadoCivil_Leave);
            this.ResumeLayout(false);

        }

        public ControlEstadoCivil()
        {
            InitializeComponent();
            if (LicenciaV9.ControladoraLicencia.validarLicencia(false))
            {
                cargarDatos();
            }
            // KeyPress is hooked whether or not data loaded.
            KeyPress += crt_KeyPress;

        }

        public ControlEstadoCivil(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            // The licence is still enforced, because cargarDatos checks it before touching Items.
            cargarDatos();
            KeyPress += crt_KeyPress;

        }

        private void ControlEstadoCivil_Leave(object sender, EventArgs e)
        {
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Picks the next item after the current one whose first character equals the upper-cased
        /// key, wrapping to index 0. With CASADO, SOLTERO, SEPARADO and SOLTERO selected, s gives
        /// SEPARADO, and a further s wraps to SOLTERO.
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
                        tempSelectedIndex = 99999999;
                    }
                }
                if (boolSelectionFound == false)
                {
                    // The wrap-around scans only up to the unchanged selection, so the current
                    // entry counts last.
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

                // Whitespace is consumed as well as letters.
                e.Handled = true;
            }
        }

        public EstadoCivil EstadoSeleccionado
        {
            get
            {
                // Yields null when there is no selection.
                return (EstadoCivil)this.SelectedItem;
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

                // Any exception from the fetch or the cast lands in the empty catch, leaving the
                // combo empty.
                List<DescripcionStG> lista = (List<DescripcionStG>)Compartidos.controladora.getListaC("SFEstadoCivilStG");
                estadoCivil = new List<EstadoCivil>();
                foreach (DescripcionStG ds in lista)
                {
                    // The text is the Decimal form of valor, paired with the entry's id.
                    estadoCivil.Add(new EstadoCivil(ds.id, ds.valor.ToString()));

                }

                DataSource = estadoCivil;
                DisplayMember = "descripcionCompleta";
                ValueMember = "id";
                // This would throw on an empty list; the catch absorbs it.
                SelectedIndex = 0;
            }
            catch
            {
            }

        }

    }
}
