/*
 * Runs the debug log view end to end against a simulated Dispositivo answering with
 * respostasPadrao. The test connects a form and turns debug on, then sends a typed AT command. It
 * turns debug off and saves the log to a temporary file through the File menu, then clears the
 * view. Replies arrive asynchronously, so each reply is waited for with Tela.aguardar.
 */
using System.IO;
using System.Windows.Forms;
using FenriVo;
using Xunit;

namespace FenriVo.Tests
{
    public class ViewLogTests
    {
        [Fact]
        public void debugComandoDigitadoApagarESalvarLog()
        {
            // A random name in the temporary folder keeps the saved log from clashing with other
            // runs.
            string arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
            using (new Dispositivo(Dispositivo.respostasPadrao()))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = ConexaoTests.conectar())
                    {
                        Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").SelectedIndex = 4;
                        RichTextBox log = Tela.controle<RichTextBox>(iTCform, "richTextBox");
                        Button iniciarParar = Tela.controle<Button>(iTCform, "buttonIniciarCancelarLog");

                        // The same button starts and stops debug; its text switches between "Parar
                        // Debug" and "Iniciar Debug".
                        iniciarParar.PerformClick();
                        Assert.Contains("Log iniciado\nVersão PRISATRO5100: PRISATRO5100_V1.2.0", log.Text);
                        // Waits up to 5000 ms for the device reply; the message names the step
                        // that timed out.
                        Assert.True(Tela.aguardar(() => log.Text.Contains("DEBUG ON"), 5000), "no reply to the log-on command");
                        Assert.Equal("Parar Debug", iniciarParar.Text);

                        Tela.controle<TextBox>(iTCform, "textBoxCommand").Text = "AT+CSQ";
                        Tela.controle<Button>(iTCform, "buttonEnviarString").PerformClick();
                        Assert.True(Tela.aguardar(() => log.Text.Contains("+CSQ: 15,99"), 5000), "no reply to the typed command");
                        Assert.Contains(": AT+CSQ", log.Text);

                        iniciarParar.PerformClick();
                        Assert.Contains("Log interrompido", log.Text);
                        Assert.Equal("Iniciar Debug", iniciarParar.Text);

                        // The path is registered before the click, so the save dialog opened by
                        // the menu item at index 2 is answered with this file.
                        Tela.responder(Tela.arquivo(arquivo));
                        ((ToolStripMenuItem)iTCform.MainMenuStrip.Items[0]).DropDownItems[2].PerformClick();
                        Assert.Contains("+CSQ: 15,99", File.ReadAllText(arquivo));

                        Tela.controle<Button>(iTCform, "buttonClearTemp").PerformClick();
                        Assert.Equal("", log.Text);
                        // The port is closed explicitly before the form is disposed.
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
        }
    }
}
