/*
 * Lists deduction types (TipoDescuento) from HelperBD in a drop-down-only combo box and lets the
 * user select one by typing a prefix of its ID or Descripcion. cargarDatos must run first, because
 * it fills both the box and tiposDescuento. getTodos and seEncuentraEsteNombre read
 * tiposDescuento, which keeps every loaded type even when the box shows only the ones whose
 * Grabado is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using CompartidosV9;
using BaseDeDatosV9;



namespace ControlesParticulares
{
    public class ControlLiquidacion : ComboBox
    {
        /// <summary>
        /// Unfiltered result of the last cargarDatos call; null until the first call.
        /// </summary>
        List<TipoDescuento> tiposDescuento;
        #region Constructores
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            this.DropDownStyle = ComboBoxStyle.DropDownList;
            
        }


        public ControlLiquidacion()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor wires the prefix search; both constructors set the DropDownList
        /// style through InitializeComponent.
        /// </summary>
        public ControlLiquidacion(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(crt_KeyPress);
        }
        #endregion

        #region Capturar teclas
        /// <summary>
        /// Same prefix search as the other selectors: the text before the caret plus the typed
        /// character is compared case-insensitively with ID and Descripcion, and the earliest match
        /// is selected; letters are swallowed and every key is marked handled.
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
                if (this.Items[i] is TipoDescuento)
                {
                    TipoDescuento r = (TipoDescuento)this.Items[i];

                    if (r.ID.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.Descripcion.ToString().ToUpper().StartsWith(texto.ToUpper()))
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

            e.Handled = true;
        }
        #endregion

        #region Metodos publicos
        public TipoDescuento TipoDescuentoSeleccionado
        {
            get
            {
                return (this.SelectedItem != null && this.SelectedItem is TipoDescuento) ? (TipoDescuento)this.SelectedItem : null;
            }
            // A null value or an unmatched ID leaves the selection as it was; every item is cast
            // to TipoDescuento, which cargarDatos guarantees.
            set
            {
                if (value != null)
                {
                    foreach (object p in this.Items)
                    {
                        if (((TipoDescuento)p).ID == value.ID)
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
        /// soloActivos limits the box to types whose Grabado is true, while tiposDescuento still gets
        /// the whole list; the box is cleared first, so a repeated call replaces the items rather than
        /// appending them.
        /// </summary>
        public void cargarDatos(bool soloActivos)
        {
            HelperBD bd = new HelperBD();
            this.Items.Clear();
            this.tiposDescuento = bd.getTipoDescuentos();
            IEnumerable<TipoDescuento> busq = this.tiposDescuento;

            if (soloActivos)
                busq =
                    from TipoDescuento tipo in this.tiposDescuento
                    where tipo.Grabado == true
                    select tipo;

            foreach (TipoDescuento t in busq)
                this.Items.Add(t);
        }

        public List<TipoDescuento> getTodos
        {
            get
            {
                return this.tiposDescuento;
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on Descripcion against the full loaded list, not only the
        /// visible items; returns the first match or null, and needs cargarDatos to have set
        /// tiposDescuento.
        /// </summary>
        public TipoDescuento seEncuentraEsteNombre(string nombre)
        {
            var busca = from TipoDescuento td in this.tiposDescuento
                        where td.Descripcion == nombre
                        select td;

            return busca.Count() > 0 ? busca.First() : null;
        }
        #endregion

    }
}
