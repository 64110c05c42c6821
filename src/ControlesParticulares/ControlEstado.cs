/*
 * Lists states (Estado) from HelperBD in a drop-down-only combo box and selects one when the user
 * types a prefix of its ID, Nombre or CodigoAfip. cargarDatos clears the box and refills it from
 * the database, keeping the same list in estados for the Estados property, which is null until the
 * first load. EstadoSeleccionado reads or sets the choice by ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using CompartidosV9;
using BaseDeDatosV9;

namespace ControlesParticulares
{
    public class ControlEstado : ComboBox
    {
        private IContainer components;
        List<Estado> estados;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ControlEstado()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor wires the prefix search; the parameterless one keeps the default
        /// typing behaviour of a DropDownList box.
        /// </summary>
        public ControlEstado(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(crt_KeyPress);
        }

        #region Capturar teclas
        /// <summary>
        /// Builds the prefix from the text before the caret plus the typed character and selects
        /// the earliest matching Estado; letters are swallowed before the search runs.
        /// </summary>
        public void crt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) &&
                Char.IsLetter(e.KeyChar) &&
                !Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            char pregunta = e.KeyChar;

            string texto = this.Text.Substring(0, this.SelectionStart) + (!Char.IsControl(pregunta) ? pregunta.ToString() : String.Empty);
            int seleccionado = -1;
            
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (this.Items[i] is Estado)
                {
                    Estado r = (Estado)this.Items[i];

                    // An entry is a candidate only if the first character of its ID text, or
                    // failing that the second, parses to a digit above zero; ID 12 qualifies on
                    // its first character alone, which skips the second parse, and a one-character
                    // ID such as 0 has no second to parse. Candidates then match on ID, Nombre or
                    // CodigoAfip, case-insensitively.
                    if ((int.Parse(r.ID.ToString().ToUpper().Substring (0, 1)) > 0 ||
                         (r.ID.ToString().Length > 1 && int.Parse(r.ID.ToString().ToUpper().Substring(1, 1)) > 0)) && (r.ID.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.Nombre.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.CodigoAfip.ToString().ToUpper().StartsWith(texto.ToUpper())))
                    {
                        if (seleccionado == -1)
                        {
                            seleccionado = i;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            
            if (seleccionado > -1)
                this.SelectedIndex = seleccionado;

            // The key is always consumed, so the text changes only through the selection above.
            e.Handled = true;
        }
        #endregion

        #region Metodos publicos
        public Estado EstadoSeleccionado
        {
            get
            {
                return (this.SelectedItem != null && this.SelectedItem is Estado) ? (Estado)this.SelectedItem : null;
            }
            // A null value or an ID not present in Items leaves the selection unchanged.
            set
            {
                if (value != null)
                {
                    foreach (object p in this.Items)
                    {
                        if (((Estado)p).ID == value.ID)
                        {
                            this.SelectedItem = p;
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region metodos publicos

        /// <summary>
        /// Items is cleared before reloading, so calling this again replaces the list instead of
        /// duplicating it.
        /// </summary>
        public void cargarDatos()
        {
            HelperBD bd = new HelperBD();
            this.Items.Clear();
            this.estados = bd.getEstados();
            foreach (Estado e in this.estados)
                this.Items.Add(e);
        }

        public List<Estado> Estados
        {
            get
            {
                return this.estados;
            }
        }
        #endregion
    }
}
