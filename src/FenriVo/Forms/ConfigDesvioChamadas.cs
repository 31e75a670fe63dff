/*
 * Shows and edits one "always forward calls" setting, a number plus an on/off check box, held on
 * the ITCform's baseDadosPrincipal. The constructor builds the controls, sets translated captions
 * from texto, copies the stored values in with loadData and enables editing. The host calls
 * getData to copy the control values back out. Both methods move themselves onto the UI thread
 * first, and the number box accepts only digits and Backspace.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.Util;

namespace FenriVo.Forms
{
    public class ConfigDesvioChamadas : UserControl
    {
        private ITCform iTCform;
        private Textos texto;

        private IContainer components = null;
        private Panel panel;
        private GroupBox groupBoxCallBack;
        private TextBox textBoxDesvioSempre;
        private Label label2;
        private CheckBox checkBoxDesvioSempre;
        private LinePanel linePanel2;
        private PanelTextBox panelTextBox2;

        public ConfigDesvioChamadas(ITCform _iTCform)
        {
            iTCform = _iTCform;
            texto = iTCform.texto;

            // Controls must exist before captions or stored values are written into them, and
            // texto must already be set because the captions read from it.
            InitializeComponent();
            alteracaoTextoTraducao();
            loadData();
            permitirEdicao(true);

            textBoxDesvioSempre.KeyPress += textBox_keyPress;
        }
        //------------------------------------------
        //      funcoes para manipular o form
        //------------------------------------------

        private void alteracaoTextoTraducao()
        {
            groupBoxCallBack.Text = texto.getTexto(frase.CONFIGURACOES);
            label2.Text = texto.getTexto(frase.NUMERO);
            checkBoxDesvioSempre.Text = texto.getTexto(frase.HABILITAR_DESVIO_SEMPRE);
        }
        /// <summary>
        /// Setting Handled discards the key, so anything other than a digit or Backspace never
        /// reaches the box.
        /// </summary>
        private void textBox_keyPress(Object sender, KeyPressEventArgs e)
        {
            // para apenas aceitas numeros, todos os outros serao ignorados
            e.Handled = !char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back);
        }

        /// <summary>
        /// Disabling also blanks the number, so a getData call after this would store an empty
        /// number.
        /// </summary>
        public void permitirEdicao(bool state)
        {
            if (state == true)
            {
                textBoxDesvioSempre.Enabled = true;
                checkBoxDesvioSempre.Enabled = true;
            }
            else
            {
                textBoxDesvioSempre.Enabled = false;
                checkBoxDesvioSempre.Enabled = false;

                textBoxDesvioSempre.Text = "";
            }
        }

        public void loadData()
        {
            // When called from another thread, this runs itself again on the UI thread with a
            // blocking Invoke and then returns, so the controls are only touched on that thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(loadData));
                return;
            }

            // The number is shown first and then blanked if the stored state is off, so an
            // inactive forward shows an empty box.
            textBoxDesvioSempre.Text = iTCform.baseDadosPrincipal.desvioChamadas_Sempre_numero;

            if (iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado == true)
            {
                checkBoxDesvioSempre.CheckState = CheckState.Checked;
            }
            else
            {
                checkBoxDesvioSempre.CheckState = CheckState.Unchecked;
                textBoxDesvioSempre.Text = "";
            }
        }

        public void getData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(getData));
                return;
            }

            // The number is saved whatever the check box state is; if loadData blanked it for an
            // off state, saving stores "" as the number.
            iTCform.baseDadosPrincipal.desvioChamadas_Sempre_numero = textBoxDesvioSempre.Text;

            if(checkBoxDesvioSempre.CheckState == CheckState.Checked)
            {
                iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado = true;
            }
            else
            {
                iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado = false;
            }
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                TextBox tb = e.Control as TextBox;
                tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
            }
        }

        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Releases the designer components container if one was created, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The borderless text box at (116,92), 205×15, sits inside panelTextBox2 at (108,89),
        /// 221×22, leaving 8 px on each side. It is added to groupBoxCallBack before that panel, so
        /// it stays above it in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new Panel();
            this.groupBoxCallBack = new GroupBox();
            this.textBoxDesvioSempre = new TextBox();
            this.label2 = new Label();
            this.checkBoxDesvioSempre = new CheckBox();
            this.panelTextBox2 = new PanelTextBox();
            this.linePanel2 = new LinePanel();
            this.panel.SuspendLayout();
            this.groupBoxCallBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.groupBoxCallBack);
            this.panel.Location = new Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new Size(581, 303);
            this.panel.TabIndex = 0;
            // 
            // groupBoxCallBack
            // 
            this.groupBoxCallBack.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBoxCallBack.Controls.Add(this.textBoxDesvioSempre);
            this.groupBoxCallBack.Controls.Add(this.panelTextBox2);
            this.groupBoxCallBack.Controls.Add(this.linePanel2);
            this.groupBoxCallBack.Controls.Add(this.label2);
            this.groupBoxCallBack.Controls.Add(this.checkBoxDesvioSempre);
            this.groupBoxCallBack.ForeColor = Color.Gray;
            this.groupBoxCallBack.Location = new Point(0, 0);
            this.groupBoxCallBack.Name = "groupBoxCallBack";
            this.groupBoxCallBack.Size = new Size(575, 295);
            this.groupBoxCallBack.TabIndex = 0;
            this.groupBoxCallBack.TabStop = false;
            this.groupBoxCallBack.Text = "Configurações";
            // 
            // textBoxDesvioSempre
            // 
            this.textBoxDesvioSempre.BackColor = Color.White;
            this.textBoxDesvioSempre.BorderStyle = BorderStyle.None;
            this.textBoxDesvioSempre.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDesvioSempre.ForeColor = Color.Gray;
            this.textBoxDesvioSempre.Location = new Point(116, 92);
            this.textBoxDesvioSempre.MaxLength = 20;
            this.textBoxDesvioSempre.Name = "textBoxDesvioSempre";
            this.textBoxDesvioSempre.Size = new Size(205, 15);
            this.textBoxDesvioSempre.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(45, 91);
            this.label2.Name = "label2";
            this.label2.Size = new Size(59, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "Número:";
            // 
            // checkBoxDesvioSempre
            // 
            this.checkBoxDesvioSempre.AutoSize = true;
            this.checkBoxDesvioSempre.FlatStyle = FlatStyle.Flat;
            this.checkBoxDesvioSempre.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxDesvioSempre.ForeColor = Color.DimGray;
            this.checkBoxDesvioSempre.Location = new Point(14, 39);
            this.checkBoxDesvioSempre.Name = "checkBoxDesvioSempre";
            this.checkBoxDesvioSempre.Size = new Size(171, 20);
            this.checkBoxDesvioSempre.TabIndex = 14;
            this.checkBoxDesvioSempre.Text = "Habilitar Desvio Sempre";
            this.checkBoxDesvioSempre.UseVisualStyleBackColor = true;
            // 
            // panelTextBox2
            // 
            this.panelTextBox2.BackColor = Color.White;
            this.panelTextBox2.BorderColor = Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.panelTextBox2.Location = new Point(108, 89);
            this.panelTextBox2.Name = "panelTextBox2";
            this.panelTextBox2.Size = new Size(221, 22);
            this.panelTextBox2.TabIndex = 28;
            // 
            // linePanel2
            // 
            this.linePanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.linePanel2.Border3DStyle = Border3DStyle.Raised;
            this.linePanel2.BorderSide = Border3DSide.Top;
            this.linePanel2.Location = new Point(12, 59);
            this.linePanel2.Name = "linePanel2";
            this.linePanel2.Size = new Size(551, 10);
            this.linePanel2.TabIndex = 24;
            // 
            // ConfigDesvioChamadas
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ConfigDesvioChamadas";
            this.Size = new Size(585, 310);
            this.panel.ResumeLayout(false);
            this.groupBoxCallBack.ResumeLayout(false);
            this.groupBoxCallBack.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
