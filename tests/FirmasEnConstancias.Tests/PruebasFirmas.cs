/*
 * Drives FormFirmas through its buttons and dialogs, the way a user would, against the database
 * served by the ServidorDePrueba fixture. Each test first resets the tables with datos and opens
 * the window with abreFirmas. It then clicks buttons through pulsa, whose timer answers each modal
 * dialog in turn while the click is blocked. The dialog steps record what they see into MENSAJES
 * and PRESELECCION. The tests compare those lists, the grids and the rows read back with consulta
 * against expected values. xUnit builds a new instance per test, so both lists start empty in each
 * test while the fixture is shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FirmasEnConstancias
{
    // LOS TRABAJOS DE FormFirmas, COMO LOS HACE UN USUARIO, CONTRA EL SERVIDOR DE PRUEBA.
    public class PruebasFirmas : IClassFixture<ServidorDePrueba>
    {
        /// <summary>
        /// Taken from the shared fixture; every query and form in these tests uses it.
        /// </summary>
        private string CADENA_CONEXION;
        /// <summary>
        /// Texts of the message boxes answered by mensaje, in the order they appeared.
        /// </summary>
        private List<string> MENSAJES = new List<string>();
        /// <summary>
        /// Four entries per selection dialog: the text of each combo before it is changed ("-" when
        /// hidden), then "Posgrado" or "" from the check box.
        /// </summary>
        private List<string> PRESELECCION = new List<string>();

        public PruebasFirmas(ServidorDePrueba servidor)
        {
            CADENA_CONEXION = servidor.CADENA_CONEXION;
        }

        #region "datos, ventanas y diálogos"
        // CATÁLOGO, CARGOS Y TITULARES (EL SECRETARIO 20 TERMINÓ AYER, EL DIRECTOR TERMINA HOY) Y LAS FIRMAS DADAS.
        private void datos(string firmas)
        {
            // Computed at run time so the validity windows move with today. Position 2 has one
            // holder who ended yesterday and one who starts today, and position 1's holder ends
            // today.
            string hoy = DateTime.Today.ToString("yyyy-MM-dd"), ayer = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            // Clears all five tables and refills them, so each test sees the same catalog. firmas
            // is a list of (id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) tuples.
            // For example, "(2, 3, 1, 1)" puts position 3 as signature 1 of constancia 2 for
            // posgrado, and "" inserts no signatures.
            consulta("DELETE FROM dbo.FirmasXCostancia; DELETE FROM dbo.AutoridadesXCargos; DELETE FROM dbo.Profesores; "
                + "DELETE FROM dbo.AutoridadesCargos; DELETE FROM dbo.ConstanciasSIAE; "
                + "INSERT INTO dbo.ConstanciasSIAE (id_constancia, descripcion, n_firmas) VALUES (1, 'ESTUDIOS', 1), (2, 'CALIFICACIONES', 2), (3, 'TITULACION', 3); "
                + "INSERT INTO dbo.AutoridadesCargos (id_autoridad_cargo, nombre_autoridad_cargo) VALUES (1, 'DIRECTOR'), (2, 'SECRETARIO ACADEMICO'), (3, 'JEFE DE POSGRADO'); "
                + "INSERT INTO dbo.Profesores (rpe_profesor, abreviatura, nombre, apellido_paterno, apellido_materno) VALUES "
                + "(10, 'DR.', 'JUAN', 'PEREZ', 'LOPEZ'), (20, 'LIC.', 'PEDRO', 'RAMIREZ', 'CRUZ'), (30, 'MTRA.', 'ANA', 'GARCIA', 'RUIZ'), (40, 'DRA.', 'MARIA', 'DIAZ', 'SOTO'); "
                + "INSERT INTO dbo.AutoridadesXCargos (id_autoridad_cargo, rpe_profesor, fecha_inicio, fecha_termino) VALUES "
                + "(1, 10, '2020-01-01', '" + hoy + "'), (2, 20, '2019-01-01', '" + ayer + "'), (2, 30, '" + hoy + "', NULL), (3, 40, NULL, NULL); "
                + (firmas == "" ? "" : "INSERT INTO dbo.FirmasXCostancia (id_constancia, id_autoridad_cargo, numero_aparicion, posgrado) VALUES " + firmas));
        }

        private DataTable consulta(string txt_consulta)
        {
            Consulta EJECUTA_CONSULTA = new Consulta(CADENA_CONEXION);
            DataTable datos = EJECUTA_CONSULTA.ejecutaConsulta(txt_consulta);
            // A setup or read-back query that reports an error fails the test here rather than
            // leaving an empty table to compare.
            Assert.Equal("", EJECUTA_CONSULTA.ERROR);
            return datos;
        }

        private static string[] firmasGuardadas(DataTable datos)
        {
            // Each row's values are joined with spaces, so (2, 1, 1, 0) becomes "2 1 1 0".
            return datos.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
        }

        private static T control<T>(Form forma, string nombre) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has the name.
            return (T)forma.Controls.Find(nombre, true).Single();
        }

        // LOS RENGLONES DE UNA TABLA, CON LAS COLUMNAS DADAS SEPARADAS POR " | ".
        private static string[] renglones(Form forma, string tabla, params string[] columnas)
        {
            return control<DataGridView>(forma, tabla).Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" | ", columnas.Select(c => r.Cells[c].Value))).ToArray();
        }

        private static string seleccionado(Form forma)
        {
            DataGridView tabla = control<DataGridView>(forma, "dataGridViewConstancias");
            // Reads the first selected row, for example "2 | No", and throws when nothing is
            // selected.
            return tabla.SelectedRows[0].Cells["Id"].Value + " | " + tabla.SelectedRows[0].Cells["PosgradoFK"].Value;
        }

        // DEJA CORRER LOS TIMERS DEL PROGRAMA.
        private static void bombea()
        {
            // About 300 ms of pumping the message loop, long enough for form timers to tick and
            // their handlers to run.
            for (int i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        private FormFirmas abreFirmas()
        {
            FormFirmas forma = new FormFirmas(CADENA_CONEXION);
            forma.Show();
            // Waits until the wait image hides, which marks the end of the initial load, giving up
            // after 30 seconds.
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (control<PictureBox>(forma, "pictureBoxESPERA").Visible && DateTime.Now < limite) bombea();
            bombea();
            return forma;
        }

        private static void selecciona(Form forma, string tabla, Func<DataGridViewRow, bool> renglon)
        {
            // First throws when no row matches. Selecting the row raises the grid's selection
            // events, which the following pump lets run.
            control<DataGridView>(forma, tabla).Rows.Cast<DataGridViewRow>().First(renglon).Selected = true;
            bombea();
        }

        private void selecciona(Form forma, string id, string posgrado)
        {
            selecciona(forma, "dataGridViewConstancias", r => r.Cells["Id"].Value.ToString() == id && r.Cells["PosgradoFK"].Value.ToString() == posgrado);
        }

        // PULSA EL BOTÓN Y RESPONDE EN ORDEN A LOS DIÁLOGOS QUE ABRE; CADA PASO REGRESA true CUANDO YA ACTUÓ.
        private static void pulsa(Form forma, string boton, params Func<Form, bool>[] pasos)
        {
            // PerformClick blocks while a modal dialog is open, but this timer still ticks inside
            // that dialog's message loop. Each tick offers the newest open form to the step at the
            // head of the queue and drops the step once it returns true.
            Queue<Func<Form, bool>> cola = new Queue<Func<Form, bool>>(pasos);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (cola.Count > 0 && cola.Peek()(Application.OpenForms.Cast<Form>().Last())) cola.Dequeue();
                if (cola.Count == 0) timer.Stop();
            };
            timer.Start();
            control<Button>(forma, boton).PerformClick();
            bombea();
            timer.Stop();
            // A step left in the queue means an expected dialog never appeared or never became
            // ready.
            Assert.Empty(cola);
        }

        // EN EL CATÁLOGO DE TIPOS: ELIGE EL TIPO (null: NINGUNO) Y POSGRADO, Y PULSA Seleccionar.
        private static Func<Form, bool> catalogo(string id, bool posgrado)
        {
            return forma =>
            {
                // Not ready until the catalog dialog is showing and its grid has loaded rows.
                if (!(forma is FormConstanciasSIAE) || control<DataGridView>(forma, "dataGridViewConstancias").Rows.Count == 0) return false;
                if (id == null) control<DataGridView>(forma, "dataGridViewConstancias").ClearSelection();
                else selecciona(forma, "dataGridViewConstancias", r => r.Cells["Id"].Value.ToString() == id);
                control<CheckBox>(forma, "checkPosgrado").Checked = posgrado;
                // If the click ran synchronously, a message box it opens would start its loop
                // before this step returns true. The ticks would then keep offering that box to
                // this same step, and the queue would never advance.
                forma.BeginInvoke((Action)control<Button>(forma, "buttonConstanciaSeleccionar").PerformClick); // Fuera del Tick: puede abrir un mensaje.
                return true;
            };
        }

        // EN LA SELECCIÓN DE AUTORIDADES: GUARDA LO PRESELECCIONADO, ELIGE LOS CARGOS DE CADA FIRMA Y PULSA Aceptar.
        private Func<Form, bool> autoridades(params string[] cargos)
        {
            return forma =>
            {
                // Ready only after the dialog's timer has filled the first combo.
                if (!(forma is FormSeleccionaAutoridades) || control<ComboBox>(forma, "comboBoxFirma1").Items.Count == 0) return false;
                for (int i = 0; i < 3; i++)
                {
                    ComboBox firma = control<ComboBox>(forma, "comboBoxFirma" + (i + 1));
                    PRESELECCION.Add(firma.Visible ? firma.Text : "-");
                    // Chooses by visible text; "" picks the blank entry, which leaves that
                    // signature without a position.
                    if (i < cargos.Length) firma.SelectedItem = cargos[i];
                }
                PRESELECCION.Add(control<CheckBox>(forma, "checkPosgrado").Checked ? "Posgrado" : "");
                control<Button>(forma, "buttonAceptar").PerformClick();
                return true;
            };
        }

        // EN UN MENSAJE: GUARDA SU TEXTO Y LO CIERRA CON LA RESPUESTA DADA.
        private Func<Form, bool> mensaje(DialogResult respuesta)
        {
            return forma =>
            {
                // Recognises the message box by its runtime type name and reads its text from a
                // non-public field. Setting DialogResult closes the modal box with that answer.
                if (forma.GetType().Name != "MessageBoxForm") return false;
                MENSAJES.Add((string)forma.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(forma));
                forma.DialogResult = respuesta;
                return true;
            };
        }
        #endregion

        [Fact]
        public void Inicio_ListaLasConstanciasConfiguradasConPosgradoAparte()
        {
            // Constancia 2 has signatures both with and without posgrado and gets one grid row for
            // each. Constancia 3 has no signatures and is not listed.
            datos("(2, 1, 1, 1), (2, 3, 2, 1), (1, 2, 1, 0), (2, 1, 1, 0)");
            using (FormFirmas forma = abreFirmas())
                Assert.Equal(new[] { "1 | ESTUDIOS | 1 | No", "2 | CALIFICACIONES | 2 | No", "2 | CALIFICACIONES | 2 | Sí" },
                             renglones(forma, "dataGridViewConstancias", "Id", "DescripcionDeLaConstancia", "NumeroDeFirmas", "PosgradoFK"));
        }

        [Fact]
        public void SeleccionarConstancia_MuestraSusFirmasConElTitularVigente()
        {
            datos("(2, 1, 1, 0), (2, 2, 2, 0), (2, 3, 1, 1)");
            using (FormFirmas forma = abreFirmas())
            {
                // For position 2 the grid shows the holder who starts today, not the one who ended
                // yesterday. Position 1's holder, whose term ends today, still counts.
                selecciona(forma, "2", "No");
                Assert.Equal(new[] { "1 | DIRECTOR | DR., JUAN PEREZ LOPEZ", "2 | SECRETARIO ACADEMICO | MTRA., ANA GARCIA RUIZ" },
                             renglones(forma, "dataGridViewFirmas", "NumeroDeFirma", "CargoDeLaAutoridad", "NombreDeLaAutoridad"));

                // The posgrado configuration lists only its own signature.
                selecciona(forma, "2", "Sí");
                Assert.Equal(new[] { "1 | JEFE DE POSGRADO | DRA., MARIA DIAZ SOTO | Sí" },
                             renglones(forma, "dataGridViewFirmas", "NumeroDeFirma", "CargoDeLaAutoridad", "NombreDeLaAutoridad", "Posgrado"));
            }
        }

        [Fact]
        public void ErrorDelServidor_LlegaAConsultaYSeMuestraEnUnMensaje()
        {
            Consulta EJECUTA_CONSULTA = new Consulta(CADENA_CONEXION);
            // A failed query returns an empty table with the server's message in ERROR, and the
            // next successful call clears ERROR again.
            Assert.Equal(0, EJECUTA_CONSULTA.ejecutaConsulta("SELECT * FROM dbo.NoExiste").Rows.Count);
            Assert.Contains("NoExiste", EJECUTA_CONSULTA.ERROR);
            EJECUTA_CONSULTA.ejecutaConsulta("SELECT 1");
            Assert.Equal("", EJECUTA_CONSULTA.ERROR);

            // A connection to port 1 with a two-second timeout, which the test expects to fail.
            string apagado = "Data Source=localhost,1;User ID=siae;Password=siae;Connect Timeout=2";
            Consulta sinServidor = new Consulta(apagado);
            sinServidor.ejecutaConsulta("SELECT 1");
            Assert.NotEqual("", sinServidor.ERROR);

            FormFirmas forma = new FormFirmas(apagado);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The timer closes the first message box the form opens, and the loop waits up to 40
            // pumps for it.
            timer.Tick += (s, e) => { if (mensaje(DialogResult.OK)(Application.OpenForms.Cast<Form>().Last())) timer.Stop(); };
            timer.Start();
            forma.Show();
            for (int i = 0; i < 40 && MENSAJES.Count == 0; i++) bombea();
            Assert.NotEmpty(MENSAJES);
            Assert.Empty(renglones(forma, "dataGridViewConstancias", "Id"));
            forma.Dispose();
        }

        [Fact]
        public void Agregar_GuardaLasFirmasYSeleccionaLaNuevaConfiguracion()
        {
            datos("(2, 3, 1, 1)");
            using (FormFirmas forma = abreFirmas())
            {
                // Adds constancia 2 without posgrado through the catalog dialog, then picks two
                // positions. The existing posgrado row must stay as it was, and the preselection
                // must be blank with signature 3 hidden.
                pulsa(forma, "buttonConstanciaAgregar", catalogo("2", false), autoridades("DIRECTOR", "SECRETARIO ACADEMICO"));

                Assert.Equal(new[] { "2 1 1 0", "2 2 2 0", "2 3 1 1" }, firmasGuardadas(consulta(
                    "SELECT id_constancia, id_autoridad_cargo, numero_aparicion, posgrado FROM dbo.FirmasXCostancia ORDER BY posgrado, numero_aparicion")));
                Assert.Equal(new[] { "", "", "-", "" }, PRESELECCION);
                Assert.Equal("2 | No", seleccionado(forma));
                Assert.Equal(new[] { "1 | DIRECTOR", "2 | SECRETARIO ACADEMICO" }, renglones(forma, "dataGridViewFirmas", "NumeroDeFirma", "CargoDeLaAutoridad"));
            }
        }

        [Fact]
        public void Editar_OfreceLasFirmasActualesYGuardaElCambio()
        {
            datos("(3, 1, 1, 0), (3, 2, 2, 0), (3, 3, 1, 1)");
            using (FormFirmas forma = abreFirmas())
            {
                selecciona(forma, "3", "No");
                // The dialog must open with the current signatures preselected. It then saves the
                // three new choices as signatures 1 to 3 without posgrado, leaving the posgrado
                // row as it was.
                pulsa(forma, "buttonConstanciaEditar", autoridades("DIRECTOR", "JEFE DE POSGRADO", "SECRETARIO ACADEMICO"));

                Assert.Equal(new[] { "DIRECTOR", "SECRETARIO ACADEMICO", "", "" }, PRESELECCION);
                Assert.Equal(new[] { "3 1 1 0", "3 3 2 0", "3 2 3 0", "3 3 1 1" }, firmasGuardadas(consulta(
                    "SELECT id_constancia, id_autoridad_cargo, numero_aparicion, posgrado FROM dbo.FirmasXCostancia ORDER BY posgrado, numero_aparicion")));
                Assert.Equal("3 | No", seleccionado(forma));
                Assert.Equal(new[] { "1 | DIRECTOR", "2 | JEFE DE POSGRADO", "3 | SECRETARIO ACADEMICO" }, renglones(forma, "dataGridViewFirmas", "NumeroDeFirma", "CargoDeLaAutoridad"));

                // Leaving signature 2 blank drops that row, while signature 3 keeps its number.
                pulsa(forma, "buttonConstanciaEditar", autoridades("DIRECTOR", "")); // Firma 2 sin autoridad.
                Assert.Equal(new[] { "1 | DIRECTOR", "3 | SECRETARIO ACADEMICO" }, renglones(forma, "dataGridViewFirmas", "NumeroDeFirma", "CargoDeLaAutoridad"));
            }
        }

        [Fact]
        public void Quitar_BorraSoloLaConfiguracionSeleccionadaSiSeConfirma()
        {
            datos("(2, 1, 1, 0), (2, 3, 1, 1)");
            using (FormFirmas forma = abreFirmas())
            {
                selecciona(forma, "2", "Sí");
                // Answering No keeps both configurations; Yes deletes only the selected posgrado
                // one.
                pulsa(forma, "buttonConstanciaQuitar", mensaje(DialogResult.No));
                Assert.Equal(new[] { "2 | No", "2 | Sí" }, renglones(forma, "dataGridViewConstancias", "Id", "PosgradoFK"));

                pulsa(forma, "buttonConstanciaQuitar", mensaje(DialogResult.Yes));
                Assert.Equal(new[] { "2 1 1 0" }, firmasGuardadas(consulta("SELECT id_constancia, id_autoridad_cargo, numero_aparicion, posgrado FROM dbo.FirmasXCostancia")));
                Assert.Equal(new[] { "2 | No" }, renglones(forma, "dataGridViewConstancias", "Id", "PosgradoFK"));
            }
        }

        [Fact]
        public void Agregar_AvisaSinTipoSeleccionadoYConfiguracionExistente()
        {
            datos("(1, 2, 1, 0), (2, 1, 1, 0)");
            using (FormFirmas forma = abreFirmas())
            {
                // First the catalog is accepted with no type chosen, which gives one message, and
                // then it is closed outright, which gives another. Choosing a type that already
                // has a configuration without posgrado then gives the third message and leaves the
                // table unchanged.
                pulsa(forma, "buttonConstanciaAgregar", catalogo(null, false), mensaje(DialogResult.OK),
                      d => { if (!(d is FormConstanciasSIAE)) return false; d.Close(); return true; }, mensaje(DialogResult.OK));
                pulsa(forma, "buttonConstanciaAgregar", catalogo("2", false), mensaje(DialogResult.OK));

                Assert.Equal(new[] { "Debe seleccionar un Tipo de Constancia para continuar.",
                                     "No se ha seleccionado un Tipo de Constancia correctamente. Vuelva a intentarlo.",
                                     "Ya existe una configuración para esa Constancia.\r\nPodría modificar la configuración actual." }, MENSAJES);
                Assert.Equal("2 | No", seleccionado(forma));
                Assert.Equal(2, consulta("SELECT * FROM dbo.FirmasXCostancia").Rows.Count);
            }
        }

        [Fact]
        public void EditarYQuitar_AvisanSinConstanciaSeleccionada()
        {
            // With no signatures there is no constancia to select, so Editar and Quitar only show
            // their messages.
            datos("");
            using (FormFirmas forma = abreFirmas())
            {
                pulsa(forma, "buttonConstanciaEditar", mensaje(DialogResult.OK));
                pulsa(forma, "buttonConstanciaQuitar", mensaje(DialogResult.OK));
                Assert.Equal(new[] { "Debe seleccionar un Tipo de Constancia para poder Editarla.", "Debe seleccionar un Tipo de Constancia para poder Quitarla." }, MENSAJES);
            }
        }
    }
}
