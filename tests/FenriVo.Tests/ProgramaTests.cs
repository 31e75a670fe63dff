/*
 * Tests start-up behaviour of the application. The first test moves the current directory to a new
 * empty temporary folder. It shows that the form's language is read from language.properties
 * there, with Portuguese when no file exists and Spanish after "language = es" is written. The
 * second test holds the application's named mutex and runs Program.Main. It expects a single
 * message and no window.
 */
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenriVo;
using Xunit;

namespace FenriVo.Tests
{
    public class ProgramaTests
    {
        [Fact]
        public void janelaPrincipalUsaIdiomaDeLanguageProperties()
        {
            // The original directory is saved so that finally can restore it even if an assertion
            // fails.
            string pastaOriginal = Directory.GetCurrentDirectory();
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            try
            {
                Directory.SetCurrentDirectory(pasta);
                Tela.executar(() =>
                {
                    // No file: Portuguese.
                    using (ITCform iTCform = Tela.novoITCform())
                    {
                        Assert.Equal("Arquivo", iTCform.MainMenuStrip.Items[0].Text);
                        Assert.Equal("PRISATRO 5100 Tools", iTCform.Text);
                        Assert.Equal("Desvio de Chamadas", Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").Items[2]);
                    }
                    // The file is written in the temporary current directory, so only forms
                    // created after this line see it.
                    File.WriteAllText("language.properties", "language = es\n");
                    using (ITCform iTCform = Tela.novoITCform())
                    {
                        Assert.Equal("Archivo", iTCform.MainMenuStrip.Items[0].Text);
                        Assert.Equal("Desvío de Llamadas", Tela.controle<ListBox>(iTCform, "listBoxFuncionalidades").Items[2]);
                    }
                });
            }
            finally
            {
                Directory.SetCurrentDirectory(pastaOriginal);
            }
        }

        [Fact]
        public void segundaCopiaNaoAbreJanela()
        {
            Tela.executar(() =>
            {
                // Passing true makes this thread own the mutex at once, so Main sees another copy
                // already running.
                using (Mutex primeiraCopia = new Mutex(true, "PRISATRO_4100_MUTEX"))
                {
                    var vistos = Tela.responder(Tela.fechar);
                    // Main is a non-public static method, so it is found by name through
                    // reflection and called with no arguments.
                    typeof(ITCform).Assembly.GetType("FenriVo.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                    Assert.Equal("|Esta aplicação já está em execução.", Assert.Single(vistos));
                    // The mutex is released on the thread that acquired it before disposal;
                    // without this it would be left abandoned.
                    primeiraCopia.ReleaseMutex();
                }
            });
        }
    }
}
