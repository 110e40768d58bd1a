/*
 * Shows a picker of certificate types read from dbo.ConstanciasSIAE and hands the chosen row back
 * through public fields. Load shows the wait picture and starts a timer. The first tick stops the
 * timer, runs the query through the Consulta wrapper, fills the grid, then hides the picture.
 * Changing the picture's visibility disables or enables the select button, so a row can only be
 * picked after loading ends. Clicking select copies the row into DATOS and closes the form; any
 * close copies the posgrado checkbox into EsPosgrado.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
 
namespace FirmasEnConstancias
{
    public partial class FormConstanciasSIAE : Form
    {
        /// <summary>
        /// Holds the three grid cell values of the chosen row as text; every field stays null until
        /// a row is selected.
        /// </summary>
        public struct DatosConstanciasSIAE
        {
            public string Id;
            public string DescripcionDeLaConstancia;
            public string NumeroDeFirmas;
        }

        // APARTIR DE ESTE OBJETO SE OBTIENEN LOS DATOS DE LA CONSTANCIA SELECCIONADA.
        public DatosConstanciasSIAE DATOS = new DatosConstanciasSIAE();
        private DataGridView dataGridViewConstancias;
        private Label labelTitulo;
        private Button buttonConstanciaSeleccionar;
        private PictureBox pictureBoxESPERA;
        private Timer timerCargaCatalogo;
        private Label label1;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn DescripcionDeLaConstancia;
        private DataGridViewTextBoxColumn NumeroDeFirmas;
        private Panel panel1;
        private CheckBox checkPosgrado;
        /// <summary>
        /// Created in the constructor from the connection string; ejecutaConsulta reads its ERROR
        /// property after each query.
        /// </summary>
        private Consulta EJECUTA_CONSULTA = null;
        /// <summary>
        /// Set only in FormClosing, so callers should read it after the form has closed.
        /// </summary>
        public bool EsPosgrado = false;
 
        // Constructor de la Interfaz.
        public FormConstanciasSIAE(string cadena_conexion)
        {
            InitializeComponent();
            EJECUTA_CONSULTA = new Consulta(cadena_conexion);
        }

        // CARGA EL FORMULARIO.
        private void FormConstanciasSIAE_Load(object sender, EventArgs e)
        {
            // Showing the picture fires VisibleChanged, which disables the select button, and the
            // query is deferred to a timer tick so it runs after Load returns.
            pictureBoxESPERA.Visible = true;
            timerCargaCatalogo.Start();
        }

        // CARGA EL CATÁLOGO DE TIPOS DE CONSTANCIAS.
        private void timerCargaCatalogo_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps later ticks from loading the catalogue again and duplicating
            // rows.
            timerCargaCatalogo.Stop();
            DataTable CATALOGO = ejecutaConsulta("SELECT id_constancia, descripcion, n_firmas FROM dbo.ConstanciasSIAE ORDER BY id_constancia");
            for (int i = 0; i < CATALOGO.Rows.Count; i++)
            {
                DataGridViewRow r = new DataGridViewRow();
                r.Height = 40;
                // The grid starts empty and this runs once, so the added row lands at index i and
                // is then filled by that index.
                dataGridViewConstancias.Rows.Add(r); // Se añade la Fila.
                dataGridViewConstancias.Rows[i].Cells["Id"].Value                          = CATALOGO.Rows[i]["id_constancia"].ToString();
                dataGridViewConstancias.Rows[i].Cells["DescripcionDeLaConstancia"].Value   = CATALOGO.Rows[i]["descripcion"].ToString();
                dataGridViewConstancias.Rows[i].Cells["NumeroDeFirmas"].Value              = CATALOGO.Rows[i]["n_firmas"].ToString();
            }
            pictureBoxESPERA.Visible = false;
        }

        // EJECUTA LA CONSULTA REQUERIDA EN EL MÉTODO ESPECÍFICO.
        private DataTable ejecutaConsulta(string txt_consulta)
        {
            // Text shorter than five characters is rejected with a message and an empty table, so
            // callers get zero rows rather than null.
            if (txt_consulta.Length < 5)
            {
                MessageBox.Show("Consulta Incorrecta: " + txt_consulta + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return new DataTable();
            }
            else
            {
                DataTable tabla = EJECUTA_CONSULTA.ejecutaConsulta(txt_consulta);
                // An error from Consulta is shown, but the table is still returned and the loop
                // adds whatever rows it holds.
                if (EJECUTA_CONSULTA.ERROR != "")
                    MessageBox.Show(EJECUTA_CONSULTA.ERROR, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return tabla;
            }
        }

        // EN CASO DE QUE SE SELECCIONE UNA CONSTANCIA, SE ALMACENA EN EL OBJETO PÚBLICO PARA OBTENERSE DESDE EL LLAMADO.
        private void buttonConstanciaSeleccionar_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and FullRowSelect is on, so at most one row can be selected.
            if (dataGridViewConstancias.SelectedRows.Count == 0)
                MessageBox.Show("Debe seleccionar un Tipo de Constancia para continuar.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                int fila_seleccionada = dataGridViewConstancias.SelectedRows[0].Index; // FILA SELECCIONADA EN DETALLE.
                DATOS.Id                          = dataGridViewConstancias.Rows[fila_seleccionada].Cells["Id"].Value.ToString();
                DATOS.DescripcionDeLaConstancia   = dataGridViewConstancias.Rows[fila_seleccionada].Cells["DescripcionDeLaConstancia"].Value.ToString();
                DATOS.NumeroDeFirmas              = dataGridViewConstancias.Rows[fila_seleccionada].Cells["NumeroDeFirmas"].Value.ToString();
                // If the form is closed any other way, DATOS keeps its null fields.
                Close();
            }
        }

        // COMPORTAMIENTO DEL BOTÓN DE SELECCIONAR.
        private void buttonConstanciaSeleccionar_Enter(object sender, EventArgs e)
        { labelTitulo.Focus(); }
        /// <summary>
        /// The button is enabled exactly when the wait picture is hidden.
        /// </summary>
        private void pictureBoxESPERA_VisibleChanged(object sender, EventArgs e)
        { hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonConstanciaSeleccionar); }

        // HABILITA O DESHABILITA EL BOTÓN.
        private void hab_deshab_ilitaBoton(bool habilita, Button boton)
        {
            boton.Enabled       = habilita;
            boton.ForeColor     = habilita ? Color.White : Color.Black;
            // Disabled, the button gets a white background with black text; enabled, it gets white
            // text and Lime from obtenColorBoton.
            boton.BackColor     = !habilita  ? Color.White : obtenColorBoton(boton.Name);
        }

        // EN BASE A SU NOMBRE, ASIGNA EL COLOR AL BOTÓN.
        private Color obtenColorBoton(string nombre)
        { return nombre == "buttonConstanciaSeleccionar" ? Color.Lime : Color.White; }

        /// <summary>
        /// Runs on every close, with or without a selection, so EsPosgrado always matches the
        /// checkbox.
        /// </summary>
        private void FormConstanciasSIAE_FormClosing(object sender, FormClosingEventArgs e)
        {
            EsPosgrado = checkPosgrado.Checked;
        }
    }
}
