/*
 * Lists the constancias that have signature rows in FirmasXCostancia and shows, for the selected
 * one, which authority signs at each position. Each constancia is keyed by the pair of its id and
 * a posgrado flag, shown as "Sí"/"No" in the grids and written as "1"/"0" in SQL. Loading is split
 * across two timers: Load shows a wait image and starts the list timer, and a selection change
 * records the row index and starts the detail timer, so the queries run on later ticks. Add and
 * edit open modal dialogs, read their results, write rows through SQL batches and then reload the
 * list with the affected pair preselected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace FirmasEnConstancias
{
    public partial class FormFirmas : Form
    {
        #region "struct y variables de instancia de la clase"
        /// <summary>
        /// Holds a constancia's id, description and signature count as strings.
        /// </summary>
        public struct DatosConstanciasSIAE
        {
            public string Id;
            public string DescripcionDeLaConstancia;
            public string NumeroDeFirmas;
        }

        /// <summary>
        /// Created in the constructor from the connection string; every query in this form goes
        /// through it by way of ejecutaConsulta, which checks its ERROR text after each call.
        /// </summary>
        Consulta EJECUTA_CONSULTA = null;
        /// <summary>
        /// Kept so the dialogs opened by add and edit get the same connection string as this form.
        /// </summary>
        string CADENA_CONEXION = "";
        /// <summary>
        /// Index of the list row whose detail was last requested, or -1 for none; SelectionChanged
        /// compares against it so the detail is reloaded only when the selected index actually
        /// changes.
        /// </summary>
        int CONSTANCIA_SELECCIONADA = -1;
        #endregion

        public FormFirmas(string cadena_conexion)
        {
            EJECUTA_CONSULTA = new Consulta(cadena_conexion);
            
            CADENA_CONEXION = cadena_conexion;
            
            InitializeComponent();
        }

        /// <summary>
        /// Showing the wait image fires its VisibleChanged handler, which disables the buttons and
        /// both grids; the list query then runs on the timer's first tick instead of inside Load.
        /// </summary>
        private void FormFirmas_Load(object sender, EventArgs e)
        {
            pictureBoxESPERA.Visible = true;
            timerCargaConstanciasConfiguradas.Start();            
        }

        private void timerCargaConstanciasConfiguradas_Tick(object sender, EventArgs e)
        {
            // Stopped first so the load runs only once.
            timerCargaConstanciasConfiguradas.Stop();
            
            // With an empty id no row matches the preselection test, so the loop itself selects
            // nothing.
            cargaConstanciasConfiguradas("");

            // Hiding the image re-enables the buttons and grids through
            // pictureBoxESPERA_VisibleChanged.
            pictureBoxESPERA.Visible = false;
        }

        /// <summary>
        /// Rebuilds the list from a query that groups FirmasXCostancia by constancia and by
        /// posgrado (NULL counted as 0), so a constancia configured both for posgrado and not
        /// appears as two rows. A row is preselected when its Id equals id_preselec and its
        /// PosgradoFK text matches the flag: for id_preselec "7" and posgrado_preselec "1" the row
        /// with Id "7" and "Sí" is chosen; the default "" maps to "No".
        /// </summary>
        private void cargaConstanciasConfiguradas(string id_preselec, string posgrado_preselec = "")
        {
            dataGridViewConstancias.Rows.Clear();
            // Reset after clearing so that whatever row gets selected next differs from the stored
            // index and triggers a detail load, even if it sits at the same index as before the
            // reload.
            CONSTANCIA_SELECCIONADA = -1;

            string txt_consulta = @"
            SELECT   dbo.FirmasXCostancia.id_constancia, dbo.ConstanciasSIAE.descripcion, dbo.ConstanciasSIAE.n_firmas, ISNULL(CONVERT(INT, dbo.FirmasXCostancia.posgrado), 0) AS posgrado
            FROM     dbo.FirmasXCostancia INNER JOIN
                         dbo.ConstanciasSIAE ON dbo.FirmasXCostancia.id_constancia = dbo.ConstanciasSIAE.id_constancia
            GROUP BY dbo.FirmasXCostancia.id_constancia, dbo.ConstanciasSIAE.descripcion, dbo.ConstanciasSIAE.n_firmas, ISNULL(CONVERT(INT, dbo.FirmasXCostancia.posgrado), 0)
            ORDER BY dbo.FirmasXCostancia.id_constancia";
            DataTable datos = ejecutaConsulta(txt_consulta);

            int selected = -1;

            for (int i = 0; i < datos.Rows.Count; i++)
            {
                DataGridViewRow nuevaFila = new DataGridViewRow();
                nuevaFila.Height = 40;
                // The grid was cleared above, so the row added on pass i sits at index i and can
                // be filled through Rows[i].
                dataGridViewConstancias.Rows.Add(nuevaFila);
                
                dataGridViewConstancias.Rows[i].Cells["Id"].Value = datos.Rows[i]["id_constancia"].ToString();
                dataGridViewConstancias.Rows[i].Cells["DescripcionDeLaConstancia"].Value = datos.Rows[i]["descripcion"].ToString();
                dataGridViewConstancias.Rows[i].Cells["NumeroDeFirmas"].Value = datos.Rows[i]["n_firmas"].ToString();
                // The query returns posgrado as INT 0 or 1, so only "1" becomes "Sí".
                dataGridViewConstancias.Rows[i].Cells["PosgradoFK"].Value = datos.Rows[i]["posgrado"].ToString() == "1" ? "Sí" : "No";

                if (id_preselec == dataGridViewConstancias.Rows[i].Cells["Id"].Value.ToString() && dataGridViewConstancias.Rows[i].Cells["PosgradoFK"].Value.ToString() == (posgrado_preselec == "1" ? "Sí" : "No")) selected = i;
            }

            // If several rows matched, only the last one is selected; selecting it fires
            // SelectionChanged, which queues the detail load.
            if (selected >= 0) dataGridViewConstancias.Rows[selected].Selected = true;
        }

        /// <summary>
        /// Fires on every selection change; the stored index filters out repeats so the detail
        /// query is queued only for a new row, and an empty selection clears the detail grid at
        /// once.
        /// </summary>
        private void dataGridViewConstancias_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewConstancias.SelectedRows.Count > 0)
            {
                if (CONSTANCIA_SELECCIONADA != dataGridViewConstancias.SelectedRows[0].Index)
                {
                    CONSTANCIA_SELECCIONADA = dataGridViewConstancias.SelectedRows[0].Index;
                    // The detail query is not run here; it waits for the timer tick, 13 ms later
                    // per the designer settings.
                    timerCargaDetalle.Start();
                }
            }
            else
            {
                CONSTANCIA_SELECCIONADA = -1;
                dataGridViewFirmas.Rows.Clear();
            }
        }

        private void timerCargaDetalle_Tick(object sender, EventArgs e)
        {
            // Stopped first so each queued request loads the detail once.
            timerCargaDetalle.Stop();
            cargaDetalleConstanciasConfiguradas();
        }

        /// <summary>
        /// Loads the signatures of the currently selected list row, read at tick time. The query
        /// joins each signature row to its cargo and left-joins to the people holding it, keeping
        /// only holders whose start and end dates enclose today; dates are compared as text in
        /// style 111 (yyyy/mm/dd), which orders the same way as the dates. A cargo whose join finds
        /// no person keeps its row, and its concatenated name comes back NULL, which ToString turns
        /// into an empty string.
        /// </summary>
        private void cargaDetalleConstanciasConfiguradas()
        {
            if (dataGridViewConstancias.SelectedRows.Count > 0)
            {
                int renglon = dataGridViewConstancias.SelectedRows[0].Index;
                string id_constancia = dataGridViewConstancias.Rows[renglon].Cells["Id"].Value.ToString();
                // Any PosgradoFK text other than "No" is treated as "1".
                string posgrado = dataGridViewConstancias.Rows[renglon].Cells["PosgradoFK"].Value.ToString() == "No" ? "0" : "1";

                dataGridViewFirmas.Rows.Clear();

                string txt_consulta = " SELECT F.numero_aparicion, A.nombre_autoridad_cargo AS cargo, " 
                + " P.abreviatura + ', ' + P.nombre + ' ' + P.apellido_paterno + ' ' + P.apellido_materno AS autoridad, "
                + " A.id_autoridad_cargo, F.posgrado "
                + " FROM dbo.FirmasXCostancia F " 
                + " INNER JOIN dbo.AutoridadesCargos A ON F.id_autoridad_cargo = A.id_autoridad_cargo "
                + " LEFT JOIN dbo.AutoridadesXCargos AX ON A.id_autoridad_cargo = AX.id_autoridad_cargo "
                + " LEFT JOIN dbo.Profesores P ON AX.rpe_profesor = P.rpe_profesor "
                + " WHERE (F.id_constancia = " + id_constancia + ") AND (ISNULL(CONVERT(INT, posgrado), 0) = " + posgrado + ") "
                + "   AND (CONVERT(VARCHAR, AX.fecha_inicio, 111) <= CONVERT(VARCHAR, GETDATE(), 111) OR AX.fecha_inicio IS NULL) " 
                + "   AND (CONVERT(VARCHAR, AX.fecha_termino, 111) >= CONVERT(VARCHAR, GETDATE(), 111) OR AX.fecha_termino IS NULL) " 
                + " ORDER BY F.numero_aparicion, A.id_autoridad_cargo, AX.fecha_inicio ";

                DataTable datos = ejecutaConsulta(txt_consulta);

                // preId and preAparicion remember the last pair written to the grid; rows arrive
                // ordered by position, cargo and start date, so repeats of a pair are adjacent.
                string preId = "";
                string preAparicion = "";

                // i walks the query rows and j the grid rows; only the first row of each
                // position-and-cargo pair is shown. Example: if cargo 12 at position 1 has two
                // people whose periods both cover today, two rows come back and only the one with
                // the earlier fecha_inicio is written.
                for (int i = 0, j = 0; i < datos.Rows.Count; i++)
                {
                    if (preId != datos.Rows[i]["id_autoridad_cargo"].ToString() || preAparicion != datos.Rows[i]["numero_aparicion"].ToString())
                    {
                        preId = datos.Rows[i]["id_autoridad_cargo"].ToString();
                        preAparicion = datos.Rows[i]["numero_aparicion"].ToString();

                        DataGridViewRow nuevaFila = new DataGridViewRow();
                        nuevaFila.Height = 40;
                        dataGridViewFirmas.Rows.Add(nuevaFila);

                        dataGridViewFirmas.Rows[j].Cells["NumeroDeFirma"].Value = datos.Rows[i]["numero_aparicion"].ToString();
                        dataGridViewFirmas.Rows[j].Cells["CargoDeLaAutoridad"].Value = datos.Rows[i]["cargo"].ToString();
                        dataGridViewFirmas.Rows[j].Cells["NombreDeLaAutoridad"].Value = datos.Rows[i]["autoridad"].ToString();
                        dataGridViewFirmas.Rows[j].Cells["id_autoridad_cargo"].Value = datos.Rows[i]["id_autoridad_cargo"].ToString();
                        // A DBNull flag shows as "No"; otherwise Convert.ToBoolean gives true for
                        // any non-zero value.
                        dataGridViewFirmas.Rows[j].Cells["Posgrado"].Value = datos.Rows[i]["posgrado"] != System.DBNull.Value && Convert.ToBoolean(datos.Rows[i]["posgrado"]) ? "Sí" : "No";

                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// The three Enter handlers each call Focus on labelTitulo when their button is entered.
        /// </summary>
        private void buttonConstanciaAgregar_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConstanciaQuitar_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        private void buttonConstanciaEditar_Enter(object sender, EventArgs e)
        {
            labelTitulo.Focus();
        }

        /// <summary>
        /// The click handlers only forward to the add, remove and edit routines below.
        /// </summary>
        private void buttonConstanciaAgregar_Click(object sender, EventArgs e)
        {
            agregarConstancia();
        }

        private void buttonConstanciaQuitar_Click(object sender, EventArgs e)
        {
            quitarConstancia();
        }

        private void buttonConstanciaEditar_Click(object sender, EventArgs e)
        {
            editarConstancia();
        }

        /// <summary>
        /// Text shorter than 5 characters is rejected with a message and an empty table. Otherwise
        /// the query runs through Consulta, and any ERROR text it reports is shown here, not
        /// thrown, so the try/catch blocks in alta, editar and quitar only see exceptions that
        /// escape Consulta.
        /// </summary>
        private DataTable ejecutaConsulta(string txt_consulta)
        {
            if(txt_consulta.Length < 5)
            {
                MessageBox.Show("Consulta Incorrecta: " + txt_consulta + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new DataTable();
            }

            DataTable datos = EJECUTA_CONSULTA.ejecutaConsulta(txt_consulta);
            
            // The table is returned even when an error was shown.
            if(EJECUTA_CONSULTA.ERROR != "") MessageBox.Show(EJECUTA_CONSULTA.ERROR, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return datos;
        }

        /// <summary>
        /// Linear search of the list grid for the first row with the given id and posgrado flag
        /// ("1" compared as "Sí", anything else as "No"); returns its index or -1.
        /// </summary>
        private int estaConstanciaEnListado(string id, string valorPosgrado)
        {
            string valorPosgradoDG = valorPosgrado == "1" ? "Sí" : "No";

            for (int i = 0; i < dataGridViewConstancias.Rows.Count; i++)
                 if (dataGridViewConstancias.Rows[i].Cells["Id"].Value.ToString() == id && 
                     dataGridViewConstancias.Rows[i].Cells["PosgradoFK"].Value.ToString() == valorPosgradoDG) 
                     return i;

            return -1;
        }

        /// <summary>
        /// Adds a configuration in two dialogs: the first picks the constancia type, the second
        /// picks up to three authorities with no preselection. All dialog results are copied into
        /// locals before Dispose. An empty id ends with a message; a pair already in the list is
        /// selected and reported instead of added.
        /// </summary>
        private void agregarConstancia()
        {
            FormConstanciasSIAE frmCons = new FormConstanciasSIAE(CADENA_CONEXION);
            frmCons.ShowDialog();
            string id = frmCons.DATOS.Id;
            string nombreConstancia = frmCons.DATOS.DescripcionDeLaConstancia;
            string numeroFirmasXConstancia = frmCons.DATOS.NumeroDeFirmas;
            string valorPosgrado = frmCons.EsPosgrado ? "1" : "0";
            frmCons.Dispose();
            frmCons = null;

            if (string.IsNullOrEmpty(id))
            {
                MessageBox.Show("No se ha seleccionado un Tipo de Constancia correctamente. Vuelva a intentarlo.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                int seleccionado = estaConstanciaEnListado(id, valorPosgrado);

                if (seleccionado >= 0)
                {
                    dataGridViewConstancias.Rows[seleccionado].Selected = true;
                    MessageBox.Show("Ya existe una configuración para esa Constancia.\r\nPodría modificar la configuración actual.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string preselec1 = "", preselec2 = "", preselec3 = "";
                    
                    // Convert.ToInt32 throws if the signature count text is not an integer.
                    FormSeleccionaAutoridades frmAuto = new FormSeleccionaAutoridades(CADENA_CONEXION, nombreConstancia, Convert.ToInt32(numeroFirmasXConstancia), preselec1, preselec2, preselec3, valorPosgrado);
                    frmAuto.ShowDialog();
                    string estatus = frmAuto.Estatus;
                    string id_autoridad_cargo1 = frmAuto.IdAutoridadCargo1;
                    string id_autoridad_cargo2 = frmAuto.IdAutoridadCargo2;
                    string id_autoridad_cargo3 = frmAuto.IdAutoridadCargo3;
                    bool esPosgrado = frmAuto.EsPosgrado;
                    frmAuto.Dispose();
                    frmAuto = null;

                    // Only the "Aceptar" status writes anything; the reload preselects the id with
                    // the posgrado flag returned by the second dialog, not the one from the first.
                    if (estatus == "Aceptar")
                    {
                        if (alta(id, id_autoridad_cargo1, id_autoridad_cargo2, id_autoridad_cargo3, esPosgrado))
                            cargaConstanciasConfiguradas(id, esPosgrado ? "1" : "0");
                    }
                }
            }
        }

        /// <summary>
        /// Edits the selected configuration. The current authorities are read from the detail grid,
        /// so they reflect whatever the detail timer last loaded for this row. They go to the
        /// dialog as preselections and are passed on to editar, which needs them to decide which
        /// positions to delete.
        /// </summary>
        private void editarConstancia()
        {
            if (dataGridViewConstancias.SelectedRows.Count > 0)
            {
                DataGridViewRow constanciaSelected = dataGridViewConstancias.SelectedRows[0];

                string id = constanciaSelected.Cells["Id"].Value.ToString();
                string nombreConstancia = constanciaSelected.Cells["DescripcionDeLaConstancia"].Value.ToString();
                string numeroFirmasXConstancia = constanciaSelected.Cells["NumeroDeFirmas"].Value.ToString();
                string preselec1 = "", preselec2 = "", preselec3 = "", valorPosgrado = "";

                obtenAutoridadesConfiguradasActuales(ref preselec1, ref  preselec2, ref  preselec3, ref  valorPosgrado);

                FormSeleccionaAutoridades frmAuto = new FormSeleccionaAutoridades(CADENA_CONEXION, nombreConstancia, Convert.ToInt32(numeroFirmasXConstancia), preselec1, preselec2, preselec3, valorPosgrado);
                frmAuto.ShowDialog();
                string estatus = frmAuto.Estatus;
                string id_autoridad_cargo1 = frmAuto.IdAutoridadCargo1;
                string id_autoridad_cargo2 = frmAuto.IdAutoridadCargo2;
                string id_autoridad_cargo3 = frmAuto.IdAutoridadCargo3;
                // The posgrado flag written by editar and used for the reload comes from the
                // dialog.
                string posgrado = frmAuto.EsPosgrado ? "1" : "0";
                frmAuto.Dispose();
                frmAuto = null;
                
                if (estatus == "Aceptar")
                {
                    if (editar(id, id_autoridad_cargo1, id_autoridad_cargo2, id_autoridad_cargo3, preselec1, preselec2, preselec3, posgrado))
                        cargaConstanciasConfiguradas(id, posgrado);
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Tipo de Constancia para poder Editarla.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the caller's preselections from the detail grid: positions "1", "2" and "3" map to
        /// their cargo ids and any other number is ignored. valorPosgrado ends up as the flag of
        /// the last row; with an empty grid every ref value keeps what the caller passed.
        /// </summary>
        private void obtenAutoridadesConfiguradasActuales(ref string preselec1, ref string preselec2, ref string preselec3, ref string valorPosgrado)
        {
            for (int i = 0; i < dataGridViewFirmas.Rows.Count; i++)
            {
                string numeroFirma = dataGridViewFirmas.Rows[i].Cells["NumeroDeFirma"].Value.ToString();
                string id_autoridad_cargo = dataGridViewFirmas.Rows[i].Cells["id_autoridad_cargo"].Value.ToString();

                switch (numeroFirma)
                {
                    case "1":
                        preselec1 = id_autoridad_cargo;
                        break;

                    case "2":
                        preselec2 = id_autoridad_cargo;
                        break;

                    case "3":
                        preselec3 = id_autoridad_cargo;
                        break;
                }

                valorPosgrado = dataGridViewFirmas.Rows[i].Cells["Posgrado"].Value.ToString() == "No" ? "0" : "1";
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes every signature row for the selected id and flag, then
        /// reloads with no preselection.
        /// </summary>
        private void quitarConstancia()
        {
            if (dataGridViewConstancias.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Esta acción quiterá la configuración de la Constancia seleccionada.\r\n¿Desea continuar?", "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int renglon = dataGridViewConstancias.SelectedRows[0].Index;
                    string id = dataGridViewConstancias.Rows[renglon].Cells["Id"].Value.ToString();
                    string posgrado = dataGridViewConstancias.Rows[renglon].Cells["PosgradoFK"].Value.ToString() == "No" ? "0" : "1";
                    
                    if (quitar(id, posgrado)) cargaConstanciasConfiguradas("");
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Tipo de Constancia para poder Quitarla.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enables or disables the three buttons and both grids as the inverse of the wait image's
        /// visibility.
        /// </summary>
        private void pictureBoxESPERA_VisibleChanged(object sender, EventArgs e)
        {
            hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonConstanciaAgregar);
            hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonConstanciaQuitar);
            hab_deshab_ilitaBoton(!pictureBoxESPERA.Visible, buttonConstanciaEditar);
            dataGridViewConstancias.Enabled = !pictureBoxESPERA.Visible;
            dataGridViewFirmas.Enabled = !pictureBoxESPERA.Visible;
        }

        /// <summary>
        /// Disabled buttons get black text on white; enabled ones get white text on the color
        /// picked for their name.
        /// </summary>
        private void hab_deshab_ilitaBoton(bool habilita, Button boton)
        {
            boton.Enabled = habilita;
            boton.ForeColor = habilita ? Color.White : Color.Black;
            boton.BackColor = !habilita ? Color.White : obtenColorBoton(boton.Name);
        }

        /// <summary>
        /// Maps a button name to its enabled back color; names not listed fall back to White.
        /// </summary>
        private Color obtenColorBoton(string nombre)
        {            
            return nombre == "buttonConstanciaAgregar" ? Color.Lime : nombre == "buttonConstanciaQuitar" ? Color.Coral 
                 : nombre == "buttonConstanciaEditar" ? Color.Cyan : nombre == "buttonFirmaAgregar" ? Color.Lime 
                 : nombre == "buttonFirmaQuitar" ? Color.Coral : Color.White;
        }

        /// <summary>
        /// Builds one batch with an INSERT for each non-empty cargo id, at positions 1 to 3 with
        /// the given flag, and runs it in a single call. Example: id "4", cargo1 "5", cargo3 "9",
        /// esPosgrado true gives two inserts, (4, 5, 1, 1) and (4, 9, 3, 1). With all three ids
        /// empty nothing runs and false is returned, so the caller skips the reload.
        /// </summary>
        private bool alta(string id, string id_autoridad_cargo1, string id_autoridad_cargo2, string id_autoridad_cargo3, bool esPosgrado)
        {
            if ((id_autoridad_cargo1 != "" || id_autoridad_cargo2 != "" || id_autoridad_cargo3 != ""))
            {
                string valorPosgrado = esPosgrado ? "1" : "0"; 
                string txt_consulta = "";

                if (id_autoridad_cargo1 != "") txt_consulta += "INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES(" + id + ", " + id_autoridad_cargo1 + ", 1, " + valorPosgrado + "); ";
                if (id_autoridad_cargo2 != "") txt_consulta += "INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES(" + id + ", " + id_autoridad_cargo2 + ", 2, " + valorPosgrado + "); ";
                if (id_autoridad_cargo3 != "") txt_consulta += "INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES(" + id + ", " + id_autoridad_cargo3 + ", 3, " + valorPosgrado + "); ";

                try
                {
                    ejecutaConsulta(txt_consulta);
                    // true means no exception escaped; an error reported through Consulta's ERROR
                    // text was already shown by ejecutaConsulta and does not change this result.
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se ha podido completar la acción correctamente.\r\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds one batch covering positions 1 to 3. For a position with a new cargo id it
        /// inserts the row when none exists for the id, position and flag, then updates it, so
        /// afterwards the row holds the new id whether or not it existed before. For a position
        /// left empty that had a preselection, it deletes that row. Example: preselec2 "8" with an
        /// empty id_autoridad_cargo2 adds only a DELETE for position 2.
        /// </summary>
        private bool editar(string id, string id_autoridad_cargo1, string id_autoridad_cargo2, string id_autoridad_cargo3,  string preselec1, string preselec2, string preselec3, string posgradoValor)
        {
            if ((id_autoridad_cargo1 != "" || id_autoridad_cargo2 != "" || id_autoridad_cargo3 != ""))
            {
                string txt_consulta = "";

                if (id_autoridad_cargo1 != "")
                {
                    txt_consulta += "IF NOT EXISTS (SELECT * FROM dbo.FirmasXCostancia WHERE id_constancia=" + id 
                                  + " AND numero_aparicion=1 AND posgrado=" + posgradoValor + ") INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES(" 
                                  + id + ", " + id_autoridad_cargo1 + ", 1, " + posgradoValor + "); ";

                    txt_consulta += "UPDATE dbo.FirmasXCostancia SET id_autoridad_cargo = " + id_autoridad_cargo1 + " WHERE id_constancia=" + id
                                  + " AND numero_aparicion=1 AND posgrado=" + posgradoValor + "; ";
                }
                else if (preselec1 != "") txt_consulta += "DELETE FROM dbo.FirmasXCostancia WHERE id_constancia=" + id + " AND numero_aparicion=1 AND posgrado=" + posgradoValor + "; ";

                if (id_autoridad_cargo2 != "")
                {
                    txt_consulta += "IF NOT EXISTS (SELECT * FROM dbo.FirmasXCostancia WHERE id_constancia=" + id
                                   + " AND numero_aparicion=2 AND posgrado=" + posgradoValor + ") INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES("
                                   + id + ", " + id_autoridad_cargo2 + ", 2, " + posgradoValor + "); ";

                    txt_consulta += "UPDATE dbo.FirmasXCostancia SET id_autoridad_cargo = " + id_autoridad_cargo2 + " WHERE id_constancia=" + id
                                  + " AND numero_aparicion=2 AND posgrado=" + posgradoValor + "; ";
                }
                else if (preselec2 != "") txt_consulta += "DELETE FROM dbo.FirmasXCostancia WHERE id_constancia=" + id + " AND numero_aparicion=2 AND posgrado=" + posgradoValor + "; ";

                if (id_autoridad_cargo3 != "")
                {
                    txt_consulta += "IF NOT EXISTS (SELECT * FROM dbo.FirmasXCostancia WHERE id_constancia=" + id
                                  + " AND numero_aparicion=3 AND posgrado=" + posgradoValor + ") INSERT INTO dbo.FirmasXCostancia(id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES("
                                  + id + ", " + id_autoridad_cargo3 + ", 3, " + posgradoValor + "); ";

                    txt_consulta += "UPDATE dbo.FirmasXCostancia SET id_autoridad_cargo = " + id_autoridad_cargo3 + " WHERE id_constancia=" + id
                                  + " AND numero_aparicion=3 AND posgrado=" + posgradoValor + "; ";
                }
                else if (preselec3 != "") txt_consulta += "DELETE FROM dbo.FirmasXCostancia WHERE id_constancia=" + id + " AND numero_aparicion=3 AND posgrado=" + posgradoValor + "; ";

                try
                {
                    ejecutaConsulta(txt_consulta);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se ha podido completar la acción correctamente.\r\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // With all three new ids empty the whole configuration for this id and flag is
                // removed; quitar's result is not used and the method falls through to return
                // false, so editarConstancia does not reload the list.
                quitar(id, posgradoValor);
            }

            return false;
        }

        /// <summary>
        /// Deletes every FirmasXCostancia row for the id and flag in one statement; returns true
        /// unless an exception escapes ejecutaConsulta.
        /// </summary>
        private bool quitar(string id, string posgradoValor)
        {
            try
            {
                    ejecutaConsulta("DELETE FROM dbo.FirmasXCostancia WHERE id_constancia = " + id + " AND posgrado = " + posgradoValor);
                    return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido completar la acción correctamente.\r\n" + ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
