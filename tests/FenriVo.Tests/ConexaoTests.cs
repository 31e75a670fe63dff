/*
 * Tests the serial connection against the scripted device that Dispositivo starts on COM3. It
 * covers connecting with the password, refusing a wrong or cancelled one, and sending a list of AT
 * command packets through TransferenciaDados. The other test classes share conectar, which arms
 * the password answer before Show and then pumps messages until the version field is filled. Each
 * test closes the port itself before the form and the device are disposed.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FenriVo;
using FenriVo.Controles;
using Xunit;

namespace FenriVo.Tests
{
    /// <summary>
    /// The connection to the PRISATRO, over the pty, to the device stand-in of stubs/.
    /// </summary>
    public class ConexaoTests
    {
        /// <summary>
        /// Title and text joined the way Tela.responder records them; both refusal paths must end
        /// with exactly this warning.
        /// </summary>
        private const string DESCONECTADA = "Atenção|PRISATRO 5100 desconectada.\n\nÉ necessário conectar a PRISATRO na porta USB para executar esta operação.";

        private static string infoTutorial(ITCform iTCform)
        {
            return Tela.controle<Label>(iTCform, "labelInfoTutorial").Text;
        }

        /// <summary>
        /// Connects as at start: asks the password and reads the firmware version and module.
        /// </summary>
        public static ITCform conectar()
        {
            ITCform iTCform = Tela.novoITCform();
            Tela.responder(Tela.senha("123456"));
            iTCform.Show();
            // An empty version means not yet connected; 10 seconds bounds the password and version
            // exchange.
            Assert.True(Tela.aguardar(() => iTCform.Versao_PRISATRO4100_Conectada != "", 10000), "not connected");
            return iTCform;
        }

        [Fact]
        public void conectaAoSerMostradaComSenhaCorreta()
        {
            using (new Dispositivo(Dispositivo.respostasPadrao()))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = conectar())
                    {
                        Assert.Equal("PRISATRO5100_V1.2.0", iTCform.Versao_PRISATRO4100_Conectada);
                        Assert.True(iTCform.isQuectel2G());
                        Assert.True(iTCform.isQuectelModule());
                        Assert.False(iTCform.isQuectel3G());
                        // Answers true once connected. The state field is checked only after
                        // verificarEstadoAtualPrisatro has refreshed it.
                        Assert.True(iTCform.verificarEstadoPrisatro());
                        iTCform.verificarEstadoAtualPrisatro();
                        Assert.Equal(EstadoPRISATRO.PRISATRO_IDLE, iTCform.estadoAtualPRISATRO);
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }

        [Fact]
        public void senhaIncorretaOuCanceladaDeixaDesconectada()
        {
            using (new Dispositivo(Dispositivo.respostasPadrao()))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = Tela.novoITCform())
                    {
                        // The form is never shown here, so verificarEstadoPrisatro itself opens
                        // the password dialog and then the disconnected warning, and this
                        // responder answers both.
                        var vistos = Tela.responder(Tela.senha("654321"), Tela.fechar);
                        Assert.False(iTCform.verificarEstadoPrisatro());
                        Assert.Equal("Senha incorreta", infoTutorial(iTCform));
                        Assert.Equal(DESCONECTADA, vistos[1]);
                        Assert.Equal("", iTCform.Versao_PRISATRO4100_Conectada);

                        // The second attempt reuses the same form. Cancelling leads to the same
                        // warning but a different status text.
                        vistos = Tela.responder(Tela.cancelar, Tela.fechar);
                        Assert.False(iTCform.verificarEstadoPrisatro());
                        Assert.Equal("Inserção de senha cancelada", infoTutorial(iTCform));
                        Assert.Equal(DESCONECTADA, vistos[1]);
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }

        [Fact]
        public void pacoteSemRespostaCompletaPorTempoEListaSegue()
        {
            using (new Dispositivo(Dispositivo.respostasPadrao()))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = Tela.novoITCform())
                    {
                        // Opens the port directly, without the password step, so raw packets can
                        // be sent.
                        Assert.True(iTCform.conexao.abrirPorta());
                        TransferenciaDados transf = new TransferenciaDados(iTCform);
                        bool lido = false;
                        // The test treats this callback as the end of the list and polls for it
                        // below.
                        transf.setExecFuncion(() => lido = true);
                        // The packets go out in order. The unknown command and the null command
                        // are there to show that neither stops the AT+CSQ after them.
                        transf.addPacket("AT+NADA", 2);
                        transf.addPacket(null, 2);
                        transf.addPacket("AT+CSQ", 2);
                        Stopwatch relogio = Stopwatch.StartNew();
                        iTCform.conexao.readDataByList(transf);
                        Assert.True(Tela.aguardar(() => lido, 10000));

                        // The unknown command gets only ERROR, and its packet waits out the time limit.
                        Assert.True(relogio.ElapsedMilliseconds >= 2000);
                        // Each packet keeps its reply lines by index. A line that never arrived
                        // reads as an empty string, and the null packet got none.
                        Assert.Equal("ERROR", transf.getPacketByNum(0).getReceivedStr(0));
                        Assert.Equal("", transf.getPacketByNum(0).getReceivedStr(1));
                        Assert.Equal("", transf.getPacketByNum(1).getReceivedStr(0));
                        // Packets can be looked up by command text as well as by position.
                        Assert.Equal("+CSQ: 15,99", transf.getPacketByComand("AT+CSQ").getReceivedStr(0));
                        Assert.Equal("OK", transf.getPacketByComand("AT+CSQ").getReceivedStr(1));
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }
    }
}
