/*
 * Round-trips the settings file through the form's first menu. One form fills four fields and
 * saves to a temporary .prisatro path. A second form opens that file and must show the same
 * values. A third opens a copy with one digit changed and must refuse it. Each file dialog is
 * answered by Tela.arquivo, armed before the menu click that opens it.
 */
using System.IO;
using System.Windows.Forms;
using FenriVo;
using Xunit;

namespace FenriVo.Tests
{
    public class ArquivoConfiguracoesTests
    {
        /// <summary>
        /// Items are picked by position in the first top-level menu's drop-down; this test uses 1
        /// to save and 0 to open, so reordering that menu breaks it.
        /// </summary>
        private static void clicarMenu(ITCform iTCform, int item)
        {
            ((ToolStripMenuItem)iTCform.MainMenuStrip.Items[0]).DropDownItems[item].PerformClick();
        }

        [Fact]
        public void salvarEAbrirConfiguracoesAssinadasRecusandoArquivoAlterado()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".prisatro");
            Tela.executar(() =>
            {
                using (ITCform iTCform = Tela.novoITCform())
                {
                    iTCform.Show();
                    Tela.controle<TextBox>(iTCform, "textBoxDesvioSempre").Text = "1133445566";
                    Tela.controle<CheckBox>(iTCform, "checkBoxDesvioSempre").Checked = true;
                    Tela.controle<ComboBox>(iTCform, "comboCallerID").Text = "FSK";
                    Tela.controle<DataGridView>(iTCform, "dataGridViewBlacklistOrig").Rows[0].Cells[1].Value = "0900";
                    Tela.responder(Tela.arquivo(arquivo));
                    clicarMenu(iTCform, 1);
                }
                // The saved text must contain a Signature element, which the tampering case below
                // relies on.
                Assert.Contains("<Signature", File.ReadAllText(arquivo));

                using (ITCform iTCform = Tela.novoITCform())
                {
                    iTCform.Show();
                    Tela.responder(Tela.arquivo(arquivo));
                    clicarMenu(iTCform, 0);
                    Assert.Equal("1133445566", Tela.controle<TextBox>(iTCform, "textBoxDesvioSempre").Text);
                    Assert.Equal("FSK", Tela.controle<ComboBox>(iTCform, "comboCallerID").Text);
                    Assert.Equal("0900", Tela.controle<DataGridView>(iTCform, "dataGridViewBlacklistOrig").Rows[0].Cells[1].Value);
                }

                // One value changed by hand: the file is refused and nothing is loaded.
                File.WriteAllText(arquivo, File.ReadAllText(arquivo).Replace(">1133445566<", ">1133445567<"));
                using (ITCform iTCform = Tela.novoITCform())
                {
                    iTCform.Show();
                    // Two dialogs are expected: first the open dialog, answered with the path,
                    // then the refusal message, closed. vistos[1] holds that message as
                    // title|text.
                    var vistos = Tela.responder(Tela.arquivo(arquivo), Tela.fechar);
                    clicarMenu(iTCform, 0);
                    Assert.Equal("Arquivo inválido|Erro!\nEste arquivo foi modificado inapropriadamente e não pode ser reutilizado.", vistos[1]);
                    // A null field in the form's data shows the refused file left nothing loaded.
                    Assert.Null(iTCform.baseDadosPrincipal.desvioChamadas_Sempre_numero);
                }
            });
        }
    }
}
