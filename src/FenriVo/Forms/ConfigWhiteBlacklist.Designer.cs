namespace FenriVo.Forms {
    partial class ConfigWhiteBlacklist {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se os recursos gerenciados devem ser descartados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel = new System.Windows.Forms.Panel();
            this.groupBoxBlackList = new System.Windows.Forms.GroupBox();
            this.linePanel4 = new FenriVo.Forms.LinePanel();
            this.linePanel3 = new FenriVo.Forms.LinePanel();
            this.dataGridViewBlacklistRec = new System.Windows.Forms.DataGridView();
            this.posicao4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxBlacklistRec = new System.Windows.Forms.CheckBox();
            this.dataGridViewBlacklistOrig = new System.Windows.Forms.DataGridView();
            this.posicao3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxBlacklistOrig = new System.Windows.Forms.CheckBox();
            this.groupBoxWhitelist = new System.Windows.Forms.GroupBox();
            this.linePanel2 = new FenriVo.Forms.LinePanel();
            this.linePanel1 = new FenriVo.Forms.LinePanel();
            this.dataGridViewWhitelistRec = new System.Windows.Forms.DataGridView();
            this.posicao2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxWhitelistRec = new System.Windows.Forms.CheckBox();
            this.dataGridViewWhitelistOrig = new System.Windows.Forms.DataGridView();
            this.posicao1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numero1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBoxWhitelistOrig = new System.Windows.Forms.CheckBox();
            this.panel.SuspendLayout();
            this.groupBoxBlackList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlacklistRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlacklistOrig)).BeginInit();
            this.groupBoxWhitelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWhitelistRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWhitelistOrig)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.groupBoxBlackList);
            this.panel.Controls.Add(this.groupBoxWhitelist);
            this.panel.Location = new System.Drawing.Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(581, 303);
            this.panel.TabIndex = 0;
            // 
            // groupBoxBlackList
            // 
            this.groupBoxBlackList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxBlackList.Controls.Add(this.linePanel4);
            this.groupBoxBlackList.Controls.Add(this.linePanel3);
            this.groupBoxBlackList.Controls.Add(this.dataGridViewBlacklistRec);
            this.groupBoxBlackList.Controls.Add(this.checkBoxBlacklistRec);
            this.groupBoxBlackList.Controls.Add(this.dataGridViewBlacklistOrig);
            this.groupBoxBlackList.Controls.Add(this.checkBoxBlacklistOrig);
            this.groupBoxBlackList.ForeColor = System.Drawing.Color.Gray;
            this.groupBoxBlackList.Location = new System.Drawing.Point(0, 500);
            this.groupBoxBlackList.Name = "groupBoxBlackList";
            this.groupBoxBlackList.Size = new System.Drawing.Size(545, 484);
            this.groupBoxBlackList.TabIndex = 7;
            this.groupBoxBlackList.TabStop = false;
            this.groupBoxBlackList.Text = "Blacklist";
            // 
            // linePanel4
            // 
            this.linePanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanel4.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.linePanel4.BorderSide = System.Windows.Forms.Border3DSide.Top;
            this.linePanel4.Location = new System.Drawing.Point(12, 281);
            this.linePanel4.Name = "linePanel4";
            this.linePanel4.Size = new System.Drawing.Size(520, 10);
            this.linePanel4.TabIndex = 25;
            // 
            // linePanel3
            // 
            this.linePanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanel3.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.linePanel3.BorderSide = System.Windows.Forms.Border3DSide.Top;
            this.linePanel3.Location = new System.Drawing.Point(14, 45);
            this.linePanel3.Name = "linePanel3";
            this.linePanel3.Size = new System.Drawing.Size(520, 10);
            this.linePanel3.TabIndex = 24;
            // 
            // dataGridViewBlacklistRec
            // 
            this.dataGridViewBlacklistRec.AllowUserToAddRows = false;
            this.dataGridViewBlacklistRec.AllowUserToDeleteRows = false;
            this.dataGridViewBlacklistRec.AllowUserToResizeColumns = false;
            this.dataGridViewBlacklistRec.AllowUserToResizeRows = false;
            this.dataGridViewBlacklistRec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBlacklistRec.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBlacklistRec.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBlacklistRec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBlacklistRec.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewBlacklistRec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBlacklistRec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posicao4,
            this.numero4});
            this.dataGridViewBlacklistRec.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBlacklistRec.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewBlacklistRec.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewBlacklistRec.EnableHeadersVisualStyles = false;
            this.dataGridViewBlacklistRec.GridColor = System.Drawing.Color.Silver;
            this.dataGridViewBlacklistRec.Location = new System.Drawing.Point(12, 292);
            this.dataGridViewBlacklistRec.MultiSelect = false;
            this.dataGridViewBlacklistRec.Name = "dataGridViewBlacklistRec";
            this.dataGridViewBlacklistRec.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewBlacklistRec.RowHeadersVisible = false;
            this.dataGridViewBlacklistRec.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewBlacklistRec.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dataGridViewBlacklistRec.RowTemplate.Height = 20;
            this.dataGridViewBlacklistRec.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBlacklistRec.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewBlacklistRec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBlacklistRec.ShowEditingIcon = false;
            this.dataGridViewBlacklistRec.Size = new System.Drawing.Size(521, 177);
            this.dataGridViewBlacklistRec.TabIndex = 6;
            // 
            // posicao4
            // 
            this.posicao4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.posicao4.FillWeight = 101.5228F;
            this.posicao4.HeaderText = "Posição";
            this.posicao4.MaxInputLength = 11;
            this.posicao4.Name = "posicao4";
            this.posicao4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posicao4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // numero4
            // 
            this.numero4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numero4.FillWeight = 98.47716F;
            this.numero4.HeaderText = "Prefixo/Número";
            this.numero4.MaxInputLength = 20;
            this.numero4.Name = "numero4";
            this.numero4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.numero4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero4.ToolTipText = "Digite o Prefixo";
            // 
            // checkBoxBlacklistRec
            // 
            this.checkBoxBlacklistRec.AutoSize = true;
            this.checkBoxBlacklistRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBlacklistRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBlacklistRec.ForeColor = System.Drawing.Color.DimGray;
            this.checkBoxBlacklistRec.Location = new System.Drawing.Point(14, 261);
            this.checkBoxBlacklistRec.Name = "checkBoxBlacklistRec";
            this.checkBoxBlacklistRec.Size = new System.Drawing.Size(285, 20);
            this.checkBoxBlacklistRec.TabIndex = 5;
            this.checkBoxBlacklistRec.Text = "Habilitar Blacklist de Chamadas Recebidas";
            this.checkBoxBlacklistRec.UseVisualStyleBackColor = true;
            // 
            // dataGridViewBlacklistOrig
            // 
            this.dataGridViewBlacklistOrig.AllowUserToAddRows = false;
            this.dataGridViewBlacklistOrig.AllowUserToDeleteRows = false;
            this.dataGridViewBlacklistOrig.AllowUserToResizeColumns = false;
            this.dataGridViewBlacklistOrig.AllowUserToResizeRows = false;
            this.dataGridViewBlacklistOrig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBlacklistOrig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewBlacklistOrig.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBlacklistOrig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBlacklistOrig.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewBlacklistOrig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBlacklistOrig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posicao3,
            this.numero3});
            this.dataGridViewBlacklistOrig.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBlacklistOrig.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewBlacklistOrig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewBlacklistOrig.EnableHeadersVisualStyles = false;
            this.dataGridViewBlacklistOrig.GridColor = System.Drawing.Color.Silver;
            this.dataGridViewBlacklistOrig.Location = new System.Drawing.Point(13, 58);
            this.dataGridViewBlacklistOrig.MultiSelect = false;
            this.dataGridViewBlacklistOrig.Name = "dataGridViewBlacklistOrig";
            this.dataGridViewBlacklistOrig.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewBlacklistOrig.RowHeadersVisible = false;
            this.dataGridViewBlacklistOrig.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewBlacklistOrig.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dataGridViewBlacklistOrig.RowTemplate.Height = 20;
            this.dataGridViewBlacklistOrig.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewBlacklistOrig.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewBlacklistOrig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBlacklistOrig.ShowEditingIcon = false;
            this.dataGridViewBlacklistOrig.Size = new System.Drawing.Size(521, 177);
            this.dataGridViewBlacklistOrig.TabIndex = 4;
            // 
            // posicao3
            // 
            this.posicao3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.posicao3.FillWeight = 101.5228F;
            this.posicao3.HeaderText = "Posição";
            this.posicao3.MaxInputLength = 11;
            this.posicao3.Name = "posicao3";
            this.posicao3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posicao3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // numero3
            // 
            this.numero3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numero3.FillWeight = 98.47716F;
            this.numero3.HeaderText = "Prefixo/Número";
            this.numero3.MaxInputLength = 20;
            this.numero3.Name = "numero3";
            this.numero3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.numero3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero3.ToolTipText = "Digite o Prefixo";
            // 
            // checkBoxBlacklistOrig
            // 
            this.checkBoxBlacklistOrig.AutoSize = true;
            this.checkBoxBlacklistOrig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBlacklistOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxBlacklistOrig.ForeColor = System.Drawing.Color.DimGray;
            this.checkBoxBlacklistOrig.Location = new System.Drawing.Point(14, 25);
            this.checkBoxBlacklistOrig.Name = "checkBoxBlacklistOrig";
            this.checkBoxBlacklistOrig.Size = new System.Drawing.Size(284, 20);
            this.checkBoxBlacklistOrig.TabIndex = 0;
            this.checkBoxBlacklistOrig.Text = "Habilitar Blacklist de Chamadas Originadas";
            this.checkBoxBlacklistOrig.UseVisualStyleBackColor = true;
            // 
            // groupBoxWhitelist
            // 
            this.groupBoxWhitelist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWhitelist.Controls.Add(this.linePanel2);
            this.groupBoxWhitelist.Controls.Add(this.linePanel1);
            this.groupBoxWhitelist.Controls.Add(this.dataGridViewWhitelistRec);
            this.groupBoxWhitelist.Controls.Add(this.checkBoxWhitelistRec);
            this.groupBoxWhitelist.Controls.Add(this.dataGridViewWhitelistOrig);
            this.groupBoxWhitelist.Controls.Add(this.checkBoxWhitelistOrig);
            this.groupBoxWhitelist.ForeColor = System.Drawing.Color.Gray;
            this.groupBoxWhitelist.Location = new System.Drawing.Point(0, 0);
            this.groupBoxWhitelist.Name = "groupBoxWhitelist";
            this.groupBoxWhitelist.Size = new System.Drawing.Size(545, 482);
            this.groupBoxWhitelist.TabIndex = 0;
            this.groupBoxWhitelist.TabStop = false;
            this.groupBoxWhitelist.Text = "Whitelist";
            // 
            // linePanel2
            // 
            this.linePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanel2.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.linePanel2.BorderSide = System.Windows.Forms.Border3DSide.Top;
            this.linePanel2.Location = new System.Drawing.Point(14, 281);
            this.linePanel2.Name = "linePanel2";
            this.linePanel2.Size = new System.Drawing.Size(520, 10);
            this.linePanel2.TabIndex = 24;
            // 
            // linePanel1
            // 
            this.linePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linePanel1.Border3DStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.linePanel1.BorderSide = System.Windows.Forms.Border3DSide.Top;
            this.linePanel1.Location = new System.Drawing.Point(14, 45);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new System.Drawing.Size(520, 10);
            this.linePanel1.TabIndex = 23;
            // 
            // dataGridViewWhitelistRec
            // 
            this.dataGridViewWhitelistRec.AllowUserToAddRows = false;
            this.dataGridViewWhitelistRec.AllowUserToDeleteRows = false;
            this.dataGridViewWhitelistRec.AllowUserToResizeColumns = false;
            this.dataGridViewWhitelistRec.AllowUserToResizeRows = false;
            this.dataGridViewWhitelistRec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewWhitelistRec.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWhitelistRec.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewWhitelistRec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewWhitelistRec.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewWhitelistRec.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWhitelistRec.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posicao2,
            this.numero2});
            this.dataGridViewWhitelistRec.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWhitelistRec.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewWhitelistRec.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewWhitelistRec.EnableHeadersVisualStyles = false;
            this.dataGridViewWhitelistRec.GridColor = System.Drawing.Color.Silver;
            this.dataGridViewWhitelistRec.Location = new System.Drawing.Point(12, 292);
            this.dataGridViewWhitelistRec.MultiSelect = false;
            this.dataGridViewWhitelistRec.Name = "dataGridViewWhitelistRec";
            this.dataGridViewWhitelistRec.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewWhitelistRec.RowHeadersVisible = false;
            this.dataGridViewWhitelistRec.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewWhitelistRec.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dataGridViewWhitelistRec.RowTemplate.Height = 20;
            this.dataGridViewWhitelistRec.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWhitelistRec.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewWhitelistRec.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWhitelistRec.ShowEditingIcon = false;
            this.dataGridViewWhitelistRec.Size = new System.Drawing.Size(521, 177);
            this.dataGridViewWhitelistRec.TabIndex = 6;
            // 
            // posicao2
            // 
            this.posicao2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.posicao2.FillWeight = 101.5228F;
            this.posicao2.HeaderText = "Posição";
            this.posicao2.MaxInputLength = 11;
            this.posicao2.Name = "posicao2";
            this.posicao2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posicao2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // numero2
            // 
            this.numero2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numero2.FillWeight = 98.47716F;
            this.numero2.HeaderText = "Prefixo/Número";
            this.numero2.MaxInputLength = 20;
            this.numero2.Name = "numero2";
            this.numero2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.numero2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero2.ToolTipText = "Digite o Prefixo";
            // 
            // checkBoxWhitelistRec
            // 
            this.checkBoxWhitelistRec.AutoSize = true;
            this.checkBoxWhitelistRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxWhitelistRec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWhitelistRec.ForeColor = System.Drawing.Color.DimGray;
            this.checkBoxWhitelistRec.Location = new System.Drawing.Point(14, 261);
            this.checkBoxWhitelistRec.Name = "checkBoxWhitelistRec";
            this.checkBoxWhitelistRec.Size = new System.Drawing.Size(285, 20);
            this.checkBoxWhitelistRec.TabIndex = 5;
            this.checkBoxWhitelistRec.Text = "Habilitar Whitelist de Chamadas Recebidas";
            this.checkBoxWhitelistRec.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWhitelistOrig
            // 
            this.dataGridViewWhitelistOrig.AllowUserToAddRows = false;
            this.dataGridViewWhitelistOrig.AllowUserToDeleteRows = false;
            this.dataGridViewWhitelistOrig.AllowUserToResizeColumns = false;
            this.dataGridViewWhitelistOrig.AllowUserToResizeRows = false;
            this.dataGridViewWhitelistOrig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewWhitelistOrig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewWhitelistOrig.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewWhitelistOrig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewWhitelistOrig.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewWhitelistOrig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWhitelistOrig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posicao1,
            this.numero1});
            this.dataGridViewWhitelistOrig.Cursor = System.Windows.Forms.Cursors.Arrow;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWhitelistOrig.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewWhitelistOrig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewWhitelistOrig.EnableHeadersVisualStyles = false;
            this.dataGridViewWhitelistOrig.GridColor = System.Drawing.Color.Silver;
            this.dataGridViewWhitelistOrig.Location = new System.Drawing.Point(13, 58);
            this.dataGridViewWhitelistOrig.MultiSelect = false;
            this.dataGridViewWhitelistOrig.Name = "dataGridViewWhitelistOrig";
            this.dataGridViewWhitelistOrig.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewWhitelistOrig.RowHeadersVisible = false;
            this.dataGridViewWhitelistOrig.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewWhitelistOrig.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            this.dataGridViewWhitelistOrig.RowTemplate.Height = 20;
            this.dataGridViewWhitelistOrig.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewWhitelistOrig.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewWhitelistOrig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWhitelistOrig.ShowEditingIcon = false;
            this.dataGridViewWhitelistOrig.Size = new System.Drawing.Size(521, 177);
            this.dataGridViewWhitelistOrig.TabIndex = 4;
            // 
            // posicao1
            // 
            this.posicao1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.posicao1.FillWeight = 101.5228F;
            this.posicao1.HeaderText = "Posição";
            this.posicao1.MaxInputLength = 11;
            this.posicao1.Name = "posicao1";
            this.posicao1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.posicao1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // numero1
            // 
            this.numero1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numero1.FillWeight = 98.47716F;
            this.numero1.HeaderText = "Prefixo/Número";
            this.numero1.MaxInputLength = 20;
            this.numero1.Name = "numero1";
            this.numero1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.numero1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numero1.ToolTipText = "Digite o Prefixo";
            // 
            // checkBoxWhitelistOrig
            // 
            this.checkBoxWhitelistOrig.AutoSize = true;
            this.checkBoxWhitelistOrig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxWhitelistOrig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxWhitelistOrig.ForeColor = System.Drawing.Color.DimGray;
            this.checkBoxWhitelistOrig.Location = new System.Drawing.Point(14, 25);
            this.checkBoxWhitelistOrig.Name = "checkBoxWhitelistOrig";
            this.checkBoxWhitelistOrig.Size = new System.Drawing.Size(284, 20);
            this.checkBoxWhitelistOrig.TabIndex = 0;
            this.checkBoxWhitelistOrig.Text = "Habilitar Whitelist de Chamadas Originadas";
            this.checkBoxWhitelistOrig.UseVisualStyleBackColor = true;
            // 
            // ConfigWhiteBlacklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ConfigWhiteBlacklist";
            this.Size = new System.Drawing.Size(585, 310);
            this.panel.ResumeLayout(false);
            this.groupBoxBlackList.ResumeLayout(false);
            this.groupBoxBlackList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlacklistRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBlacklistOrig)).EndInit();
            this.groupBoxWhitelist.ResumeLayout(false);
            this.groupBoxWhitelist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWhitelistRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWhitelistOrig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.GroupBox groupBoxWhitelist;
        private System.Windows.Forms.CheckBox checkBoxWhitelistOrig;
        private System.Windows.Forms.DataGridView dataGridViewWhitelistOrig;
        private System.Windows.Forms.DataGridView dataGridViewWhitelistRec;
        private System.Windows.Forms.CheckBox checkBoxWhitelistRec;
        private System.Windows.Forms.GroupBox groupBoxBlackList;
        private System.Windows.Forms.DataGridView dataGridViewBlacklistRec;
        private System.Windows.Forms.CheckBox checkBoxBlacklistRec;
        private System.Windows.Forms.DataGridView dataGridViewBlacklistOrig;
        private System.Windows.Forms.CheckBox checkBoxBlacklistOrig;
        private LinePanel linePanel4;
        private LinePanel linePanel3;
        private LinePanel linePanel2;
        private LinePanel linePanel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn posicao4;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero4;
        private System.Windows.Forms.DataGridViewTextBoxColumn posicao3;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero3;
        private System.Windows.Forms.DataGridViewTextBoxColumn posicao2;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero2;
        private System.Windows.Forms.DataGridViewTextBoxColumn posicao1;
        private System.Windows.Forms.DataGridViewTextBoxColumn numero1;
    }
}
