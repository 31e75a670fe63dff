/*
 * Shows six status fields of the PRISATRO as rows of name and value labels built in code. A click
 * checks the connection and creates a fresh TransferenciaDados whose completion function is
 * DadosLidos. It then lets the connected module's ConsultaGSM queue and send its reads. Once the
 * list runs out of packets, DadosLidos turns the replies into a StatusSistemaModel, and loadData
 * moves onto the UI thread to fill the value labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.Controles;
using FenriVo.GSM;
using FenriVo.Model;
using FenriVo.Util;

namespace FenriVo.Forms
{
    /// <summary>
    /// A panel that shows the system status read from the PRISATRO: firmware version, SIM card,
    /// registration, operator, power and band, read again on each click of the update button.
    /// </summary>
    public class ConfigStatus : UserControl
    {
        private ITCform iTCform;

        private Textos texto;

        /// <summary>
        /// Shared by the click handler and DadosLidos; replaced on every click.
        /// </summary>
        private ConsultaGSM consultaGSM;

        /// <summary>
        /// A new list on every click, so replies from an earlier reading are never mixed in;
        /// DadosLidos parses whichever list this field holds.
        /// </summary>
        private TransferenciaDados transfDados;

        private Panel panel;
        private GroupBox groupBox1;
        private Label label2;
        private LinePanel linePanel1;
        private Button buttonAtualizar;
        private Label[] labelsNomes;
        private Label[] labelsValores;

        public ConfigStatus(ITCform _iTCform)
        {
            iTCform = _iTCform;
            texto = iTCform.texto;
            InitializeComponent();
            alteracaoTextoTraducao();
        }

        /// <summary>
        /// Index i of labelsNomes names the value that loadData writes to labelsValores[i], so both
        /// lists must keep the same order.
        /// </summary>
        private void alteracaoTextoTraducao()
        {
            label2.Text = texto.getTexto(frase.STATUS_DO_SISTEMA);
            buttonAtualizar.Text = texto.getTexto(frase.ATUALIZAR_CAMPOS);
            labelsNomes[0].Text = texto.getTexto(frase.VERSAO_DE_FIRMWARE_PONTOS);
            labelsNomes[1].Text = texto.getTexto(frase.SIM_CARD);
            labelsNomes[2].Text = texto.getTexto(frase.ESTADO_DE_REGISTRO);
            labelsNomes[3].Text = texto.getTexto(frase.OPERADORA);
            labelsNomes[4].Text = texto.getTexto(frase.POTENCIA_DBM);
            labelsNomes[5].Text = texto.getTexto(frase.FREQUENCIA);
        }

        /// <summary>
        /// Queues the status reads of the connected module's ConsultaGSM; DadosLidos shows them
        /// once the whole list has its replies.
        /// </summary>
        private void buttonAtualizar_Click(object sender, EventArgs e)
        {
            // When the connection cannot be made, verificarEstadoPrisatro has already warned the
            // user, so nothing is read.
            if (!iTCform.verificarEstadoPrisatro())
            {
                return;
            }
            consultaGSM = ConfigAnalisadorFreq.carregaModulo(iTCform);
            transfDados = new TransferenciaDados(iTCform);
            // The function is set before lerParametros sends anything, because the connection
            // calls it as soon as the list has no packet left to send.
            transfDados.setExecFuncion(new TransferenciaDados.ExecFunction(DadosLidos));
            consultaGSM.lerParametros(transfDados);
        }

        private void DadosLidos()
        {
            loadData(consultaGSM.processarDadosBuscaConfigStatus(transfDados));
        }

        /// <summary>
        /// Can be called from the reading thread; a field the model left empty is shown empty.
        /// </summary>
        public void loadData(StatusSistemaModel statusSistemaModel)
        {
            // DadosLidos runs on the connection's reading thread after the last reply, or on the
            // caller's thread if no packet was sent; Invoke blocks that thread until the labels
            // are set.
            if (InvokeRequired)
            {
                Invoke(new Action<StatusSistemaModel>(loadData), new object[] { statusSistemaModel });
                return;
            }
            labelsValores[0].Text = statusSistemaModel.versaoDeFirmware;
            labelsValores[1].Text = statusSistemaModel.simCard;
            labelsValores[2].Text = statusSistemaModel.estadoRegistro;
            labelsValores[3].Text = statusSistemaModel.operadora;
            labelsValores[4].Text = statusSistemaModel.potenciaDbm;
            labelsValores[5].Text = statusSistemaModel.frequencia;
        }

        /// <summary>
        /// Rows are 31 pixels apart and each value box sits 3 pixels above its name, so row 2 has
        /// its name at y 137 and its box at y 134.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new Panel();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.linePanel1 = new LinePanel();
            this.buttonAtualizar = new Button();
            this.labelsNomes = new Label[6];
            this.labelsValores = new Label[6];
            this.panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.groupBox1);
            this.panel.Location = new Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new Size(581, 303);
            this.panel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.buttonAtualizar);
            this.groupBox1.Controls.Add(this.linePanel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = Color.Gray;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(578, 303);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labelsNomes, labelsValores: one row a field, each value in a PanelTextBox
            // 
            for (int i = 0; i < 6; i++)
            {
                this.labelsNomes[i] = new Label();
                this.labelsNomes[i].AutoSize = true;
                this.labelsNomes[i].Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.labelsNomes[i].ForeColor = Color.DimGray;
                this.labelsNomes[i].Location = new Point(23, 75 + i * 31);
                this.labelsNomes[i].Name = "labelNome" + i;
                this.groupBox1.Controls.Add(this.labelsNomes[i]);

                this.labelsValores[i] = new Label();
                this.labelsValores[i].AutoSize = true;
                this.labelsValores[i].BackColor = Color.White;
                this.labelsValores[i].Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                this.labelsValores[i].ForeColor = Color.Gray;
                this.labelsValores[i].Location = new Point(8, 3);
                this.labelsValores[i].Name = "labelValor" + i;

                PanelTextBox panelTextBox = new PanelTextBox();
                panelTextBox.BackColor = Color.White;
                panelTextBox.BorderColor = Color.FromArgb(200, 200, 200);
                panelTextBox.Controls.Add(this.labelsValores[i]);
                panelTextBox.Location = new Point(180, 72 + i * 31);
                panelTextBox.Size = new Size(240, 22);
                this.groupBox1.Controls.Add(panelTextBox);
            }
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(9, 27);
            this.label2.Name = "label2";
            this.label2.TabIndex = 15;
            // 
            // linePanel1
            // 
            this.linePanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.linePanel1.Border3DStyle = Border3DStyle.Raised;
            this.linePanel1.BorderSide = Border3DSide.Top;
            this.linePanel1.Location = new Point(12, 45);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new Size(554, 10);
            this.linePanel1.TabIndex = 23;
            // 
            // buttonAtualizar
            // 
            this.buttonAtualizar.BackColor = Color.FromArgb(242, 242, 242);
            this.buttonAtualizar.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            this.buttonAtualizar.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.buttonAtualizar.FlatAppearance.MouseOverBackColor = Color.FromArgb(235, 235, 235);
            this.buttonAtualizar.FlatStyle = FlatStyle.Flat;
            this.buttonAtualizar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAtualizar.ForeColor = Color.DimGray;
            this.buttonAtualizar.Location = new Point(440, 72);
            this.buttonAtualizar.Name = "buttonAtualizar";
            this.buttonAtualizar.Size = new Size(126, 25);
            this.buttonAtualizar.TabIndex = 24;
            this.buttonAtualizar.TabStop = false;
            this.buttonAtualizar.UseVisualStyleBackColor = false;
            this.buttonAtualizar.Click += new EventHandler(this.buttonAtualizar_Click);
            // 
            // ConfigStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ConfigStatus";
            this.Size = new Size(585, 310);
            this.panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
