/*
 * Shows and edits two caller-identification settings held in iTCform.baseDadosPrincipal: whether
 * outgoing-call identification is hidden, and whether the caller ID mode is FSK or DTMF. The
 * constructor builds the controls and applies translated captions from iTCform.texto. It then
 * copies the stored values into the controls through loadData and enables editing. getData writes
 * the control state back into the same object, so changes reach baseDadosPrincipal only when a
 * caller invokes it. Both methods first move onto the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.Util;

namespace FenriVo.Forms
{
    public class ConfigID : UserControl
    {
        //objetos
        private ITCform iTCform;
        private Textos texto;        

        private IContainer components;
        private Panel panel;
        private GroupBox groupBox1;
        private CheckBox checkBoxID;
        private Label label2;
        private LinePanel linePanel1;
        private Label label1;
        private ComboBox comboCallerID;
        private LinePanel linePanel2;
        private Label label3;
        
        public ConfigID(ITCform _iTCform)
        {
            iTCform = _iTCform;
            // texto must be set before alteracaoTextoTraducao runs below, and InitializeComponent
            // must run before that so the labels it writes exist.
            texto = iTCform.texto;

            InitializeComponent();
            alteracaoTextoTraducao();

            loadData();
            permitirEdicao(true);
        }

        private void alteracaoTextoTraducao()
        {
            groupBox1.Text = texto.getTexto(frase.CONFIGURACOES);
            
            label1.Text = texto.getTexto(frase.MODO_IDENTIFICACAO_CHAMADAS);
            checkBoxID.Text = texto.getTexto(frase.OCULTAR_IDENTIFICACAO_CHAMADAS_REALIZADAS);
            label2.Text = texto.getTexto(frase.IDENTIFICADOR_CHAMADAS_RECEBIDAS);
            label3.Text = texto.getTexto(frase.IDENTIFICADOR_CHAMADAS_REALIZADAS);
        }

        /// <summary>
        /// Switches only the checkbox and the combo; the labels stay enabled either way.
        /// </summary>
        public void permitirEdicao(Boolean state)
        {
            if (state)
            {
                checkBoxID.Enabled = true;
                comboCallerID.Enabled = true;
            }
            else
            {
                checkBoxID.Enabled = false;
                comboCallerID.Enabled = false;
            }
        }

        public void loadData()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() => loadData()));
            else
            {
                if (iTCform.baseDadosPrincipal.ocultarID_estado)
                    checkBoxID.CheckState = CheckState.Checked;
                else
                    checkBoxID.CheckState = CheckState.Unchecked;

                // The boolean maps true to "FSK" and false to "DTMF"; with the DropDownList style
                // these strings must match the combo's items exactly to select one.
                if (iTCform.baseDadosPrincipal.callerID_tipo)
                    comboCallerID.Text = "FSK";
                else
                    comboCallerID.Text = "DTMF";
            }
        }

        public void getData()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() => getData()));
            else
            {
                if (checkBoxID.CheckState == CheckState.Checked)
                    iTCform.baseDadosPrincipal.ocultarID_estado = true;
                else
                    iTCform.baseDadosPrincipal.ocultarID_estado = false;

                // Any other text, including an empty selection, is stored as false, which is the
                // DTMF side of the mapping that loadData uses.
                if (comboCallerID.Text.Equals("FSK"))
                    iTCform.baseDadosPrincipal.callerID_tipo = true;
                else
                    iTCform.baseDadosPrincipal.callerID_tipo = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel = new Panel();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.comboCallerID = new ComboBox();
            this.checkBoxID = new CheckBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.linePanel2 = new LinePanel();
            this.linePanel1 = new LinePanel();
            this.panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.groupBox1);
            this.panel.Location = new Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new Size(581, 303);
            this.panel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.linePanel2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboCallerID);
            this.groupBox1.Controls.Add(this.linePanel1);
            this.groupBox1.Controls.Add(this.checkBoxID);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = Color.Gray;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(575, 295);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configurações";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(40, 81);
            this.label1.Name = "label1";
            this.label1.Size = new Size(226, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Modo de Idenficação de Chamadas:";
            // 
            // comboCallerID
            // 
            this.comboCallerID.AccessibleRole = AccessibleRole.TitleBar;
            this.comboCallerID.BackColor = Color.White;
            this.comboCallerID.DropDownHeight = 200;
            this.comboCallerID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCallerID.DropDownWidth = 100;
            this.comboCallerID.FlatStyle = FlatStyle.Popup;
            this.comboCallerID.ForeColor = Color.Gray;
            this.comboCallerID.FormatString = "N0";
            this.comboCallerID.FormattingEnabled = true;
            this.comboCallerID.IntegralHeight = false;
            this.comboCallerID.Items.AddRange(new object[] {
            "DTMF",
            "FSK"});
            this.comboCallerID.Location = new Point(274, 79);
            this.comboCallerID.Name = "comboCallerID";
            this.comboCallerID.Size = new Size(198, 21);
            this.comboCallerID.TabIndex = 24;
            // 
            // checkBoxID
            // 
            this.checkBoxID.AutoSize = true;
            this.checkBoxID.FlatStyle = FlatStyle.Flat;
            this.checkBoxID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxID.ForeColor = Color.DimGray;
            this.checkBoxID.Location = new Point(43, 180);
            this.checkBoxID.Name = "checkBoxID";
            this.checkBoxID.Size = new Size(305, 20);
            this.checkBoxID.TabIndex = 17;
            this.checkBoxID.Text = "Ocultar Identificação de Chamadas Realizadas";
            this.checkBoxID.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(239, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "Identificador de Chamadas Recebidas";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(10, 133);
            this.label3.Name = "label3";
            this.label3.Size = new Size(241, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "Identificador de Chamadas Realizadas";
            // 
            // linePanel2
            // 
            this.linePanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.linePanel2.Border3DStyle = Border3DStyle.Raised;
            this.linePanel2.BorderSide = Border3DSide.Top;
            this.linePanel2.Location = new Point(13, 151);
            this.linePanel2.Name = "linePanel2";
            this.linePanel2.Size = new Size(551, 10);
            this.linePanel2.TabIndex = 27;
            // 
            // linePanel1
            // 
            this.linePanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.linePanel1.Border3DStyle = Border3DStyle.Raised;
            this.linePanel1.BorderSide = Border3DSide.Top;
            this.linePanel1.Location = new Point(12, 45);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new Size(551, 10);
            this.linePanel1.TabIndex = 23;
            // 
            // ConfigID
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ConfigID";
            this.Size = new Size(585, 310);
            this.panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
