/*
 * Reads the serving operator, frequency band and signal power from the cellular module through AT
 * commands and shows them in this panel. A button click sends AT+GMR and AT+CREG?, and the
 * callback verificacaoInicialDados checks the module version and network registration.
 * iniciarAnalisadorFreq then prepares a command list whose replies arrive in DadosLidos. A
 * one-second timer walks the progress bar from 0 to 10, resending that list at values 2, 5 and 8
 * and judging the three stored readings at 9, and results are shown only when all three
 * frequencies match. Setters marshal through Invoke when called off the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenriVo.GSM;
using FenriVo.Model;
using FenriVo.Util;
using FenriVo.Controles;

namespace FenriVo.Forms
{
    public class ConfigAnalisadorFreq : UserControl
    {
        /// <summary>
        /// Passed to setResultInfo as the colour flag for an error message, while SUCESSO (true)
        /// marks a normal one.
        /// </summary>
        private bool FALHA = false;

        /// <summary>
        /// Number of readings per run; it sizes listaStatusOpeadora and bounds compararDados. The
        /// timer schedule issues exactly three reads, so raising this alone leaves the extra slots
        /// holding the empty models from resetDadosIniciarLeitura.
        /// </summary>
        private static int NUMERO_LEITURAS_DADOS = 3;

        /// <summary>
        /// Slot index for the next DadosLidos result; reset to 0 per run and incremented after
        /// every reply, whether or not it parsed.
        /// </summary>
        private int LeituraAtual;

        /// <summary>
        /// One StatusSistemaModel per reading; slot 0 supplies the values displayed on success.
        /// </summary>
        private FenriVo.Model.StatusSistemaModel[] listaStatusOpeadora;

        /// <summary>
        /// Command list resent on each timer read; its callback is DadosLidos.
        /// </summary>
        TransferenciaDados transfDados;

        ITCform iTCform;

        Textos texto;

        /// <summary>
        /// Module-specific query helper chosen by carregaModulo; it is recreated in
        /// iniciarAnalisadorFreq and on every DadosLidos.
        /// </summary>
        ConsultaGSM consultaGSM;

        protected FenriVo.Model.StatusSistemaModel statusSistemaModel;

        private System.ComponentModel.IContainer components;
        private Panel panel;
        private GroupBox groupBox1;
        private Label label2;
        private LinePanel linePanel1;
        private Label label3;
        private Label label1;
        private Button buttonLerDados;
        private PanelTextBox panelTextBoxPotencia;
        private PanelTextBox panelTextBoxBandaFreq;
        private Label labelPotencia;
        private Label labelBandaFreq;
        private ProgressBar progressBar;
        private Timer timerAnalisador;
        private PanelTextBox panelTextBox1;
        private Label labelOperadora;
        private Label label5;

        /// <summary>
        /// Replaces the designer's fixed captions with strings from the active translation; the
        /// result labels are filled only at run time.
        /// </summary>
        private void alteracaoTextoTraducao()
        {
            label5.Text = texto.getTexto(frase.OPERADORA);
            label3.Text = texto.getTexto(frase.FREQUENCIA);
            label1.Text = texto.getTexto(frase.POTENCIA_DBM);
            buttonLerDados.Text = texto.getTexto(frase.LER_DADOS);
            label2.Text = texto.getTexto(frase.INTERFACE_CELULAR_PRISATRO5100);
        }


        private bool SUCESSO = true;

        /// <summary>
        /// The timer ticks once a second and the bar has ten steps of 1, so a full run takes about
        /// ten seconds.
        /// </summary>
        public ConfigAnalisadorFreq(ITCform _iTCform)
        {
            iTCform = _iTCform;
            texto = iTCform.texto;
            InitializeComponent();
            alteracaoTextoTraducao();

            setResultInfo(texto.getTexto(frase.CLIQUE_EM_LER_DADOS), SUCESSO);

            timerAnalisador.Interval = 1000;

            progressBar.Maximum = 10;
            progressBar.Step = 1;

            statusSistemaModel = new StatusSistemaModel();
            // Loaded now so that verificacaoInicialDados has an instance before any reading starts.
            consultaGSM = carregaModulo(iTCform);
        }

        /// <summary>
        /// Empties the three result labels and rewinds the progress bar, both before a new run and
        /// after a cancellation.
        /// </summary>
        public void clearResult()
        {
            progressBar.Value = 0;
            setLabelOperadora("");
            setLabelPotencia("");
            setLabelBandaFreq("");
        }

        /// <summary>
        /// Re-invokes itself on the UI thread when called from another thread, then writes the text
        /// and forces an immediate repaint; the power and band setters below follow the same
        /// pattern.
        /// </summary>
        private void setLabelOperadora(string str)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(setLabelOperadora), new object[] { str });
                return;
            }

            Console.WriteLine(texto.getTexto(frase.NOME_DA_PRESTADORA)+ str);
            labelOperadora.Text = str;
            labelOperadora.Refresh();
        }



        public void setLabelPotencia(string str)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(setLabelPotencia), new object[] { str });
                return;
            }

            Console.WriteLine("Printing potencia: "+ str);
            labelPotencia.Text = str;
            labelPotencia.Refresh();
        }

        public void setLabelBandaFreq(string str)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(setLabelBandaFreq), new object[] { str });
                return;
            }

            labelBandaFreq.Text = str;
            labelBandaFreq.Refresh();
        }


        /// <summary>
        /// The bound check drops any reply arriving after the third, so a late callback cannot
        /// index past the array.
        /// </summary>
        public void loadData_BandaFreq(StatusSistemaModel statusSistemaModel)
        {
            if (LeituraAtual < NUMERO_LEITURAS_DADOS)
            {
                listaStatusOpeadora[LeituraAtual] = statusSistemaModel;
            }
        }

        /// <summary>
        /// After a 200 ms pause asks the connection to read configuration in Potencia mode; if the
        /// device check fails, the result area is cleared instead.
        /// </summary>
        private void sendCommandPotenciaBandaFreq()
        {
            if (iTCform.verificarEstadoPrisatro())
            {
                System.Threading.Thread.Sleep(200);
                iTCform.conexao.lerConfiguracoes(ModoOperacaoSerial.EnumModoOperacao.Potencia);
                return;
            }
            clearResult();
        }

        /// <summary>
        /// Reading is refused while the device reports PRISATRO_CHAMANDO. If verificarEstadoPrisatro fails,
        /// nothing happens at all.
        /// </summary>
        private void buttonLerDados_Click(object sender, EventArgs e)
        {
            if (iTCform.verificarEstadoPrisatro())
            {
                iTCform.verificarEstadoAtualPrisatro();
                if (iTCform.estadoAtualPRISATRO != EstadoPRISATRO.PRISATRO_CHAMANDO)
                {
                    TransferenciaDados tranf = new TransferenciaDados(iTCform);
                    tranf.setExecFuncion(new TransferenciaDados.ExecFunction(verificacaoInicialDados));

                    tranf.addPacket("AT+GMR", 2);
                    tranf.addPacket("AT+CREG?", 2);

                    iTCform.conexao.readDataByList(tranf);
                    return;
                }
                iTCform.newMessageInfo(texto.getTexto(frase.ATENCAO), texto.getTexto(frase.ACAO_NAO_PERMITIDA), 0);
            }
        }

        /// <summary>
        /// Runs as the callback of the two-packet list from the button: packet 0 holds the AT+GMR
        /// reply and packet 1 the AT+CREG? reply, each taken from its first received string.
        /// </summary>
        void verificacaoInicialDados()
        {
            Console.WriteLine("DadosLidos - Delegate Config Analisador Freq");
            TransferenciaDados transf = iTCform.conexao.transferenciaDados;
            string s_gmm = transf.getPacketByNum(0).getReceivedStr(0);

            if (iTCform.isTelitModule())
            {
                if (!this.Etapa1_VerificarVersaoModulo(s_gmm))
                {
                    return;
                }
            }
            else if (iTCform.isQuectelModule())
            {
                // A Quectel 2G module must report M95 and a 3G one UC20; on mismatch the run ends
                // here without a message or cancelarLeituraDados, so the button stays enabled.
                if ((iTCform.isQuectel2G() && !s_gmm.Contains("M95")) ||
                    (iTCform.isQuectel3G() && !s_gmm.Contains("UC20")))
                {
                    return;
                }
            }
            else if (iTCform.isQuectel_UC200_Module())
            {
                if (!s_gmm.Contains("UC200"))
                {
                    return;
                }
            }

            string s_creg = transf.getPacketByNum(1).getReceivedStr(0);

            // Only a registered module proceeds; otherwise cancelarLeituraDados stops the timer
            // and re-enables the button.
            if ( consultaGSM.verificarRegistroOperadora(s_creg))
            {
                iniciarAnalisadorFreq();
                return;
            }
            cancelarLeituraDados();
        }

        /// <summary>
        /// Accepts a Telit version string whose last dot-separated field is at least 147:
        /// "16.01.147" passes, "16.01.146" fails. Fewer than three fields returns false with no
        /// message, and a non-numeric last field leaves num at 0, which fails the version check. On
        /// success the button is disabled.
        /// </summary>
        internal bool Etapa1_VerificarVersaoModulo(string str)
        {
            string[] array = str.Split(new char[] { '.' });
            if (array.Length < 3)
            {
                return false;
            }
            int num = 0;
            try
            {
                string text = array[array.Length - 1];
                num = Convert.ToInt32(text);
            }
            catch (Exception ex)
            {
                Console.Write(texto.getTexto(frase.TRATAMENTO_DE_EXCECAO) + ex);
            }
            if (num < 147)
            {
                setResultInfo(texto.getTexto(frase.VERSAO_MODULO_GSM_IMCOMPATIVEL), FALHA);
                cancelarLeituraDados();
                return false;
            }
            setButtonState(false);

            System.Threading.Thread.Sleep(200);
            return true;
        }

        /// <summary>
        /// Builds the command list whose replies come back through DadosLidos and hands it to
        /// IniciaAnalisadorFrequencia; a false result is reported as an incompatible module
        /// version.
        /// </summary>
        private void iniciarAnalisadorFreq()
        {
            transfDados = new TransferenciaDados(iTCform);
            transfDados.setExecFuncion(new TransferenciaDados.ExecFunction(DadosLidos));

            consultaGSM = carregaModulo(iTCform);

            if (consultaGSM.IniciaAnalisadorFrequencia(transfDados))
            {
                iniciarLeituraDados();

                return;
            }
            setResultInfo(texto.getTexto(frase.VERSAO_MODULO_GSM_IMCOMPATIVEL), FALHA);
            cancelarLeituraDados();
        }

        /// <summary>
        /// Rewinds the list's packet index so the same commands are sent again from the first one.
        /// </summary>
        private void LerDados()
        {
            transfDados.resetArrayIndex();
            iTCform.conexao.readDataByList(transfDados);
        }

        /// <summary>
        /// A null parse leaves the slot holding the empty model from resetDadosIniciarLeitura, yet
        /// LeituraAtual still advances, so slots stay aligned with the three read ticks.
        /// </summary>
        private void DadosLidos()
        {
            statusSistemaModel = new StatusSistemaModel();
            consultaGSM = carregaModulo(iTCform);

            statusSistemaModel = consultaGSM.processarDadosBuscaAnalisadorFrequencia(transfDados);
            if (statusSistemaModel != null)
            {
                loadData_BandaFreq(statusSistemaModel);
            }
            LeituraAtual++;
        }


        public void setButtonState(bool estado)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(setButtonState), new object[] { estado });
                return;
            }

            if (estado)
            {
                this.buttonLerDados.Enabled = true;
            }
            else
            {
                this.buttonLerDados.Enabled = false;
            }
        }

        /// <summary>
        /// Marshals to the UI thread because it is reached from the reply callback and starts a
        /// WinForms timer, then clears previous data, shows the wait message and disables the
        /// button.
        /// </summary>
        private void iniciarLeituraDados()
        {
            if (this.InvokeRequired)
            {
                Invoke(new Action(iniciarLeituraDados));
                return;
            }

            resetDadosIniciarLeitura();

            setResultInfo(texto.getTexto(frase.LENDO_DADOS_AGUARDE), SUCESSO);
            setButtonState(false);
            this.timerAnalisador.Start();
            Console.WriteLine("timerAnalisador.Start();");
        }

        private void resetDadosIniciarLeitura()
        {
            // Pre-filled with empty models so compararDados finds no null slot even when a reply
            // never parsed.
            listaStatusOpeadora = new StatusSistemaModel[NUMERO_LEITURAS_DADOS];
            for (int i = 0; i < NUMERO_LEITURAS_DADOS; i++)
            {
                listaStatusOpeadora[i] = new StatusSistemaModel();
            }
            LeituraAtual = 0;
            clearResult();
            progressBar.Value = 0;
        }



        private void cancelarLeituraDados()
        {
            Console.WriteLine(texto.getTexto(frase.PROBLEMA_NA_LEITURA_DOS_DADOS));

            this.timerAnalisador.Stop();
            setButtonState(true);

            clearResult();
        }

        private void printResultInfo(bool SUCESSO)
        {
            iTCform.setColorInfoTutorial(SUCESSO);
        }

        private void textResultInfo(string str)
        {
            iTCform.setInfoTutorial(str);
        }

        /// <summary>
        /// Off the UI thread, the colour and the text go through two separate Invoke calls in the
        /// same order as below.
        /// </summary>
        private void setResultInfo(string str, bool SUCESSO)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(printResultInfo), new object[] { SUCESSO });
                Invoke(new Action<string>(textResultInfo), new object[] { str });
                return;
            }

            printResultInfo(SUCESSO);
            textResultInfo(str);
        }


        /// <summary>
        /// Advances by the bar's Step of 1 and repaints the control at once.
        /// </summary>
        public void stepProgress()
        {
            progressBar.PerformStep();
            Refresh();
        }

        /// <summary>
        /// Tracing from value 0: ticks 1 and 2 step to 2, tick 3 reads (to 3), tick 6 reads at 5,
        /// tick 9 reads at 8, and tick 10 at 9 evaluates. The last reply must land within that
        /// final second, or its slot stays empty. The &gt;9 branch also evaluates any tick after
        /// the bar is full.
        /// </summary>
        private void timerAnalisador_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("...........timerAnalisador_Tick......progressBar: "+ progressBar.Value);
            switch (this.progressBar.Value)
            {
                case 2:
                case 5:
                case 8:
                    {
                        LerDados();
                        this.stepProgress();
                        break;
                    }
                case 9:
                    {
                        processarLeituraDados();
                        break;
                    }
                default:
                    {
                        if (this.progressBar.Value > 9)
                        {
                            processarLeituraDados();
                        }
                        else
                        {
                            this.stepProgress();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Delegates conversion of the frequency text to the current module helper.
        /// </summary>
        string getBandaFreq(string entrada)
        {
            return consultaGSM.converterFrequencia(entrada);
        }

        /// <summary>
        /// Returns true only when readings 1 and 2 each match reading 0's frequencia and neither
        /// equals the translated unknown text; since both must equal reading 0, an unknown reading
        /// 0 fails as well.
        /// </summary>
        private bool compararDados()
        {
            String banda0 = listaStatusOpeadora[0].frequencia;
            Console.Write("banda0: " + banda0);

            for (int i = 1; i < NUMERO_LEITURAS_DADOS; i++)
            {
                Console.Write("Leituras_BandaFreq[i]: " + listaStatusOpeadora[i]);

                string bandaComp = listaStatusOpeadora[i].frequencia;
                Console.Write("bandaComp: "+ bandaComp);

                if( string.Compare(bandaComp, texto.getTexto(frase.DESCONHECIDO)) == 0    ||
                   string.Compare(banda0, bandaComp) != 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows reading 0, already checked against the others, then fills the bar, stops the timer
        /// and re-enables the button whatever the outcome.
        /// </summary>
        private void processarLeituraDados()
        {
            if (compararDados())
            {
                setLabelOperadora(listaStatusOpeadora[0].operadora);

                setLabelBandaFreq(listaStatusOpeadora[0].frequencia);

                setLabelPotencia(listaStatusOpeadora[0].potenciaDbm);

                setResultInfo(texto.getTexto(frase.DADOS_LIDOS_SUCESSO), SUCESSO);
            }
            else
            {
                setResultInfo(texto.getTexto(frase.FALHA_AO_LER_DADOS), FALHA);
            }

            this.progressBar.Value = 10;
            this.timerAnalisador.Stop();
            setButtonState(true);
        }

        private void panelTextBoxPotencia_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panelTextBoxBandaFreq_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Checks module type in this order: Telit, Quectel 2G, UC200, Quectel 3G, else the base
        /// ConsultaGSM, so the first true check decides the helper.
        /// </summary>
        internal static ConsultaGSM carregaModulo(ITCform iTCform)
        {
            if (iTCform.isTelitModule())
            {
                return new Telit_GL865QUAD(iTCform);
            }
            else if (iTCform.isQuectel2G())
            {
                return new Quectel2G(iTCform);
            }
            else if (iTCform.isQuectel_UC200_Module())
            {
                return new ConsultaUC200(iTCform);
            }
            else if (iTCform.isQuectel3G())
            {
                return new ConsultaUC20(iTCform);
            }
            else
            {
                return new ConsultaGSM(iTCform);
            }
        }

        /// <summary>
        /// Disposing components also disposes timerAnalisador, which InitializeComponent creates
        /// inside that container.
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
        /// Layout: a scrolling panel holds the group box with the captions, the read button, three
        /// bordered result boxes and the progress bar; the Click and Tick handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel = new Panel();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.progressBar = new ProgressBar();
            this.label3 = new Label();
            this.label1 = new Label();
            this.buttonLerDados = new Button();
            this.label2 = new Label();
            this.timerAnalisador = new Timer(this.components);
            this.panelTextBox1 = new PanelTextBox();
            this.labelOperadora = new Label();
            this.panelTextBoxPotencia = new PanelTextBox();
            this.labelPotencia = new Label();
            this.panelTextBoxBandaFreq = new PanelTextBox();
            this.labelBandaFreq = new Label();
            this.linePanel1 = new LinePanel();
            this.panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTextBox1.SuspendLayout();
            this.panelTextBoxPotencia.SuspendLayout();
            this.panelTextBoxBandaFreq.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel.AutoScroll = true;
            this.panel.Controls.Add(this.groupBox1);
            this.panel.Location = new Point(4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new Size(559, 207);
            this.panel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.panelTextBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.progressBar);
            this.groupBox1.Controls.Add(this.panelTextBoxPotencia);
            this.groupBox1.Controls.Add(this.panelTextBoxBandaFreq);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.buttonLerDados);
            this.groupBox1.Controls.Add(this.linePanel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = Color.Gray;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(559, 207);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.DimGray;
            this.label5.Location = new Point(200, 75);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 16);
            this.label5.TabIndex = 32;
            this.label5.Text = "Operadora:";
            // 
            // progressBar
            // 
            this.progressBar.Cursor = Cursors.Arrow;
            this.progressBar.Location = new Point(23, 180);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(506, 14);
            this.progressBar.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.DimGray;
            this.label3.Location = new Point(200, 106);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 16);
            this.label3.TabIndex = 26;
            this.label3.Text = "Frequência:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.DimGray;
            this.label1.Location = new Point(200, 137);
            this.label1.Name = "label1";
            this.label1.Size = new Size(102, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Potência (dbm):";
            // 
            // buttonLerDados
            // 
            this.buttonLerDados.BackColor = Color.FromArgb(242, 242, 242);
            this.buttonLerDados.FlatAppearance.BorderColor = Color.FromArgb(222, 222, 222);
            this.buttonLerDados.FlatAppearance.MouseDownBackColor = Color.FromArgb(225, 225, 225);
            this.buttonLerDados.FlatAppearance.MouseOverBackColor = Color.FromArgb(235, 235, 235);
            this.buttonLerDados.FlatStyle = FlatStyle.Flat;
            this.buttonLerDados.Font = new Font("Segoe UI", 16F);
            this.buttonLerDados.ForeColor = Color.DimGray;
            this.buttonLerDados.ImeMode = ImeMode.NoControl;
            this.buttonLerDados.Location = new Point(23, 73);
            this.buttonLerDados.Name = "buttonLerDados";
            this.buttonLerDados.Size = new Size(127, 82);
            this.buttonLerDados.TabIndex = 24;
            this.buttonLerDados.TabStop = false;
            this.buttonLerDados.Text = "Ler dados";
            this.buttonLerDados.UseVisualStyleBackColor = false;
            this.buttonLerDados.Click += new EventHandler(this.buttonLerDados_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DimGray;
            this.label2.Location = new Point(9, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(156, 16);
            this.label2.TabIndex = 15;
            this.label2.Text = "Interface Celular PRISATRO5100";
            // 
            // timerAnalisador
            // 
            this.timerAnalisador.Tick += new EventHandler(this.timerAnalisador_Tick);
            // 
            // panelTextBox1
            // 
            this.panelTextBox1.BackColor = Color.White;
            this.panelTextBox1.BorderColor = Color.FromArgb(200, 200, 200);
            this.panelTextBox1.Controls.Add(this.labelOperadora);
            this.panelTextBox1.Location = new Point(316, 72);
            this.panelTextBox1.Name = "panelTextBox1";
            this.panelTextBox1.Size = new Size(213, 22);
            this.panelTextBox1.TabIndex = 33;
            // 
            // labelOperadora
            // 
            this.labelOperadora.AutoSize = true;
            this.labelOperadora.BackColor = Color.White;
            this.labelOperadora.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelOperadora.ForeColor = Color.Gray;
            this.labelOperadora.Location = new Point(8, 3);
            this.labelOperadora.Name = "labelOperadora";
            this.labelOperadora.Size = new Size(0, 16);
            this.labelOperadora.TabIndex = 20;
            // 
            // panelTextBoxPotencia
            // 
            this.panelTextBoxPotencia.BackColor = Color.White;
            this.panelTextBoxPotencia.BorderColor = Color.FromArgb(200, 200, 200);
            this.panelTextBoxPotencia.Controls.Add(this.labelPotencia);
            this.panelTextBoxPotencia.Location = new Point(316, 134);
            this.panelTextBoxPotencia.Name = "panelTextBoxPotencia";
            this.panelTextBoxPotencia.Size = new Size(213, 22);
            this.panelTextBoxPotencia.TabIndex = 29;
            // 
            // labelPotencia
            // 
            this.labelPotencia.AutoSize = true;
            this.labelPotencia.BackColor = Color.White;
            this.labelPotencia.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPotencia.ForeColor = Color.Gray;
            this.labelPotencia.Location = new Point(8, 3);
            this.labelPotencia.Name = "labelPotencia";
            this.labelPotencia.Size = new Size(0, 16);
            this.labelPotencia.TabIndex = 20;
            // 
            // panelTextBoxBandaFreq
            // 
            this.panelTextBoxBandaFreq.BackColor = Color.White;
            this.panelTextBoxBandaFreq.BorderColor = Color.FromArgb(200, 200, 200);
            this.panelTextBoxBandaFreq.Controls.Add(this.labelBandaFreq);
            this.panelTextBoxBandaFreq.Location = new Point(316, 103);
            this.panelTextBoxBandaFreq.Name = "panelTextBoxBandaFreq";
            this.panelTextBoxBandaFreq.Size = new Size(213, 22);
            this.panelTextBoxBandaFreq.TabIndex = 30;
            // 
            // labelBandaFreq
            // 
            this.labelBandaFreq.AutoSize = true;
            this.labelBandaFreq.BackColor = Color.White;
            this.labelBandaFreq.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelBandaFreq.ForeColor = Color.Gray;
            this.labelBandaFreq.Location = new Point(8, 3);
            this.labelBandaFreq.Name = "labelBandaFreq";
            this.labelBandaFreq.Size = new Size(0, 16);
            this.labelBandaFreq.TabIndex = 20;
            // 
            // linePanel1
            // 
            this.linePanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.linePanel1.Border3DStyle = Border3DStyle.Raised;
            this.linePanel1.BorderSide = Border3DSide.Top;
            this.linePanel1.Location = new Point(12, 39);
            this.linePanel1.Name = "linePanel1";
            this.linePanel1.Size = new Size(535, 10);
            this.linePanel1.TabIndex = 23;
            // 
            // ConfigAnalisadorFreq
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "ConfigAnalisadorBanda";
            this.Size = new Size(566, 214);
            this.panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelTextBox1.ResumeLayout(false);
            this.panelTextBox1.PerformLayout();
            this.panelTextBoxPotencia.ResumeLayout(false);
            this.panelTextBoxPotencia.PerformLayout();
            this.panelTextBoxBandaFreq.ResumeLayout(false);
            this.panelTextBoxBandaFreq.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
