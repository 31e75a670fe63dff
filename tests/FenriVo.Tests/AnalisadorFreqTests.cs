/*
 * Drives the read-data button end to end. Each test runs its window on Tela's STA thread, selects
 * entry 5 of listBoxFuncionalidades, clicks buttonLerDados, and polls the labels with
 * Tela.aguardar while the reply comes in. Two tests talk to the scripted device that Dispositivo
 * serves on COM3: one uses its default replies and one alters the band reply. The third runs with
 * no device and answers the warning dialog instead.
 */
using System.Windows.Forms;
using FenriVo;
using Xunit;

namespace FenriVo.Tests
{
    public class AnalisadorFreqTests
    {
        [Fact]
        public void lerDadosMostraOperadoraBandaEPotencia()
        {
            // Disposing this kills socat and deletes the COM3 link, so the next test can create
            // its own. It wraps Tela.executar so the port exists before the form connects.
            using (new Dispositivo(Dispositivo.respostasPadrao()))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = ConexaoTests.conectar())
                    {
                        Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").SelectedIndex = 5;
                        Label potencia = Tela.controle<Label>(iTCform, "labelPotencia");
                        Button lerDados = Tela.controle<Button>(iTCform, "buttonLerDados");
                        lerDados.PerformClick();
                        Assert.True(Tela.aguardar(() => Tela.controle<Label>(iTCform, "labelInfoTutorial").Text == "Lendo dados, aguarde...", 5000));
                        // The button stays disabled while the read runs and is enabled again once
                        // the power label gets a value. The 20 second wait bounds the whole
                        // exchange.
                        Assert.False(lerDados.Enabled);
                        Assert.True(Tela.aguardar(() => potencia.Text != "", 20000), "no reading");
                        Assert.True(lerDados.Enabled);
                        Assert.Equal("-83", potencia.Text);
                        Assert.Equal("1800 MHz", Tela.controle<Label>(iTCform, "labelBandaFreq").Text);
                        Assert.Equal("TIM ", Tela.controle<Label>(iTCform, "labelOperadora").Text);
                        Assert.Equal("Dados lidos com sucesso!", Tela.controle<Label>(iTCform, "labelInfoTutorial").Text);
                        // Closes the serial port while the form is still alive, before the using
                        // blocks dispose the form and then kill the device process.
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }

        [Fact]
        public void lerDadosComBandaDesconhecidaAvisaFalha()
        {
            // Only the band reply changes, so connecting and the other readings still succeed. The
            // read must then end in the failure message with the band label left empty.
            using (new Dispositivo(Dispositivo.respostasPadrao().Replace("BAND_1800", "BAND_X")))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = ConexaoTests.conectar())
                    {
                        Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").SelectedIndex = 5;
                        Label info = Tela.controle<Label>(iTCform, "labelInfoTutorial");
                        Tela.controle<Button>(iTCform, "buttonLerDados").PerformClick();
                        Assert.True(Tela.aguardar(() => info.Text == "Lendo dados, aguarde...", 5000));
                        // Waits for any text other than the reading message, not for a specific
                        // one, so a wrong final message fails on the Equal below with its actual
                        // value instead of timing out.
                        Assert.True(Tela.aguardar(() => info.Text != "Lendo dados, aguarde...", 20000), "no result");
                        Assert.Equal("Falha ao ler os dados, tente novamente...", info.Text);
                        Assert.Equal("", Tela.controle<Label>(iTCform, "labelBandaFreq").Text);
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }

        [Fact]
        public void lerDadosSemDispositivoAvisaDesconectada()
        {
            Tela.executar(() =>
            {
                using (ITCform iTCform = Tela.novoITCform())
                {
                    iTCform.Show();
                    Assert.True(Tela.aguardar(() => Tela.controle<Label>(iTCform, "labelInfoTutorial").Text == "Conecte a PRISATRO 5100", 5000));
                    Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").SelectedIndex = 5;
                    // Must be armed before the click, because PerformClick stays inside the modal
                    // warning's loop until Tela.fechar closes it. Assert.Single then proves
                    // exactly one dialog opened.
                    var vistos = Tela.responder(Tela.fechar);
                    Tela.controle<Button>(iTCform, "buttonLerDados").PerformClick();
                    Assert.StartsWith("Atenção|PRISATRO 5100 desconectada.", Assert.Single(vistos));
                    // An empty power label shows the click stopped at the warning without reading.
                    Assert.Equal("", Tela.controle<Label>(iTCform, "labelPotencia").Text);
                }
            });
        }
    }
}
