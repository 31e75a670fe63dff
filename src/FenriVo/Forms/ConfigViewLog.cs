/*
 * Provides a support log view that timestamps lines sent to it, starts and stops device logging
 * through iTCform.conexao, sends typed commands in debug mode and saves the log text to a file.
 * Text from any thread arrives through loadData, which moves to the UI thread before appendTextBox
 * writes to the read-only rich text box. The start/stop button works only while
 * iTCform.verificarEstadoPrisatro returns true. isRunning records which of startAction or
 * stopAction ran last.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenriVo.Controles;
using FenriVo.Util;

namespace FenriVo.Forms
{
    public class ConfigViewLog : UserControl
    {
        /// <summary>
        /// Set only by startAction and stopAction; it reflects the last command sent, not a state
        /// reported back by the connection.
        /// </summary>
        private Boolean isRunning;
        /// <summary>
        /// Only when this is false does the constructor hide the command box and its send button.
        /// </summary>
        private Boolean modoTestes = true;

        private Textos texto;
        private ITCform iTCform;

        private IContainer components;
        private Panel panel;
        private GroupBox groupBox1;
        private Label label2;
        private LinePanel linePanel1;
        private RichTextBox richTextBox;
        private Button buttonIniciarCancelarLog;
        private TextBox textBoxCommand;
        private Button buttonClearTemp;
        private Button buttonEnviarString;

        void alteracaoTextoTraducao()
        {
            groupBox1.Text = texto.getTexto(frase.VISUALIZAR_LOG);

            buttonEnviarString.Text = texto.getTexto(frase.ENVIAR_MSG);
            buttonClearTemp.Text = texto.getTexto(frase.APAGAR);
            buttonIniciarCancelarLog.Text = texto.getTexto(frase.INICIAR_DEBUG);
            label2.Text = texto.getTexto(frase.VERIFICACAO_DE_EVENTOS_PARA_SUPORTE);
        }

        public ConfigViewLog(ITCform iTCform)
        {
            this.iTCform = iTCform;
            texto = iTCform.texto;
            
            InitializeComponent();
            alteracaoTextoTraducao();
            textBoxCommand.KeyDown += tbxMod_KeyDown;

            if(!modoTestes)
            {
                buttonEnviarString.Hide();
                textBoxCommand.Hide();
            }

            appendTextBox("");
        }

        private void tbxMod_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonEnviarString.PerformClick();
                // Suppressing the key press keeps the Return from reaching the text box as input
                // after the send button has been clicked.
                e.SuppressKeyPress = true;
            }
        }

        public void loadData(String value)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action<String>(loadData), value);
            else
                appendTextBox(value);
        }

        private void buttonIniciarCancelarLog_Click(object sender, EventArgs e)
        {
            // The click only starts or stops logging while verificarEstadoPrisatro returns true;
            // otherwise it does nothing here.
            if (!iTCform.verificarEstadoPrisatro()) return;

            //envio do comando
            if (running())
                stopAction();
            else
                startAction();
        }

        private void appendTextBox(String value)
        {
            // Bare status replies such as "OK" or "Not OK", and blank or carriage-return values,
            // are appended as they are, so they continue the current line. Anything else starts a
            // new line prefixed with the time in the pattern day.month.year_hour.minute.second
            // plus the AM/PM designator, followed by ": ". For example, "OK" lands right after the
            // previous entry, while "OK " with a trailing space matches none of these and gets its
            // own stamped line.
            if (value.Equals("\rOK") || value.Equals("OK") || value.Equals("OK\n") || value.Equals("OK\n\r") || value.Equals("\rNot OK") || value.Equals("Not OK") || value.Equals("") || value.Equals(" ") || value.Equals("\r"))
                richTextBox.AppendText(value);
            else
                richTextBox.AppendText("\n" + DateTime.Now.ToString("(d.M.yyyy_HH.mm.sstt)") + ": " + value);
        }

        private void buttonClearTemp_Click(object sender, EventArgs e)
        {
            richTextBox.Clear();
        }

        public void startAction()
        {
            isRunning = true;
            // The header is written before sendStartLog is called, so output from the started log
            // appears below it.
            loadData(texto.getTexto(frase.LOG_INICIADO_VERSAO_PRISATRO5100) + iTCform.Versao_PRISATRO4100_Conectada + texto.getTexto(frase.SISTEMA_OPERACIONAL) + iTCform.SistemaOperacional + "\n\n");
            buttonIniciarCancelarLog.Text = texto.getTexto(frase.PARAR_DEBUG);
            iTCform.conexao.sendStartLog();
        }

        public void stopAction()
        {
            isRunning = false;
            // Here the stop command goes out before the interruption notice is written, which is
            // the reverse of startAction's order.
            iTCform.conexao.sendStopLog();
            buttonIniciarCancelarLog.Text = texto.getTexto(frase.INICIAR_DEBUG);
            loadData(texto.getTexto(frase.LOG_INTERROMPIDO));
        }

        public Boolean running()
        {
            if (isRunning)
                return true;
            return false;
        }

        private void buttonEnviarString_Click(object sender, EventArgs e)
        {
            // Sends the text box contents unchanged, even when empty, in debug mode, and passes
            // this control along to sendStringCommand.
            iTCform.conexao.sendStringCommand(textBoxCommand.Text, ModoOperacaoSerial.EnumModoOperacao.debug, this, true);
        }

        public void saveLog()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.FileName = "Log_PRISATRO_5100_" + DateTime.Now.ToString("(d.M.yyyy_HH.mm.sstt)") + ".log";
            saveFileDialog.Title = texto.getTexto(frase.SALVAR_LOG);
            saveFileDialog.Filter = texto.getTexto(frase.ARQUIVO_TEXTOLOG);

            // Nothing is written when the dialog is cancelled.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string savePath = saveFileDialog.FileName;
                Console.WriteLine(savePath);

                // Each entry of richTextBox.Lines is written with WriteLine, so lines end with the
                // platform newline, and the using block closes the file stream.
                using (var stream = new StreamWriter(saveFileDialog.OpenFile()))
                {
                    foreach (String line in richTextBox.Lines)
                        stream.WriteLine(line);
                }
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
            this.buttonEnviarString = new Button();
            this.buttonClearTemp = new Button();
            this.textBoxCommand = new TextBox();
            this.buttonIniciarCancelarLog = new Button();
            this.richTextBox = new RichTextBox();
            this.linePanel1 = new LinePanel();
            this.label2 = new Label();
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
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.buttonEnviarString);
            this.groupBox1.Controls.Add(this.buttonClearTemp);
            this.groupBox1.Controls.Add(this.textBoxCommand);
            this.groupBox1.Controls.Add(this.buttonIniciarCancelarLog);
            this.groupBox1.Controls.Add(this.richTextBox);
            this.groupBox1.Controls.Add(this.linePanel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = Color.Gray;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(578, 303);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Visualizar Log";
            // 
            // buttonEnviarString
            // 
            this.buttonEnviarString.BackColor = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.buttonEnviarString.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.buttonEnviarString.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.buttonEnviarString.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.buttonEnviarString.FlatStyle = FlatStyle.Flat;
            this.buttonEnviarString.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnviarString.ForeColor = Color.DimGray;
            this.buttonEnviarString.ImeMode = ImeMode.NoControl;
            this.buttonEnviarString.Location = new Point(236, 66);
            this.buttonEnviarString.Name = "buttonEnviarString";
            this.buttonEnviarString.Size = new Size(78, 25);
            this.buttonEnviarString.TabIndex = 26;
            this.buttonEnviarString.TabStop = false;
            this.buttonEnviarString.Text = "Enviar Msg";
            this.buttonEnviarString.UseVisualStyleBackColor = false;
            this.buttonEnviarString.Click += new EventHandler(this.buttonEnviarString_Click);
            // 
            // buttonClearTemp
            // 
            this.buttonClearTemp.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonClearTemp.BackColor = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.buttonClearTemp.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.buttonClearTemp.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.buttonClearTemp.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.buttonClearTemp.FlatStyle = FlatStyle.Flat;
            this.buttonClearTemp.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonClearTemp.ForeColor = Color.DimGray;
            this.buttonClearTemp.ImeMode = ImeMode.NoControl;
            this.buttonClearTemp.Location = new Point(476, 66);
            this.buttonClearTemp.Name = "buttonClearTemp";
            this.buttonClearTemp.Size = new Size(90, 25);
            this.buttonClearTemp.TabIndex = 25;
            this.buttonClearTemp.TabStop = false;
            this.buttonClearTemp.Text = "Apagar";
            this.buttonClearTemp.UseVisualStyleBackColor = false;
            this.buttonClearTemp.Click += new EventHandler(this.buttonClearTemp_Click);
            // 
            // textBoxCommand
            // 
            this.textBoxCommand.Location = new Point(12, 69);
            this.textBoxCommand.Name = "textBoxCommand";
            this.textBoxCommand.Size = new Size(217, 20);
            this.textBoxCommand.TabIndex = 24;
            // 
            // buttonIniciarCancelarLog
            // 
            this.buttonIniciarCancelarLog.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.buttonIniciarCancelarLog.BackColor = Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.buttonIniciarCancelarLog.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.buttonIniciarCancelarLog.FlatAppearance.MouseDownBackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.buttonIniciarCancelarLog.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.buttonIniciarCancelarLog.FlatStyle = FlatStyle.Flat;
            this.buttonIniciarCancelarLog.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonIniciarCancelarLog.ForeColor = Color.DimGray;
            this.buttonIniciarCancelarLog.ImeMode = ImeMode.NoControl;
            this.buttonIniciarCancelarLog.Location = new Point(363, 66);
            this.buttonIniciarCancelarLog.Name = "buttonIniciarCancelarLog";
            this.buttonIniciarCancelarLog.Size = new Size(90, 25);
            this.buttonIniciarCancelarLog.TabIndex = 1;
            this.buttonIniciarCancelarLog.TabStop = false;
            this.buttonIniciarCancelarLog.Text = "Iniciar Debug";
            this.buttonIniciarCancelarLog.UseVisualStyleBackColor = false;
            this.buttonIniciarCancelarLog.Click += new EventHandler(this.buttonIniciarCancelarLog_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.richTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.richTextBox.EnableAutoDragDrop = true;
            this.richTextBox.ForeColor = Color.Gray;
            this.richTextBox.HideSelection = false;
            this.richTextBox.Location = new Point(12, 101);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new Size(556, 192);
            this.richTextBox.TabIndex = 2;
            this.richTextBox.Text = "";
            // 
            // linePanel1
            // 
            this.linePanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.linePanel1.Border3DStyle = Border3DStyle.Raised;
            this.linePanel1.BorderSide = Border3DSide.Top;
            this.linePanel1.Location = new Point(12, 45);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new Size(554, 10);
            this.linePanel1.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(271, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "Verificação de eventos para suporte técnico";
            // 
            // ConfigViewLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel);
            this.Name = "ConfigViewLog";
            this.Size = new Size(585, 310);
            this.panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
