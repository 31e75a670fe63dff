/*
 * Main window that ties the PRISATRO connection to the interface. The constructor builds every
 * function panel once, and the list box shows one of them by index. On first show,
 * conectarPrisatro opens the port and asks for the password. It then checks the password with an
 * initialization read and reads the firmware version and the module model. conectada, senha and
 * modeloModulo are the state the panels use through verificarEstadoPrisatro, getSenha and the
 * module tests. Reads started on the UI thread go through lerAguardando, which pumps messages
 * until the reading thread calls the list's function.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FenriVo.Controles;
using FenriVo.Forms;
using FenriVo.Forms.Configuracoes;
using FenriVo.GSM;
using FenriVo.Util;

namespace FenriVo
{
    /// <summary>
    /// Main window. The list of functions shows one panel at a time, the Arquivo menu opens and
    /// saves the settings file and the log, and the info line at the bottom tells the result of
    /// the last action. The PRISATRO is connected when the window is first shown.
    /// </summary>
    public class ITCform : Form
    {
        public Textos texto;

        public BaseDados baseDadosPrincipal = new BaseDados();

        public ConexaoSerial conexao;

        /// <summary>
        /// Stays "" until a connection reads the firmware reply.
        /// </summary>
        public string Versao_PRISATRO4100_Conectada = "";

        public OperatingSystem SistemaOperacional = Environment.OSVersion;

        /// <summary>
        /// Only verificarEstadoAtualPrisatro sets this, and only when its reply matches; otherwise
        /// it keeps the previous value.
        /// </summary>
        public EstadoPRISATRO estadoAtualPRISATRO;

        /// <summary>
        /// Appended to each "config ..." command before its closing "#"; replaced on each
        /// connection attempt once a password is entered.
        /// </summary>
        private string senha = "";

        /// <summary>
        /// The AT+GMM reply of the connected PRISATRO, naming its GSM module.
        /// </summary>
        private string modeloModulo = "";

        /// <summary>
        /// True only after every step of conectarPrisatro succeeded with the port still open; each
        /// new attempt resets it first.
        /// </summary>
        private bool conectada;

        private ConfigWhiteBlacklist configWhiteBlacklist;
        private ConfigDesvioChamadas configDesvioChamadas;
        private ConfigID configID;
        /// <summary>
        /// Internal so that ConexaoSerial.sendStartLog can route debug lines to this viewer.
        /// </summary>
        internal ConfigViewLog configViewLog;

        /// <summary>
        /// In the order of the list of functions.
        /// </summary>
        private UserControl[] paineis;

        private MenuStrip menuStrip;
        private ToolStripMenuItem menuArquivo;
        private ToolStripMenuItem menuAbrirConfiguracoes;
        private ToolStripMenuItem menuSalvarConfiguracoes;
        private ToolStripMenuItem menuSalvarLog;
        private Label labelFuncionalidades;
        private ListBox listBoxFuncionalidades;
        private Panel panelConteudo;
        private Label labelInfoTutorial;

        public ITCform(Textos texto)
        {
            this.texto = texto;
            conexao = new ConexaoSerial(this);
            InitializeComponent();
            // Runs after InitializeComponent, so the translated texts replace the texts set there.
            alteracaoTextoTraducao();

            // The panels are created once; choosing a function only changes which one is visible.
            configWhiteBlacklist = new ConfigWhiteBlacklist(this);
            configDesvioChamadas = new ConfigDesvioChamadas(this);
            configID = new ConfigID(this);
            configViewLog = new ConfigViewLog(this);
            // The order must match the items added below, because the list's selected index picks
            // the panel by position.
            paineis = new UserControl[] { new ConfigStatus(this), configWhiteBlacklist, configDesvioChamadas, configID, configViewLog, new ConfigAnalisadorFreq(this) };
            foreach (UserControl painel in paineis)
            {
                painel.Dock = DockStyle.Fill;
                painel.Visible = false;
                panelConteudo.Controls.Add(painel);
            }
            listBoxFuncionalidades.Items.AddRange(new object[] {
                texto.getTexto(frase.STATUS_DO_SISTEMA),
                texto.getTexto(frase.WHITELIST_BLACKLIST),
                texto.getTexto(frase.DESVIO_DE_CHAMADAS),
                texto.getTexto(frase.IDENTIFICACAO_DE_CHAMADAS),
                texto.getTexto(frase.VERIFICADOR_DE_EVENTOS),
                texto.getTexto(frase.ANALISADOR_DE_FREQUENCIAS)});
            // Setting the index raises SelectedIndexChanged, which shows the first panel; paineis
            // must be filled before this line or the handler would find no array.
            listBoxFuncionalidades.SelectedIndex = 0;
        }

        private void alteracaoTextoTraducao()
        {
            Text = texto.getTexto(frase.PRISATRO_5100_TOOLS);
            menuArquivo.Text = texto.getTexto(frase.ARQUIVO);
            menuAbrirConfiguracoes.Text = texto.getTexto(frase.ABRIR_CONFIGURACOES);
            menuSalvarConfiguracoes.Text = texto.getTexto(frase.SALVAR_CONFIGURACOES);
            menuSalvarLog.Text = texto.getTexto(frase.SALVAR_LOG);
            labelFuncionalidades.Text = texto.getTexto(frase.FUNCIONALIDADES);
        }

        public string getSenha()
        {
            return senha;
        }

        public void setInfoTutorial(string str)
        {
            labelInfoTutorial.Text = str;
        }

        /// <summary>
        /// True paints the info line as a success, false as a failure.
        /// </summary>
        public void setColorInfoTutorial(bool sucesso)
        {
            labelInfoTutorial.ForeColor = sucesso ? Color.ForestGreen : Color.Firebrick;
        }

        /// <summary>
        /// Shows a message box; icone 8 is an error, any other value a warning.
        /// </summary>
        public void newMessageInfo(string titulo, string str, int icone)
        {
            // For example, verificarEstadoPrisatro passes 0 and gets a warning icon.
            MessageBox.Show(this, str, titulo, MessageBoxButtons.OK, icone == 8 ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
        }

        private void informar(string str, bool sucesso)
        {
            setColorInfoTutorial(sucesso);
            setInfoTutorial(str);
        }

        private void ITCform_Shown(object sender, EventArgs e)
        {
            // Connecting on Shown means the window is already visible when the password dialog
            // opens centred over it.
            conectarPrisatro();
        }

        private void listBoxFuncionalidades_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < paineis.Length; i++)
            {
                // Only the panel at the selected index is visible; an index of -1 hides them all.
                paineis[i].Visible = (i == listBoxFuncionalidades.SelectedIndex);
            }
        }

        private void menuAbrirConfiguracoes_Click(object sender, EventArgs e)
        {
            BaseDados baseDados = new ConfigFile(this).openXmlFile();
            // When no data comes back, the current data and panels stay as they were.
            if (baseDados != null)
            {
                baseDadosPrincipal = baseDados;
                configWhiteBlacklist.loadData();
                configDesvioChamadas.loadData();
                configID.loadData();
            }
        }

        private void menuSalvarConfiguracoes_Click(object sender, EventArgs e)
        {
            // The panels' getData calls run before saveConfig writes baseDadosPrincipal.
            configWhiteBlacklist.getData();
            configDesvioChamadas.getData();
            configID.getData();
            new ConfigFile(this).saveConfig(baseDadosPrincipal);
        }

        private void menuSalvarLog_Click(object sender, EventArgs e)
        {
            configViewLog.saveLog();
        }

        /// <summary>
        /// True when the PRISATRO is connected. Otherwise it tries to connect once more, and when
        /// that fails too it warns that the PRISATRO is disconnected.
        /// </summary>
        public bool verificarEstadoPrisatro()
        {
            // A port closed by the reading thread after a read or write error counts as
            // disconnected, so either flag being false triggers one new attempt.
            if (!conectada || !conexao.portaAberta())
            {
                conectarPrisatro();
            }
            // Checked again because conectarPrisatro can stop at any step.
            if (conectada && conexao.portaAberta())
            {
                return true;
            }
            newMessageInfo(texto.getTexto(frase.ATENCAO), texto.getTexto(frase.PRISATRO_5100_DESCONECTADA), 0);
            return false;
        }

        /// <summary>
        /// Opens the port, asks the password and has the PRISATRO check it, then reads the firmware
        /// version and the GSM module. Any failing step leaves the PRISATRO disconnected.
        /// </summary>
        private void conectarPrisatro()
        {
            // Reset first so that each early return below leaves the PRISATRO disconnected.
            conectada = false;
            if (!conexao.abrirPorta())
            {
                informar(texto.getTexto(frase.CONECTE_PRISATRO_5100), false);
                return;
            }
            string senhaDigitada = pedirSenha();
            // Only cancelling stops here; an empty password is accepted and sent.
            if (senhaDigitada == null)
            {
                informar(texto.getTexto(frase.INSERCAO_SENHA_CANCELADA), false);
                return;
            }
            senha = senhaDigitada;

            // Uses the first reply line of the first packet that
            // ConsultaGSM.verificarEstadoInicializacao queues.
            string inicializacao = lerAguardando(new ConsultaGSM(this).verificarEstadoInicializacao).getPacketByNum(0).getReceivedStr(0);
            // The rejection text is checked before the empty case; getReceivedStr gives "" when no
            // line came within the packet's time limit or the port closed.
            if (inicializacao.Contains(texto.getTexto(frase.INVALIDA)))
            {
                informar(texto.getTexto(frase.SENHA_INCORRETA), false);
                return;
            }
            if (inicializacao == "")
            {
                informar(texto.getTexto(frase.FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE), false);
                return;
            }

            // Each packet completes after 2 lines or 2 seconds, and only the first line of each is
            // kept.
            TransferenciaDados dados = lerAguardando(transf =>
            {
                transf.addPacket(string.Concat("config print versao ", senha, "#"), 2);
                transf.addPacket("AT+GMM", 2);
                conexao.readDataByList(transf);
            });
            Versao_PRISATRO4100_Conectada = Busca.pegaLabelFirmware(dados.getPacketByNum(0).getReceivedStr(0));
            modeloModulo = dados.getPacketByNum(1).getReceivedStr(0);
            // Taken from the port because a write or read error during these reads closes it; the
            // info line turns green only when the port is still open.
            conectada = conexao.portaAberta();
            informar(string.Concat(texto.getTexto(frase.CONECTADO), " - ", texto.getTexto(frase.VERSAO_DE_FIRMWARE), Versao_PRISATRO4100_Conectada), conectada);
        }

        /// <summary>
        /// Asks the access password; null when the dialog is cancelled.
        /// </summary>
        private string pedirSenha()
        {
            // Disposing the dialog at the end of the using block is fine, since the typed text is
            // read before it.
            using (Form formSenha = new Form())
            {
                Label labelSenha = new Label();
                TextBox textBoxSenha = new TextBox();
                Button buttonOk = new Button();
                Button buttonCancelar = new Button();

                labelSenha.AutoSize = true;
                labelSenha.Location = new Point(12, 12);
                labelSenha.Text = texto.getTexto(frase.INSERIR_SENHA_ACESSO_PRISATRO5100);
                textBoxSenha.Location = new Point(12, 36);
                textBoxSenha.Size = new Size(276, 20);
                textBoxSenha.UseSystemPasswordChar = true;
                buttonOk.DialogResult = DialogResult.OK;
                buttonOk.Location = new Point(132, 70);
                buttonOk.Text = texto.getTexto(frase.OK);
                buttonCancelar.DialogResult = DialogResult.Cancel;
                buttonCancelar.Location = new Point(213, 70);
                buttonCancelar.Text = texto.getTexto(frase.CANCELAR);

                formSenha.Text = texto.getTexto(frase.SENHA_PARA_ACESSO);
                formSenha.ClientSize = new Size(300, 105);
                formSenha.FormBorderStyle = FormBorderStyle.FixedDialog;
                formSenha.MaximizeBox = false;
                formSenha.MinimizeBox = false;
                formSenha.StartPosition = FormStartPosition.CenterParent;
                formSenha.AcceptButton = buttonOk;
                formSenha.CancelButton = buttonCancelar;
                formSenha.Controls.AddRange(new Control[] { labelSenha, textBoxSenha, buttonOk, buttonCancelar });

                if (formSenha.ShowDialog(this) == DialogResult.OK)
                {
                    return textBoxSenha.Text;
                }
                return null;
            }
        }

        /// <summary>
        /// Hands a new list to enviar, which queues and sends it, and waits until it is read,
        /// keeping the window's messages flowing so that the reading thread can Invoke meanwhile.
        /// </summary>
        private TransferenciaDados lerAguardando(Action<TransferenciaDados> enviar)
        {
            // If the port closes while waiting, the loop ends and the list is returned with
            // whatever lines arrived, which read back as "".
            ManualResetEvent lido = new ManualResetEvent(false);
            TransferenciaDados transf = new TransferenciaDados(this);
            // Set before enviar, because with no packet to send the connection calls the function
            // on this thread during enviar.
            transf.setExecFuncion(() => lido.Set());
            enviar(transf);
            // Polls every 10 ms; DoEvents lets Invoke calls from the reading thread, such as the
            // log viewer's, run instead of blocking both threads.
            while (!lido.WaitOne(10) && conexao.portaAberta())
            {
                Application.DoEvents();
            }
            return transf;
        }

        /// <summary>
        /// Reads the PRISATRO's operating state from its "ESTADO: n" reply into estadoAtualPRISATRO.
        /// </summary>
        public void verificarEstadoAtualPrisatro()
        {
            TransferenciaDados transf = lerAguardando(t =>
            {
                t.addPacket(string.Concat("config print estado ", senha, "#"), 2);
                conexao.readDataByList(t);
            });
            // The pattern is the translated ESTADO text followed by digits; if the reply holds
            // that text followed by 3, Groups[1] is "3" and the state becomes value 3.
            Match estado = Regex.Match(transf.getPacketByNum(0).getReceivedStr(0), texto.getTexto(frase.ESTADO) + "(\\d+)");
            if (estado.Success)
            {
                estadoAtualPRISATRO = (EstadoPRISATRO)Convert.ToInt32(estado.Groups[1].Value);
            }
        }

        public bool isTelitModule()
        {
            return modeloModulo.Contains("GL865");
        }

        public bool isQuectel2G()
        {
            return modeloModulo.Contains("M95");
        }

        public bool isQuectel_UC200_Module()
        {
            return modeloModulo.Contains("UC200");
        }

        /// <summary>
        /// "UC200" also contains "UC20", so that model is excluded here: "UC20" gives true and
        /// "UC200" gives false.
        /// </summary>
        public bool isQuectel3G()
        {
            return modeloModulo.Contains("UC20") && !isQuectel_UC200_Module();
        }

        public bool isQuectelModule()
        {
            // A UC200 module is neither, so this is false for it, and all these tests are false
            // before a model is read.
            return isQuectel2G() || isQuectel3G();
        }

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.menuArquivo = new ToolStripMenuItem();
            this.menuAbrirConfiguracoes = new ToolStripMenuItem();
            this.menuSalvarConfiguracoes = new ToolStripMenuItem();
            this.menuSalvarLog = new ToolStripMenuItem();
            this.labelFuncionalidades = new Label();
            this.listBoxFuncionalidades = new ListBox();
            this.panelConteudo = new Panel();
            this.labelInfoTutorial = new Label();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuArquivo });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(820, 24);
            // 
            // menuArquivo
            // 
            this.menuArquivo.DropDownItems.AddRange(new ToolStripItem[] { this.menuAbrirConfiguracoes, this.menuSalvarConfiguracoes, this.menuSalvarLog });
            this.menuArquivo.Name = "menuArquivo";
            this.menuArquivo.Text = "Arquivo";
            // 
            // menuAbrirConfiguracoes
            // 
            this.menuAbrirConfiguracoes.Name = "menuAbrirConfiguracoes";
            this.menuAbrirConfiguracoes.Text = "Abrir Configurações";
            this.menuAbrirConfiguracoes.Click += new EventHandler(this.menuAbrirConfiguracoes_Click);
            // 
            // menuSalvarConfiguracoes
            // 
            this.menuSalvarConfiguracoes.Name = "menuSalvarConfiguracoes";
            this.menuSalvarConfiguracoes.Text = "Salvar Configurações";
            this.menuSalvarConfiguracoes.Click += new EventHandler(this.menuSalvarConfiguracoes_Click);
            // 
            // menuSalvarLog
            // 
            this.menuSalvarLog.Name = "menuSalvarLog";
            this.menuSalvarLog.Text = "Salvar Log";
            this.menuSalvarLog.Click += new EventHandler(this.menuSalvarLog_Click);
            // 
            // labelFuncionalidades
            // 
            this.labelFuncionalidades.AutoSize = true;
            this.labelFuncionalidades.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelFuncionalidades.ForeColor = Color.DimGray;
            this.labelFuncionalidades.Location = new Point(12, 34);
            this.labelFuncionalidades.Name = "labelFuncionalidades";
            this.labelFuncionalidades.Text = "Funcionalidades";
            // 
            // listBoxFuncionalidades
            // 
            this.listBoxFuncionalidades.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBoxFuncionalidades.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listBoxFuncionalidades.ForeColor = Color.DimGray;
            this.listBoxFuncionalidades.IntegralHeight = false;
            this.listBoxFuncionalidades.Location = new Point(12, 56);
            this.listBoxFuncionalidades.Name = "listBoxFuncionalidades";
            this.listBoxFuncionalidades.Size = new Size(200, 315);
            this.listBoxFuncionalidades.SelectedIndexChanged += new EventHandler(this.listBoxFuncionalidades_SelectedIndexChanged);
            // 
            // panelConteudo
            // 
            this.panelConteudo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelConteudo.Location = new Point(222, 56);
            this.panelConteudo.Name = "panelConteudo";
            this.panelConteudo.Size = new Size(590, 315);
            // 
            // labelInfoTutorial
            // 
            this.labelInfoTutorial.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelInfoTutorial.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoTutorial.Location = new Point(12, 380);
            this.labelInfoTutorial.Name = "labelInfoTutorial";
            this.labelInfoTutorial.Size = new Size(800, 40);
            // 
            // ITCform
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(820, 425);
            this.Controls.Add(this.labelInfoTutorial);
            this.Controls.Add(this.panelConteudo);
            this.Controls.Add(this.listBoxFuncionalidades);
            this.Controls.Add(this.labelFuncionalidades);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "ITCform";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Shown += new EventHandler(this.ITCform_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
