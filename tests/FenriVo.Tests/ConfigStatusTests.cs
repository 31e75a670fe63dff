/*
 * Checks the six status labels that buttonAtualizar fills after connecting, once per altered reply
 * file. Each call to atualizarCampos starts a fresh device and form and returns the label texts
 * once labelValor2 is filled.
 */
using System.Linq;
using System.Windows.Forms;
using FenriVo;
using Xunit;

namespace FenriVo.Tests
{
    public class ConfigStatusTests
    {
        /// <summary>
        /// Clicks Atualizar Campos on the status panel and returns its six values once read.
        /// </summary>
        private static string[] atualizarCampos(string respostas)
        {
            string[] valores = null;
            using (new Dispositivo(respostas))
            {
                Tela.executar(() =>
                {
                    using (ITCform iTCform = ConexaoTests.conectar())
                    {
                        Label[] labels = Enumerable.Range(0, 6).Select(i => Tela.controle<Label>(iTCform, "labelValor" + i)).ToArray();
                        Tela.controle<Button>(iTCform, "buttonAtualizar").PerformClick();
                        // Only label 2 is polled, so the values below are whatever the other
                        // labels hold at that moment.
                        Assert.True(Tela.aguardar(() => labels[2].Text != "", 10000), "no status");
                        valores = labels.Select(l => l.Text).ToArray();
                        iTCform.conexao.fecharPorta();
                    }
                });
            }
            return valores;
        }

        [Fact]
        public void atualizarCamposMostraStatusRegistradoENaoRegistrado()
        {
            string respostas = Dispositivo.respostasPadrao();
            Assert.Equal(new[] { "PRISATRO5100_V1.2.0", "CONECTADO", "REGISTRADO", "TIM ", "-83", "1800 MHz" }, atualizarCampos(respostas));
            // A not-registered reply keeps the version, shows dashes for the last three labels and
            // leaves label 1 empty.
            Assert.Equal(new[] { "PRISATRO5100_V1.2.0", "", "NÃO REGISTRADO", "-", "-", "-" }, atualizarCampos(respostas.Replace("+CREG: 0,1", "+CREG: 0,2")));
            // A lower initialization value leaves the other fields empty. The expected text is
            // compared exactly, spelling included.
            Assert.Equal(new[] { "PRISATRO5100_V1.2.0", "", "INICIALIZA_FINALIADA", "", "", "" }, atualizarCampos(respostas.Replace("INICIALIZACAO: 5", "INICIALIZACAO: 3")));
        }
    }
}
