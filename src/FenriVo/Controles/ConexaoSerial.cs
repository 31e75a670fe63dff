using System;
using System.Configuration;
using System.IO.Ports;
using System.Threading;
using FenriVo.Forms;

namespace FenriVo.Controles
{
    /// <summary>
    /// Serial connection to the PRISATRO: 115200 8N1, one command a line, lines ending in "\r\n".
    /// A background thread reads the replies, since Mono never raises DataReceived, and hands each
    /// line to the packet being read.
    /// </summary>
    public class ConexaoSerial
    {
        /// <summary>
        /// A packet whose lines have not all come within this time is complete with what came.
        /// </summary>
        private const int TEMPO_LIMITE_PACKET_MS = 2000;

        private ITCform iTCform;

        private SerialPort serialPort;

        private ModoOperacaoSerial.EnumModoOperacao modoOperacao = ModoOperacaoSerial.EnumModoOperacao.Normal;

        private ConfigViewLog viewLog;

        private Packet packetAtual;

        private DateTime inicioPacketAtual;

        private readonly object trava = new object();

        /// <summary>
        /// The list last handed to readDataByList.
        /// </summary>
        public TransferenciaDados transferenciaDados;

        public ConexaoSerial(ITCform iTCform)
        {
            this.iTCform = iTCform;
        }

        /// <summary>
        /// Opens the port named by the PortaSerial setting and starts the reading thread. Returns
        /// false when the port cannot be opened.
        /// </summary>
        public bool abrirPorta()
        {
            if (portaAberta())
            {
                return true;
            }
            try
            {
                serialPort = new SerialPort(ConfigurationManager.AppSettings["PortaSerial"] ?? "COM3", 115200, Parity.None, 8, StopBits.One);
                serialPort.NewLine = "\r\n";
                serialPort.ReadTimeout = 100;
                serialPort.Open();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                serialPort = null;
                return false;
            }
            Thread threadLeitura = new Thread(lerPorta);
            threadLeitura.IsBackground = true;
            threadLeitura.Start(serialPort);
            return true;
        }

        public bool portaAberta()
        {
            return serialPort != null && serialPort.IsOpen;
        }

        public void fecharPorta()
        {
            SerialPort porta = serialPort;
            serialPort = null;
            if (porta != null)
            {
                porta.Close();
            }
        }

        public void readDataByList(TransferenciaDados transferenciaDados)
        {
            lock (trava)
            {
                this.transferenciaDados = transferenciaDados;
                packetAtual = null;
            }
            enviarProximoPacket();
        }

        /// <summary>
        /// Reads again, from its first packet, the list last handed to readDataByList.
        /// </summary>
        public void lerConfiguracoes(ModoOperacaoSerial.EnumModoOperacao modo)
        {
            modoOperacao = modo;
            transferenciaDados.resetArrayIndex();
            readDataByList(transferenciaDados);
        }

        public void sendStartLog()
        {
            modoOperacao = ModoOperacaoSerial.EnumModoOperacao.debug;
            viewLog = iTCform.configViewLog;
            enviarLinha(string.Concat("config debug on ", iTCform.getSenha(), "#"));
        }

        public void sendStopLog()
        {
            enviarLinha(string.Concat("config debug off ", iTCform.getSenha(), "#"));
            modoOperacao = ModoOperacaoSerial.EnumModoOperacao.Normal;
        }

        /// <summary>
        /// Sends a typed line; its replies go to the view, and when exibir is true the sent line is
        /// written there first.
        /// </summary>
        public void sendStringCommand(string comando, ModoOperacaoSerial.EnumModoOperacao modo, ConfigViewLog view, bool exibir)
        {
            modoOperacao = modo;
            viewLog = view;
            if (exibir)
            {
                view.loadData(comando);
            }
            enviarLinha(comando);
        }

        private void enviarLinha(string linha)
        {
            try
            {
                serialPort.WriteLine(linha);
            }
            catch (Exception exception)
            {
                // The PRISATRO is gone: Mono reports that only on writing.
                Console.WriteLine(exception.Message);
                fecharPorta();
            }
        }

        /// <summary>
        /// Sends the packets of the current list one after another, skipping the null commands,
        /// and calls the list's function once none is left.
        /// </summary>
        private void enviarProximoPacket()
        {
            TransferenciaDados transf;
            lock (trava)
            {
                transf = transferenciaDados;
                packetAtual = transf.proximoPacket();
                while (packetAtual != null && packetAtual.comando == null)
                {
                    packetAtual = transf.proximoPacket();
                }
                if (packetAtual != null)
                {
                    inicioPacketAtual = DateTime.Now;
                    enviarLinha(packetAtual.comando);
                    return;
                }
            }
            transf.executarFuncao();
        }

        private void lerPorta(object porta)
        {
            SerialPort serial = (SerialPort)porta;
            while (serial.IsOpen)
            {
                string linha = null;
                try
                {
                    linha = serial.ReadLine();
                }
                catch (TimeoutException)
                {
                }
                catch (Exception exception)
                {
                    // The other end is gone: the PRISATRO counts as disconnected from now on.
                    Console.WriteLine(exception.Message);
                    if (serialPort == serial)
                    {
                        fecharPorta();
                    }
                    return;
                }
                if (linha != null && modoOperacao == ModoOperacaoSerial.EnumModoOperacao.debug && viewLog != null)
                {
                    viewLog.loadData(linha);
                }
                bool completo;
                lock (trava)
                {
                    if (packetAtual == null)
                    {
                        continue;
                    }
                    if (linha != null)
                    {
                        packetAtual.linhasRecebidas.Add(linha);
                    }
                    completo = packetAtual.linhasRecebidas.Count >= packetAtual.numeroLinhas ||
                        (DateTime.Now - inicioPacketAtual).TotalMilliseconds > TEMPO_LIMITE_PACKET_MS;
                }
                if (completo)
                {
                    enviarProximoPacket();
                }
            }
        }
    }
}
