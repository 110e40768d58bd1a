namespace FirmasEnConstancias
{
    partial class FormConstanciasSIAE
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewConstancias = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionDeLaConstancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeFirmas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.buttonConstanciaSeleccionar = new System.Windows.Forms.Button();
            this.pictureBoxESPERA = new System.Windows.Forms.PictureBox();
            this.timerCargaCatalogo = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkPosgrado = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConstancias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewConstancias
            // 
            this.dataGridViewConstancias.AllowUserToAddRows = false;
            this.dataGridViewConstancias.AllowUserToDeleteRows = false;
            this.dataGridViewConstancias.AllowUserToResizeColumns = false;
            this.dataGridViewConstancias.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewConstancias.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewConstancias.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConstancias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConstancias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConstancias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.DescripcionDeLaConstancia,
            this.NumeroDeFirmas});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConstancias.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewConstancias.Location = new System.Drawing.Point(24, 84);
            this.dataGridViewConstancias.MultiSelect = false;
            this.dataGridViewConstancias.Name = "dataGridViewConstancias";
            this.dataGridViewConstancias.ReadOnly = true;
            this.dataGridViewConstancias.RowHeadersVisible = false;
            this.dataGridViewConstancias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConstancias.ShowCellErrors = false;
            this.dataGridViewConstancias.ShowCellToolTips = false;
            this.dataGridViewConstancias.ShowEditingIcon = false;
            this.dataGridViewConstancias.ShowRowErrors = false;
            this.dataGridViewConstancias.Size = new System.Drawing.Size(610, 421);
            this.dataGridViewConstancias.TabIndex = 16;
            this.dataGridViewConstancias.TabStop = false;
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 40;
            // 
            // DescripcionDeLaConstancia
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DescripcionDeLaConstancia.DefaultCellStyle = dataGridViewCellStyle4;
            this.DescripcionDeLaConstancia.HeaderText = "Descripción de la Constancia";
            this.DescripcionDeLaConstancia.Name = "DescripcionDeLaConstancia";
            this.DescripcionDeLaConstancia.ReadOnly = true;
            this.DescripcionDeLaConstancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescripcionDeLaConstancia.Width = 540;
            // 
            // NumeroDeFirmas
            // 
            this.NumeroDeFirmas.HeaderText = "NumeroDeFirmas";
            this.NumeroDeFirmas.Name = "NumeroDeFirmas";
            this.NumeroDeFirmas.ReadOnly = true;
            this.NumeroDeFirmas.Visible = false;
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(154, 13);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(351, 32);
            this.labelTitulo.TabIndex = 17;
            this.labelTitulo.Text = "TIPOS DE CONSTANCIAS";
            // 
            // buttonConstanciaSeleccionar
            // 
            this.buttonConstanciaSeleccionar.BackColor = System.Drawing.Color.Lime;
            this.buttonConstanciaSeleccionar.BackgroundImage = global::FirmasEnConstancias.Properties.Resources.textura_oscura;
            this.buttonConstanciaSeleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConstanciaSeleccionar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonConstanciaSeleccionar.ForeColor = System.Drawing.Color.White;
            this.buttonConstanciaSeleccionar.Location = new System.Drawing.Point(282, 575);
            this.buttonConstanciaSeleccionar.Name = "buttonConstanciaSeleccionar";
            this.buttonConstanciaSeleccionar.Size = new System.Drawing.Size(95, 30);
            this.buttonConstanciaSeleccionar.TabIndex = 18;
            this.buttonConstanciaSeleccionar.TabStop = false;
            this.buttonConstanciaSeleccionar.Text = "Seleccionar";
            this.buttonConstanciaSeleccionar.UseVisualStyleBackColor = false;
            this.buttonConstanciaSeleccionar.Click += new System.EventHandler(this.buttonConstanciaSeleccionar_Click);
            this.buttonConstanciaSeleccionar.Enter += new System.EventHandler(this.buttonConstanciaSeleccionar_Enter);
            // 
            // pictureBoxESPERA
            // 
            this.pictureBoxESPERA.BackColor = System.Drawing.Color.Gold;
            this.pictureBoxESPERA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxESPERA.Image = global::FirmasEnConstancias.Properties.Resources.RELOJ;
            this.pictureBoxESPERA.Location = new System.Drawing.Point(194, 184);
            this.pictureBoxESPERA.Name = "pictureBoxESPERA";
            this.pictureBoxESPERA.Size = new System.Drawing.Size(270, 150);
            this.pictureBoxESPERA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxESPERA.TabIndex = 20;
            this.pictureBoxESPERA.TabStop = false;
            this.pictureBoxESPERA.Visible = false;
            this.pictureBoxESPERA.VisibleChanged += new System.EventHandler(this.pictureBoxESPERA_VisibleChanged);
            // 
            // timerCargaCatalogo
            // 
            this.timerCargaCatalogo.Tick += new System.EventHandler(this.timerCargaCatalogo_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.label1.Location = new System.Drawing.Point(27, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(457, 22);
            this.label1.TabIndex = 21;
            this.label1.Text = "Seleccione el Tipo de Constancia que quiera agregar";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.panel1.Controls.Add(this.checkPosgrado);
            this.panel1.Location = new System.Drawing.Point(221, 524);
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
            // FormConstanciasSIAE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(658, 621);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxESPERA);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonConstanciaSeleccionar);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.dataGridViewConstancias);
            this.Font = new System.Drawing.Font("Arial", 12F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConstanciasSIAE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConstanciasSIAE_FormClosing);
            this.Load += new System.EventHandler(this.FormConstanciasSIAE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConstancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
