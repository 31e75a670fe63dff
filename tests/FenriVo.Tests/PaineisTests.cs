/*
 * Checks that the whitelist/blacklist, call forwarding and caller ID panels move values between
 * their controls and iTCform.baseDadosPrincipal. Each test builds a form inside Tela.executar,
 * writes values into baseDadosPrincipal, and calls loadData to show them. It then edits controls
 * and calls getData to copy them back. The whitelist test also shows that grid cell edits reach
 * the model at once, with no getData call. aceitaTecla checks which characters the numeric fields
 * accept.
 */
using System.Reflection;
using System.Windows.Forms;
using FenriVo;
using FenriVo.Forms;
using Xunit;

namespace FenriVo.Tests
{
    /// <summary>
    /// The settings panels of the main window show baseDadosPrincipal and hand edits back to it.
    /// </summary>
    public class PaineisTests
    {
        /// <summary>
        /// Types one character into a control the way a key press reaches it; true when the
        /// control accepts it.
        /// </summary>
        private static bool aceitaTecla(Control controle, char tecla)
        {
            KeyPressEventArgs evento = new KeyPressEventArgs(tecla);
            // OnKeyPress is protected, so it is reached through reflection on Control. It raises
            // KeyPress to the control's own handlers, and a handler rejects the character by
            // setting Handled.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { evento });
            return !evento.Handled;
        }

        [Fact]
        public void whitelistBlacklistMostraEditaEDevolveListas()
        {
            Tela.executar(() =>
            {
                using (ITCform iTCform = Tela.novoITCform())
                {
                    iTCform.Show();
                    // Choosing the function in the list shows its panel.
                    Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").SelectedIndex = 1;
                    // The panel is found by name inside the form, and it is visible only because
                    // the list selection above made it so.
                    ConfigWhiteBlacklist painel = Tela.controle<ConfigWhiteBlacklist>(iTCform, "ConfigWhiteBlacklist");
                    Assert.True(painel.Visible);
                    // Model changes do not reach the grid by themselves, so loadData below is
                    // needed before any assertion on the controls.
                    iTCform.baseDadosPrincipal.blacklistRec_listaNumeros[24] = "0800";
                    iTCform.baseDadosPrincipal.whitelistOrig_estado = true;
                    painel.loadData();

                    DataGridView blacklistRec = Tela.controle<DataGridView>(painel, "dataGridViewBlacklistRec");
                    // Column 0 does not come from blacklistRec_listaNumeros; the test expects its
                    // fixed text at row 24 while column 1 carries the stored number.
                    Assert.Equal("935", blacklistRec.Rows[24].Cells[0].Value);
                    Assert.Equal("0800", blacklistRec.Rows[24].Cells[1].Value);
                    Assert.True(Tela.controle<CheckBox>(painel, "checkBoxWhitelistOrig").Checked);

                    DataGridView whitelistRec = Tela.controle<DataGridView>(painel, "dataGridViewWhitelistRec");
                    // Setting a cell value writes straight into whitelistRec_listaNumeros at the
                    // same row index, without getData.
                    whitelistRec.Rows[2].Cells[1].Value = "1133";
                    Assert.Equal("1133", iTCform.baseDadosPrincipal.whitelistRec_listaNumeros[2]);
                    // A cleared cell (null) is stored as an empty string, not as null.
                    whitelistRec.Rows[2].Cells[1].Value = null;
                    Assert.Equal("", iTCform.baseDadosPrincipal.whitelistRec_listaNumeros[2]);

                    // The editing control exists only once a current cell is set and BeginEdit has
                    // run, so both steps come before aceitaTecla.
                    whitelistRec.CurrentCell = whitelistRec.Rows[0].Cells[1];
                    whitelistRec.BeginEdit(false);
                    Assert.True(aceitaTecla(whitelistRec.EditingControl, '7'));
                    Assert.False(aceitaTecla(whitelistRec.EditingControl, 'a'));

                    // Unlike grid cells, check boxes reach the model only when getData runs, so
                    // both changes are made first and then checked after.
                    Tela.controle<CheckBox>(painel, "checkBoxWhitelistOrig").Checked = false;
                    Tela.controle<CheckBox>(painel, "checkBoxBlacklistRec").Checked = true;
                    painel.getData();
                    Assert.False(iTCform.baseDadosPrincipal.whitelistOrig_estado);
                    Assert.True(iTCform.baseDadosPrincipal.blacklistRec_estado);
                }
            });
        }

        [Fact]
        public void desvioDeChamadasMostraEditaEDevolveNumero()
        {
            Tela.executar(() =>
            {
                using (ITCform iTCform = Tela.novoITCform())
                {
                    // The panel is never made visible here; loadData and getData still work on it.
                    ConfigDesvioChamadas painel = Tela.controle<ConfigDesvioChamadas>(iTCform, "ConfigDesvioChamadas");
                    TextBox numero = Tela.controle<TextBox>(painel, "textBoxDesvioSempre");
                    CheckBox desvioSempre = Tela.controle<CheckBox>(painel, "checkBoxDesvioSempre");
                    iTCform.baseDadosPrincipal.desvioChamadas_Sempre_numero = "11987654321";
                    iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado = true;
                    painel.loadData();
                    Assert.Equal("11987654321", numero.Text);
                    Assert.True(desvioSempre.Checked);

                    // With forwarding off the number is not shown.
                    iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado = false;
                    painel.loadData();
                    Assert.Equal("", numero.Text);

                    // Digits are accepted and other characters such as '-' are rejected.
                    Assert.True(aceitaTecla(numero, '5'));
                    Assert.False(aceitaTecla(numero, '-'));
                    numero.Text = "5511";
                    desvioSempre.Checked = true;
                    painel.getData();
                    Assert.Equal("5511", iTCform.baseDadosPrincipal.desvioChamadas_Sempre_numero);
                    Assert.True(iTCform.baseDadosPrincipal.desvioChamadas_Sempre_estado);
                }
            });
        }

        [Fact]
        public void identificacaoDeChamadasMostraEDevolveModoEOcultarID()
        {
            Tela.executar(() =>
            {
                using (ITCform iTCform = Tela.novoITCform())
                {
                    ConfigID painel = Tela.controle<ConfigID>(iTCform, "ConfigID");
                    ComboBox modo = Tela.controle<ComboBox>(painel, "comboCallerID");
                    CheckBox ocultarID = Tela.controle<CheckBox>(painel, "checkBoxID");
                    // Before any loadData call, the combo already shows "DTMF".
                    Assert.Equal("DTMF", modo.Text);

                    iTCform.baseDadosPrincipal.callerID_tipo = true;
                    iTCform.baseDadosPrincipal.ocultarID_estado = true;
                    painel.loadData();
                    // callerID_tipo true is shown as "FSK", and "DTMF" maps back to false in
                    // getData below.
                    Assert.Equal("FSK", modo.Text);
                    Assert.True(ocultarID.Checked);

                    modo.Text = "DTMF";
                    ocultarID.Checked = false;
                    painel.getData();
                    Assert.False(iTCform.baseDadosPrincipal.callerID_tipo);
                    Assert.False(iTCform.baseDadosPrincipal.ocultarID_estado);
                }
            });
        }
    }
}
