namespace FirmasEnConstancias
{
    partial class FormSeleccionaAutoridades
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelConstancia = new System.Windows.Forms.Label();
            this.labelFirma1 = new System.Windows.Forms.Label();
            this.comboBoxFirma1 = new System.Windows.Forms.ComboBox();
            this.labelFirma2 = new System.Windows.Forms.Label();
            this.comboBoxFirma2 = new System.Windows.Forms.ComboBox();
            this.labelFirma3 = new System.Windows.Forms.Label();
            this.comboBoxFirma3 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkPosgrado = new System.Windows.Forms.CheckBox();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.pictureBoxESPERA = new System.Windows.Forms.PictureBox();
            this.timerCargaAutoridades = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(130, 13);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(398, 32);
            this.labelTitulo.TabIndex = 17;
            this.labelTitulo.Text = "AUTORIDADES QUE FIRMAN";
            // 
            // labelConstancia
            // 
            this.labelConstancia.Font = new System.Drawing.Font("Arial", 14.25F);
            this.labelConstancia.Location = new System.Drawing.Point(24, 59);
            this.labelConstancia.Name = "labelConstancia";
            this.labelConstancia.Size = new System.Drawing.Size(610, 48);
            this.labelConstancia.TabIndex = 21;
            this.labelConstancia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFirma1
            // 
            this.labelFirma1.AutoSize = true;
            this.labelFirma1.Location = new System.Drawing.Point(27, 125);
            this.labelFirma1.Name = "labelFirma1";
            this.labelFirma1.Size = new System.Drawing.Size(67, 18);
            this.labelFirma1.TabIndex = 22;
            this.labelFirma1.Text = "Firma 1:";
            // 
            // comboBoxFirma1
            // 
            this.comboBoxFirma1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirma1.FormattingEnabled = true;
            this.comboBoxFirma1.Location = new System.Drawing.Point(110, 122);
            this.comboBoxFirma1.Name = "comboBoxFirma1";
            this.comboBoxFirma1.Size = new System.Drawing.Size(524, 26);
            this.comboBoxFirma1.TabIndex = 23;
            // 
            // labelFirma2
            // 
            this.labelFirma2.AutoSize = true;
            this.labelFirma2.Location = new System.Drawing.Point(27, 175);
            this.labelFirma2.Name = "labelFirma2";
            this.labelFirma2.Size = new System.Drawing.Size(67, 18);
            this.labelFirma2.TabIndex = 24;
            this.labelFirma2.Text = "Firma 2:";
            // 
            // comboBoxFirma2
            // 
            this.comboBoxFirma2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirma2.FormattingEnabled = true;
            this.comboBoxFirma2.Location = new System.Drawing.Point(110, 172);
            this.comboBoxFirma2.Name = "comboBoxFirma2";
            this.comboBoxFirma2.Size = new System.Drawing.Size(524, 26);
            this.comboBoxFirma2.TabIndex = 25;
            // 
            // labelFirma3
            // 
            this.labelFirma3.AutoSize = true;
            this.labelFirma3.Location = new System.Drawing.Point(27, 225);
            this.labelFirma3.Name = "labelFirma3";
            this.labelFirma3.Size = new System.Drawing.Size(67, 18);
            this.labelFirma3.TabIndex = 26;
            this.labelFirma3.Text = "Firma 3:";
            // 
            // comboBoxFirma3
            // 
            this.comboBoxFirma3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirma3.FormattingEnabled = true;
            this.comboBoxFirma3.Location = new System.Drawing.Point(110, 222);
            this.comboBoxFirma3.Name = "comboBoxFirma3";
            this.comboBoxFirma3.Size = new System.Drawing.Size(524, 26);
            this.comboBoxFirma3.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.panel1.Controls.Add(this.checkPosgrado);
            this.panel1.Location = new System.Drawing.Point(221, 272);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 34);
            this.panel1.TabIndex = 37;
            // 
            // checkPosgrado
            // 
            this.checkPosgrado.AutoSize = true;
            this.checkPosgrado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.checkPosgrado.Location = new System.Drawing.Point(11, 6);
            this.checkPosgrado.Name = "checkPosgrado";
            this.checkPosgrado.Size = new System.Drawing.Size(180, 22);
            this.checkPosgrado.TabIndex = 35;
            this.checkPosgrado.Text = "Aplica para Posgrado";
            this.checkPosgrado.UseVisualStyleBackColor = false;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.BackColor = System.Drawing.Color.Lime;
            this.buttonAceptar.BackgroundImage = global::FirmasEnConstancias.Properties.Resources.textura_oscura;
            this.buttonAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAceptar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonAceptar.ForeColor = System.Drawing.Color.White;
            this.buttonAceptar.Location = new System.Drawing.Point(229, 330);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(95, 30);
            this.buttonAceptar.TabIndex = 18;
            this.buttonAceptar.TabStop = false;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = false;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            this.buttonAceptar.Enter += new System.EventHandler(this.buttonAceptar_Enter);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.Coral;
            this.buttonCancelar.BackgroundImage = global::FirmasEnConstancias.Properties.Resources.textura_oscura;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Location = new System.Drawing.Point(334, 330);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(95, 30);
            this.buttonCancelar.TabIndex = 19;
            this.buttonCancelar.TabStop = false;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            this.buttonCancelar.Enter += new System.EventHandler(this.buttonCancelar_Enter);
            // 
            // pictureBoxESPERA
            // 
            this.pictureBoxESPERA.BackColor = System.Drawing.Color.Gold;
            this.pictureBoxESPERA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxESPERA.Image = global::FirmasEnConstancias.Properties.Resources.RELOJ;
            this.pictureBoxESPERA.Location = new System.Drawing.Point(194, 110);
            this.pictureBoxESPERA.Name = "pictureBoxESPERA";
            this.pictureBoxESPERA.Size = new System.Drawing.Size(270, 150);
            this.pictureBoxESPERA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxESPERA.TabIndex = 20;
            this.pictureBoxESPERA.TabStop = false;
            this.pictureBoxESPERA.Visible = false;
            this.pictureBoxESPERA.VisibleChanged += new System.EventHandler(this.pictureBoxESPERA_VisibleChanged);
            // 
            // timerCargaAutoridades
            // 
            this.timerCargaAutoridades.Tick += new System.EventHandler(this.timerCargaAutoridades_Tick);
            // 
            // FormSeleccionaAutoridades
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(658, 380);
            this.Controls.Add(this.pictureBoxESPERA);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboBoxFirma3);
            this.Controls.Add(this.labelFirma3);
            this.Controls.Add(this.comboBoxFirma2);
            this.Controls.Add(this.labelFirma2);
            this.Controls.Add(this.comboBoxFirma1);
            this.Controls.Add(this.labelFirma1);
            this.Controls.Add(this.labelConstancia);
            this.Controls.Add(this.labelTitulo);
            this.Font = new System.Drawing.Font("Arial", 12F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSeleccionaAutoridades";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSeleccionaAutoridades_FormClosing);
            this.Load += new System.EventHandler(this.FormSeleccionaAutoridades_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelConstancia;
        private System.Windows.Forms.Label labelFirma1;
        private System.Windows.Forms.ComboBox comboBoxFirma1;
        private System.Windows.Forms.Label labelFirma2;
        private System.Windows.Forms.ComboBox comboBoxFirma2;
        private System.Windows.Forms.Label labelFirma3;
        private System.Windows.Forms.ComboBox comboBoxFirma3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkPosgrado;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.PictureBox pictureBoxESPERA;
        private System.Windows.Forms.Timer timerCargaAutoridades;
    }
}
