/*
 * Fills a combo box with time clock (Reloj) records read through HelperBD. Depending on the loader
 * used, the records may be preceded by synthetic entries with IDs 998, 999 and 0, and the user can
 * jump to an entry by typing a prefix of its ID or Nombre. One of the two loaders must run before
 * anything can be selected, since Items starts empty, and each loader replaces relojesRegistrados
 * with the list it fetched. RelojSeleccionado reads and sets the choice by matching IDs against
 * the loaded items, while the lookup helpers query the database directly without touching the box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using CompartidosV9;
using BaseDeDatosV9;

namespace ControlesParticulares
{
    public class CrtRelojRegistrado : ComboBox
    {
        private IContainer components;
        /// <summary>
        /// Full list from the last load, including clocks that the load's filters kept out of
        /// Items; it is replaced on every load.
        /// </summary>
        private List<Reloj> relojesRegistrados;
        
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public CrtRelojRegistrado()
            : base()
        {
           
        }

        /// <summary>
        /// Only this constructor runs InitializeComponent and wires the prefix search; the
        /// parameterless one leaves typing to the default ComboBox behaviour.
        /// </summary>
        public CrtRelojRegistrado(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
            this.KeyPress += new KeyPressEventHandler(crt_KeyPress);
        }


        /// <summary>
        /// Builds the search text from what precedes the caret plus the typed character: with "12"
        /// before the caret and '3' typed, the prefix is "123", while a control key such as
        /// Backspace adds nothing and the prefix stays "12".
        /// </summary>
        public void crt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Letter keys are swallowed here and never reach the search, so only digits,
            // punctuation and control keys drive the lookup.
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
                // Only Reloj items take part, compared case-insensitively on both ID and Nombre.
                if (this.Items[i] is Reloj)
                {
                    Reloj r = (Reloj)this.Items[i];

                    if (r.ID.ToString().ToUpper().StartsWith(texto.ToUpper()) ||
                         r.Nombre.ToString().ToUpper().StartsWith(texto.ToUpper()))
                    {
                        // The first match is kept and the scan stops at the second, so the
                        // earliest item in list order wins.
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

            // Marking every key handled keeps the character out of the text, so the box only
            // changes through the selection above; with no match the selection stays as it was.
            e.Handled = true;
        }

        public Reloj RelojSeleccionado
        {
            get
            {
                return (this.SelectedItem!=null && this.SelectedItem is Reloj)?(Reloj)this.SelectedItem:null;
            }
            // A null value or an ID absent from Items leaves the current selection unchanged; the
            // cast to Reloj holds because both loaders add only Reloj objects.
            set
            {
                if (value != null)
                {
                    foreach (object p in this.Items)
                    {
                        if (((Reloj)p).ID == value.ID)
                        {
                            this.SelectedItem = p;
                            return;
                        }
                    }
                }
            }
        }

        #region Cargar datos
        /// <summary>
        /// With soloHorarios true, the box ends with the clocks whose CredencialFormulario is true,
        /// added after whatever Items already held. Otherwise those are cleared again and replaced
        /// by the entries 998, 999 and 0, in that order, followed by the clocks whose
        /// CredencialFormulario is false.
        /// </summary>
        public void cargarDatos (bool soloHorarios)
        {
            HelperBD bd = new HelperBD();
            relojesRegistrados = bd.getRelojes(0);

            var filtrados = relojesRegistrados.Where(g => g.CredencialFormulario == true);
            foreach (Reloj r in filtrados)
                this.Items.Add(r);

            this.Refresh();

            if (soloHorarios)
                return;

            this.Items.Clear();

            Reloj remoto = new Reloj();
            remoto.ID = 998;
            remoto.Nombre = "---- No pertenece a ninguna Oficina";

            Reloj web = new Reloj();
            web.ID = 999;
            web.Nombre = "---- Registrado por la web";
            

            Reloj todos = new Reloj();
            todos.ID = 0;
            todos.Nombre = "---- TODOS ----";

            
            this.Items.Add(remoto);
            this.Items.Add(web);
            this.Items.Add(todos);           


            filtrados = relojesRegistrados.Where(g => g.CredencialFormulario == false);
            foreach (Reloj r in filtrados)
                this.Items.Add(r);
        }

        /// <summary>
        /// The list always starts with the ID 0 entry. radioAccion 0 adds 998, 999 and every clock
        /// with no FechaBajaReloj; 1 adds 999 and the active clocks whose CredencialFormulario is
        /// true; 2 adds only the active clocks whose CredencialFormulario is false; any other value
        /// leaves just the ID 0 entry.
        /// </summary>
        public void cargarDatosSoloAcceso(int radioAccion)
        {
            relojesRegistrados = getRelojesAcceso();

            this.Items.Clear();

            Reloj todos = new Reloj();
            todos.ID = 0;
            todos.Nombre = "---- TODOS ----";
            this.Items.Add(todos);
               
            if (radioAccion == 0)
            {
                Reloj remoto = new Reloj();
                remoto.ID = 998;
                remoto.Nombre = "---- No pertenece a ninguna Oficina";
                this.Items.Add(remoto);
            }
            if (radioAccion == 0 || radioAccion == 1)
            {
                Reloj web = new Reloj();
                web.ID = 999;
                web.Nombre = "---- Registrado por la web";
                this.Items.Add(web);
            }

            var filtrados =
                from Reloj rel in relojesRegistrados
                where 
                    (rel.FechaBajaReloj == null) &&
                    (radioAccion == 0 || 
                    (radioAccion == 1 && rel.CredencialFormulario == true) ||
                    (radioAccion == 2 && rel.CredencialFormulario == false))
                select rel;

            foreach (Reloj r in filtrados)
                this.Items.Add(r);
        }

        /// <summary>
        /// Asks the database for the given ID and returns the first record, or null when none comes
        /// back; Items is never consulted.
        /// </summary>
        public Reloj getReloj(int id)
        {
            HelperBD bd = new HelperBD();
            List<Reloj> rel = bd.getRelojes(id);

            return (rel.Count == 0) ? null : rel[0];
        }

        public List<Reloj> getRelojes()
        {
            HelperBD bd = new HelperBD();
            return bd.getRelojes();
        }

        public List<Reloj> getRelojesAcceso()
        {
            HelperBD bd = new HelperBD();
            return bd.getRelojesAcceso();
        }
        #endregion
    }
}
