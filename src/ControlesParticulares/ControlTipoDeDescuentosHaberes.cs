/*
 * Lists administrations (Administracion) from HelperBD in a drop-down-only combo box and selects
 * one when the user types a prefix of its ID, Descripcion or DescripcionTipoDescuento. cargarDatos
 * loads the list into administraciones and into the box, Administraciones exposes that list, and
 * AdministracionSeleccionada reads or sets the choice by ID.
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
    public class ControlTipoDeDescuentosHaberes : ComboBox
    {
        #region Constructores
        private IContainer components;
        /// <summary>
        /// List from the last cargarDatos call; null before the first one.
        /// </summary>
        List<Administracion> administraciones;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
           
        }

        public ControlTipoDeDescuentosHaberes()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor wires the prefix search; both constructors set DropDownList style.
        /// </summary>
        public ControlTipoDeDescuentosHaberes(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(crt_KeyPress);
        }
        #endregion

        #region Capturar teclas
        /// <summary>
        /// Builds the prefix from the text before the caret plus the typed character, then selects
        /// the earliest Administracion matching it; letter keys are swallowed before the search.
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
                if (this.Items[i] is Administracion)
                {
                    Administracion r = (Administracion)this.Items[i];

                    // Three fields are tried per item, all case-insensitively, and an item
                    // matching any one of them counts.
                    if (r.ID.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.Descripcion.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.DescripcionTipoDescuento.ToUpper().StartsWith(texto.ToUpper()))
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

            // The key is always consumed, leaving the selection as the only way the text changes.
            e.Handled = true;
        }
        #endregion

        #region Metodos publicos
        public Administracion AdministracionSeleccionada
        {
            get
            {
                return (this.SelectedItem != null && this.SelectedItem is Administracion) ? (Administracion)this.SelectedItem : null;
            }
            // A null value or an unmatched ID leaves the selection as it was; each item is cast to
            // Administracion, which cargarDatos guarantees.
            set
            {
                if (value != null)
                {
                    foreach (object p in this.Items)
                    {
                        if (((Administracion)p).ID == value.ID)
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
            this.administraciones = bd.getAdministraciones();
            foreach (Administracion l in this.administraciones)
                this.Items.Add(l);
        }

        public List<Administracion> Administraciones
        {
            get
            {
                return this.administraciones;
            }
        }
        #endregion

    }
}
