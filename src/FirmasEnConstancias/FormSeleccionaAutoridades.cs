/*
 * Dialog for choosing the authority position shown on each of up to three signatures. Load shows
 * the wait image, which disables both buttons, and starts a timer. The timer's first tick reads
 * the position catalog, fills the three combos with the caller's preselections and hides the image
 * again. Aceptar maps each combo back to a catalog id and sets Estatus. Any close copies the check
 * box into EsPosgrado, so the caller reads the public fields once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace FirmasEnConstancias
{
    public partial class FormSeleccionaAutoridades : Form
    {
        // APARTIR DE ESTOS CAMPOS SE OBTIENEN LAS AUTORIDADES SELECCIONADAS.
        public string Estatus = "";
        /// <summary>
        /// Each gets an id_autoridad_cargo, or "" for no position or for a signature beyond the
        /// count.
        /// </summary>
        public string IdAutoridadCargo1 = "";
        public string IdAutoridadCargo2 = "";
        public string IdAutoridadCargo3 = "";
        public bool EsPosgrado = false;

        private Consulta EJECUTA_CONSULTA = null;
        private DataTable AUTORIDADES = new DataTable();
        private string[] PRESELECCION;
        private int NUMERO_FIRMAS = 0;

        // Constructor de la Interfaz.
        public FormSeleccionaAutoridades(string cadena_conexion, string nombreConstancia, int numeroFirmas, string preselec1, string preselec2, string preselec3, string valorPosgrado)
        {
            InitializeComponent();
            EJECUTA_CONSULTA = new Consulta(cadena_conexion);
            labelConstancia.Text = nombreConstancia;
            NUMERO_FIRMAS = numeroFirmas;
            PRESELECCION = new string[] { preselec1, preselec2, preselec3 };
            // Only the exact string "1" checks the box.
            checkPosgrado.Checked = valorPosgrado == "1";
        }

        // CARGA EL FORMULARIO.
        private void FormSeleccionaAutoridades_Load(object sender, EventArgs e)
        {
            pictureBoxESPERA.Visible = true;
            // Deferring the query to the timer lets the form and the wait image paint before the
            // blocking database call.
            timerCargaAutoridades.Start();
        }

        // CARGA EL CATÁLOGO DE CARGOS DE AUTORIDADES EN CADA FIRMA, CON SU PRESELECCIÓN.
        private void timerCargaAutoridades_Tick(object sender, EventArgs e)
        {
            timerCargaAutoridades.Stop();
            // On a failed query the table comes back empty, which leaves each combo with only the
            // blank entry.
            AUTORIDADES = EJECUTA_CONSULTA.ejecutaConsulta("SELECT id_autoridad_cargo, nombre_autoridad_cargo FROM dbo.AutoridadesCargos ORDER BY nombre_autoridad_cargo");
            if (EJECUTA_CONSULTA.ERROR != "")
                MessageBox.Show(EJECUTA_CONSULTA.ERROR, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            ComboBox[] firmas = { comboBoxFirma1, comboBoxFirma2, comboBoxFirma3 };
            Label[] etiquetas = { labelFirma1, labelFirma2, labelFirma3 };
            for (int f = 0; f < firmas.Length; f++)
            {
                // This entry shifts the catalog by one: row i becomes item i + 1, and
                // idSeleccionado undoes the shift.
                firmas[f].Items.Add(""); // Sin autoridad.
                for (int i = 0; i < AUTORIDADES.Rows.Count; i++)
                {
                    firmas[f].Items.Add(AUTORIDADES.Rows[i]["nombre_autoridad_cargo"].ToString());
                    if (AUTORIDADES.Rows[i]["id_autoridad_cargo"].ToString() == PRESELECCION[f]) firmas[f].SelectedIndex = i + 1;
                }
                // With NUMERO_FIRMAS at 2, signatures 1 and 2 show, while signature 3 and its
                // label are hidden.
                firmas[f].Visible = etiquetas[f].Visible = f < NUMERO_FIRMAS;
            }
            pictureBoxESPERA.Visible = false;
        }

        // ID DEL CARGO SELECCIONADO EN LA FIRMA, "" SI NO HAY.
        private string idSeleccionado(ComboBox firma, int numeroFirma)
        {
            // Index -1 or 0, or a signature above NUMERO_FIRMAS, gives "". Index 3 reads catalog
            // row 2.
            return numeroFirma <= NUMERO_FIRMAS && firma.SelectedIndex > 0 ? AUTORIDADES.Rows[firma.SelectedIndex - 1]["id_autoridad_cargo"].ToString() : "";
        }

        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            IdAutoridadCargo1 = idSeleccionado(comboBoxFirma1, 1);
            IdAutoridadCargo2 = idSeleccionado(comboBoxFirma2, 2);
            IdAutoridadCargo3 = idSeleccionado(comboBoxFirma3, 3);
            // Set only here; Cancelar or the title-bar close leaves it unchanged.
            Estatus = "Aceptar";
            Close();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        // COMPORTAMIENTO DE LOS BOTONES.
        private void buttonAceptar_Enter(object sender, EventArgs e)
        { labelTitulo.Focus(); }
        private void buttonCancelar_Enter(object sender, EventArgs e)
        { labelTitulo.Focus(); }
        private void pictureBoxESPERA_VisibleChanged(object sender, EventArgs e)
        {
            // Buttons are disabled exactly while the wait image shows, so Aceptar cannot run
            // before the combos are filled.
            hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonAceptar);
            hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonCancelar);
        }

        // HABILITA O DESHABILITA EL BOTÓN.
        private void hab_deshab_ilitaBoton(bool habilita, Button boton)
        {
            boton.Enabled       = habilita;
            boton.ForeColor     = habilita ? Color.White : Color.Black;
            boton.BackColor     = !habilita  ? Color.White : obtenColorBoton(boton.Name);
        }

        // EN BASE A SU NOMBRE, ASIGNA EL COLOR AL BOTÓN.
        private Color obtenColorBoton(string nombre)
        { return nombre == "buttonAceptar" ? Color.Lime : nombre == "buttonCancelar" ? Color.Coral : Color.White; }

        private void FormSeleccionaAutoridades_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, Cancelar included.
            EsPosgrado = checkPosgrado.Checked;
        }
    }
}
