namespace FirmasEnConstancias
{
    partial class FormFirmas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFirmas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewConstancias = new System.Windows.Forms.DataGridView();
            this.dataGridViewFirmas = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.buttonConstanciaEditar = new System.Windows.Forms.Button();
            this.buttonConstanciaQuitar = new System.Windows.Forms.Button();
            this.buttonConstanciaAgregar = new System.Windows.Forms.Button();
            this.timerCargaConstanciasConfiguradas = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxESPERA = new System.Windows.Forms.PictureBox();
            this.timerCargaDetalle = new System.Windows.Forms.Timer(this.components);
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionDeLaConstancia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeFirmas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PosgradoFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeFirma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CargoDeLaAutoridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreDeLaAutoridad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_autoridad_cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Posgrado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConstancias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFirmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).BeginInit();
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConstancias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewConstancias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewConstancias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.DescripcionDeLaConstancia,
            this.NumeroDeFirmas,
            this.PosgradoFK});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewConstancias.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewConstancias.Location = new System.Drawing.Point(43, 105);
            this.dataGridViewConstancias.MultiSelect = false;
            this.dataGridViewConstancias.Name = "dataGridViewConstancias";
            this.dataGridViewConstancias.ReadOnly = true;
            this.dataGridViewConstancias.RowHeadersVisible = false;
            this.dataGridViewConstancias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConstancias.ShowCellErrors = false;
            this.dataGridViewConstancias.ShowCellToolTips = false;
            this.dataGridViewConstancias.ShowEditingIcon = false;
            this.dataGridViewConstancias.ShowRowErrors = false;
            this.dataGridViewConstancias.Size = new System.Drawing.Size(847, 390);
            this.dataGridViewConstancias.TabIndex = 1;
            this.dataGridViewConstancias.TabStop = false;
            this.dataGridViewConstancias.SelectionChanged += new System.EventHandler(this.dataGridViewConstancias_SelectionChanged);
            // 
            // dataGridViewFirmas
            // 
            this.dataGridViewFirmas.AllowUserToAddRows = false;
            this.dataGridViewFirmas.AllowUserToDeleteRows = false;
            this.dataGridViewFirmas.AllowUserToResizeColumns = false;
            this.dataGridViewFirmas.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewFirmas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewFirmas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewFirmas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewFirmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFirmas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumeroDeFirma,
            this.CargoDeLaAutoridad,
            this.NombreDeLaAutoridad,
            this.id_autoridad_cargo,
            this.Posgrado});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewFirmas.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewFirmas.Location = new System.Drawing.Point(43, 529);
            this.dataGridViewFirmas.MultiSelect = false;
            this.dataGridViewFirmas.Name = "dataGridViewFirmas";
            this.dataGridViewFirmas.ReadOnly = true;
            this.dataGridViewFirmas.RowHeadersVisible = false;
            this.dataGridViewFirmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFirmas.ShowCellErrors = false;
            this.dataGridViewFirmas.ShowCellToolTips = false;
            this.dataGridViewFirmas.ShowEditingIcon = false;
            this.dataGridViewFirmas.ShowRowErrors = false;
            this.dataGridViewFirmas.Size = new System.Drawing.Size(847, 190);
            this.dataGridViewFirmas.TabIndex = 2;
            this.dataGridViewFirmas.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(45, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(186, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Lista de Constancias";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(61, 501);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(391, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Firmas en la Constancias seleccionada arriba";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.Location = new System.Drawing.Point(99, 15);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(736, 32);
            this.labelTitulo.TabIndex = 12;
            this.labelTitulo.Text = "AUTORIDADES QUE FIRMAN LAS CONSTANCIAS SIAE";
            // 
            // buttonConstanciaEditar
            // 
            this.buttonConstanciaEditar.BackColor = System.Drawing.Color.Cyan;
            this.buttonConstanciaEditar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConstanciaEditar.BackgroundImage")));
            this.buttonConstanciaEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConstanciaEditar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonConstanciaEditar.ForeColor = System.Drawing.Color.White;
            this.buttonConstanciaEditar.Location = new System.Drawing.Point(810, 69);
            this.buttonConstanciaEditar.Name = "buttonConstanciaEditar";
            this.buttonConstanciaEditar.Size = new System.Drawing.Size(75, 30);
            this.buttonConstanciaEditar.TabIndex = 6;
            this.buttonConstanciaEditar.TabStop = false;
            this.buttonConstanciaEditar.Text = "Editar";
            this.buttonConstanciaEditar.UseVisualStyleBackColor = false;
            this.buttonConstanciaEditar.Click += new System.EventHandler(this.buttonConstanciaEditar_Click);
            this.buttonConstanciaEditar.Enter += new System.EventHandler(this.buttonConstanciaEditar_Enter);
            // 
            // buttonConstanciaQuitar
            // 
            this.buttonConstanciaQuitar.BackColor = System.Drawing.Color.Coral;
            this.buttonConstanciaQuitar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonConstanciaQuitar.BackgroundImage")));
            this.buttonConstanciaQuitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConstanciaQuitar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonConstanciaQuitar.ForeColor = System.Drawing.Color.White;
            this.buttonConstanciaQuitar.Location = new System.Drawing.Point(729, 69);
            this.buttonConstanciaQuitar.Name = "buttonConstanciaQuitar";
            this.buttonConstanciaQuitar.Size = new System.Drawing.Size(75, 30);
            this.buttonConstanciaQuitar.TabIndex = 5;
            this.buttonConstanciaQuitar.TabStop = false;
            this.buttonConstanciaQuitar.Text = "Quitar";
            this.buttonConstanciaQuitar.UseVisualStyleBackColor = false;
            this.buttonConstanciaQuitar.Click += new System.EventHandler(this.buttonConstanciaQuitar_Click);
            this.buttonConstanciaQuitar.Enter += new System.EventHandler(this.buttonConstanciaQuitar_Enter);
            // 
            // buttonConstanciaAgregar
            // 
            this.buttonConstanciaAgregar.BackColor = System.Drawing.Color.Lime;
            this.buttonConstanciaAgregar.BackgroundImage = global::FirmasEnConstancias.Properties.Resources.textura_oscura;
            this.buttonConstanciaAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConstanciaAgregar.Font = new System.Drawing.Font("Arial", 11F);
            this.buttonConstanciaAgregar.ForeColor = System.Drawing.Color.White;
            this.buttonConstanciaAgregar.Location = new System.Drawing.Point(648, 69);
            this.buttonConstanciaAgregar.Name = "buttonConstanciaAgregar";
            this.buttonConstanciaAgregar.Size = new System.Drawing.Size(75, 30);
            this.buttonConstanciaAgregar.TabIndex = 4;
            this.buttonConstanciaAgregar.TabStop = false;
            this.buttonConstanciaAgregar.Text = "Agregar";
            this.buttonConstanciaAgregar.UseVisualStyleBackColor = false;
            this.buttonConstanciaAgregar.Click += new System.EventHandler(this.buttonConstanciaAgregar_Click);
            this.buttonConstanciaAgregar.Enter += new System.EventHandler(this.buttonConstanciaAgregar_Enter);
            // 
            // timerCargaConstanciasConfiguradas
            // 
            this.timerCargaConstanciasConfiguradas.Tick += new System.EventHandler(this.timerCargaConstanciasConfiguradas_Tick);
            // 
            // pictureBoxESPERA
            // 
            this.pictureBoxESPERA.BackColor = System.Drawing.Color.Gold;
            this.pictureBoxESPERA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxESPERA.Image = global::FirmasEnConstancias.Properties.Resources.RELOJ;
            this.pictureBoxESPERA.Location = new System.Drawing.Point(332, 224);
            this.pictureBoxESPERA.Name = "pictureBoxESPERA";
            this.pictureBoxESPERA.Size = new System.Drawing.Size(270, 150);
            this.pictureBoxESPERA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxESPERA.TabIndex = 21;
            this.pictureBoxESPERA.TabStop = false;
            this.pictureBoxESPERA.Visible = false;
            this.pictureBoxESPERA.VisibleChanged += new System.EventHandler(this.pictureBoxESPERA_VisibleChanged);
            // 
            // timerCargaDetalle
            // 
            this.timerCargaDetalle.Interval = 13;
            this.timerCargaDetalle.Tick += new System.EventHandler(this.timerCargaDetalle_Tick);
            // 
            // Id
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Id.DefaultCellStyle = dataGridViewCellStyle7;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 40;
            // 
            // DescripcionDeLaConstancia
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DescripcionDeLaConstancia.DefaultCellStyle = dataGridViewCellStyle8;
            this.DescripcionDeLaConstancia.HeaderText = "Descripción de la Constancia";
            this.DescripcionDeLaConstancia.Name = "DescripcionDeLaConstancia";
            this.DescripcionDeLaConstancia.ReadOnly = true;
            this.DescripcionDeLaConstancia.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescripcionDeLaConstancia.Width = 510;
            // 
            // NumeroDeFirmas
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NumeroDeFirmas.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroDeFirmas.HeaderText = "Número de firmas en la constancia";
            this.NumeroDeFirmas.Name = "NumeroDeFirmas";
            this.NumeroDeFirmas.ReadOnly = true;
            this.NumeroDeFirmas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeFirmas.Width = 170;
            // 
            // PosgradoFK
            // 
            this.PosgradoFK.HeaderText = "Aplica para Posgrado";
            this.PosgradoFK.Name = "PosgradoFK";
            this.PosgradoFK.ReadOnly = true;
            // 
            // NumeroDeFirma
            // 
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NumeroDeFirma.DefaultCellStyle = dataGridViewCellStyle10;
            this.NumeroDeFirma.HeaderText = "Número de Firma";
            this.NumeroDeFirma.Name = "NumeroDeFirma";
            this.NumeroDeFirma.ReadOnly = true;
            this.NumeroDeFirma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeFirma.Width = 80;
            // 
            // CargoDeLaAutoridad
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CargoDeLaAutoridad.DefaultCellStyle = dataGridViewCellStyle11;
            this.CargoDeLaAutoridad.HeaderText = "Cargo de la Autoridad";
            this.CargoDeLaAutoridad.Name = "CargoDeLaAutoridad";
            this.CargoDeLaAutoridad.ReadOnly = true;
            this.CargoDeLaAutoridad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CargoDeLaAutoridad.Width = 370;
            // 
            // NombreDeLaAutoridad
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NombreDeLaAutoridad.DefaultCellStyle = dataGridViewCellStyle12;
            this.NombreDeLaAutoridad.HeaderText = "Nombre de la Autoridad";
            this.NombreDeLaAutoridad.Name = "NombreDeLaAutoridad";
            this.NombreDeLaAutoridad.ReadOnly = true;
            this.NombreDeLaAutoridad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NombreDeLaAutoridad.Width = 370;
            // 
            // id_autoridad_cargo
            // 
            this.id_autoridad_cargo.HeaderText = "id_autoridad_cargo";
            this.id_autoridad_cargo.Name = "id_autoridad_cargo";
            this.id_autoridad_cargo.ReadOnly = true;
            this.id_autoridad_cargo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.id_autoridad_cargo.Visible = false;
            // 
            // Posgrado
            // 
            this.Posgrado.HeaderText = "Aplica para Posgrado";
            this.Posgrado.Name = "Posgrado";
            this.Posgrado.ReadOnly = true;
            this.Posgrado.Visible = false;
            // 
            // FormFirmas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(934, 761);
            this.Controls.Add(this.pictureBoxESPERA);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonConstanciaEditar);
            this.Controls.Add(this.buttonConstanciaQuitar);
            this.Controls.Add(this.buttonConstanciaAgregar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewFirmas);
            this.Controls.Add(this.dataGridViewConstancias);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormFirmas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormFirmas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConstancias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFirmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxESPERA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewConstancias;
        private System.Windows.Forms.DataGridView dataGridViewFirmas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonConstanciaAgregar;
        private System.Windows.Forms.Button buttonConstanciaQuitar;
        private System.Windows.Forms.Button buttonConstanciaEditar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Timer timerCargaConstanciasConfiguradas;
        private System.Windows.Forms.PictureBox pictureBoxESPERA;
        private System.Windows.Forms.Timer timerCargaDetalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescripcionDeLaConstancia;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeFirmas;
        private System.Windows.Forms.DataGridViewTextBoxColumn PosgradoFK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDeFirma;
        private System.Windows.Forms.DataGridViewTextBoxColumn CargoDeLaAutoridad;
        private System.Windows.Forms.DataGridViewTextBoxColumn NombreDeLaAutoridad;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_autoridad_cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Posgrado;
    }
}
