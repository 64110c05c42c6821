/*
 * A ComboBox of pay types built from shared business data, where typing a letter moves to the next
 * entry that starts with it. Each constructor runs InitializeComponent, which hooks the Leave
 * handler, and then cargarDatos. cargarDatos checks the licence, fetches the "SFTDescripcionS"
 * list from Compartidos.controladora, wraps each entry as a TipoRemuneracion and binds the result
 * as DataSource. crt_KeyPress works on whatever Items that binding produced, and
 * TipoRemuneracionSeleccionado reads and writes the selection through SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ControladoraV9;
using CompartidosV9;

namespace ControlesParticulares
{
    public class ControlTipoRemuneracion : ComboBox
    {

        private IContainer components;

        /// <summary>
        /// Built fresh on every successful cargarDatos call and bound as DataSource, so it holds
        /// exactly the entries shown; it stays null until a load gets that far.
        /// </summary>
        private List<TipoRemuneracion> tipoRemuneracion = null;
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlTipoRemuneracion
            // 
            this.Leave += new System.EventHandler(this.ControlTipoRemuneracion_Leave);
            this.ResumeLayout(false);

        }

        public ControlTipoRemuneracion()
        {
            InitializeComponent();
            // Data loads only under a valid licence, but the KeyPress handler is attached either
            // way.
            if (LicenciaV9.ControladoraLicencia.validarLicencia(false))
            {
                cargarDatos();
            }
            KeyPress += crt_KeyPress;

        }

        public ControlTipoRemuneracion(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            // There is no licence check here, but cargarDatos returns at once when the licence is
            // not valid.
            cargarDatos();
            KeyPress += crt_KeyPress;

        }

        private void ControlTipoRemuneracion_Leave(object sender, EventArgs e)
        {
            // Whenever focus leaves, the style is set back to DropDown, the editable text-box
            // variant.
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        /// <summary>
        /// Searches forward from the current selection for the next item whose first character
        /// equals the upper-cased key, then wraps to the start. Example: with items ANUAL, BASE,
        /// BONO and BASE selected, pressing b selects BONO; pressing b again finds nothing after
        /// index 2, so the wrap-around selects BASE.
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
                    // Matching uses the item's ToString() and is case-sensitive against the
                    // upper-cased key, so an item beginning with a lower-case letter is never
                    // matched.
                    if (Items[tempSelectedIndex].ToString().Substring(0, 1) == ch.ToString())
                    {
                        SelectedIndex = tempSelectedIndex;
                        boolSelectionFound = true;
                        // Pushing the index past Items.Count ends the loop after the first match.
                        tempSelectedIndex = 99999999;
                    }
                }
                if (boolSelectionFound == false)
                {
                    // The wrap-around stops before the current selection, so a match that is
                    // already selected leaves the selection as it is.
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

                // Letters and whitespace are marked handled whether or not a match was found, so
                // they never reach the edit text; other keys keep their default handling.
                e.Handled = true;
            }
        }

        public TipoRemuneracion TipoRemuneracionSeleccionado
        {
            get
            {
                return (TipoRemuneracion)this.SelectedItem;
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
                // The result is cast straight to List<DescripcionStG>; a wrong type or a failed
                // fetch throws into the empty catch, leaving the combo unbound.
                List<DescripcionStG> lista = (List<DescripcionStG>)Compartidos.controladora.getListaC("SFTDescripcionS");
                tipoRemuneracion = new List<TipoRemuneracion>();
                foreach (DescripcionStG ds in lista)
                {
                    // The string form of each entry's Decimal valor becomes the text stored
                    // alongside the id.
                    tipoRemuneracion.Add(new TipoRemuneracion(ds.id, ds.valor.ToString()));

                }
                

                DataSource = tipoRemuneracion;
                DisplayMember = "descripcionCompleta";
                ValueMember = "id";
                // Selects the first entry; with an empty list this throws, and the catch leaves
                // nothing selected.
                SelectedIndex = 0;
            }
            catch
            {
            }

        }

    }
}
