using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenriVo;
using FenriVo.Util;
using Xunit;

// The windows of one test live on one thread, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenriVo.Tests
{
    /// <summary>
    /// Runs a test's windows the way the program runs them, and answers their modal dialogs.
    /// </summary>
    static class Tela
    {
        /// <summary>
        /// Runs corpo on an STA thread, as Program.Main runs, and rethrows what it throws.
        /// </summary>
        public static void executar(Action corpo)
        {
            Exception falha = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    corpo();
                }
                catch (Exception e)
                {
                    falha = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (falha != null)
            {
                throw new Exception(falha.Message, falha);
            }
        }

        public static ITCform novoITCform()
        {
            return new ITCform(new Textos(Idioma.getLinguaUtilizada()));
        }

        public static T controle<T>(Control pai, string nome) where T : Control
        {
            return (T)pai.Controls.Find(nome, true).Single();
        }

        /// <summary>
        /// Answers, in order, the next modal dialogs opened on this thread. The returned list gets
        /// "title|message" of each dialog as it is answered.
        /// </summary>
        public static List<string> responder(params Action<Form>[] respostas)
        {
            List<string> vistos = new List<string>();
            Queue<Action<Form>> fila = new Queue<Action<Form>>(respostas);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            Form respondido = null;
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != respondido);
                if (dialogo == null)
                {
                    return;
                }
                respondido = dialogo;
                FieldInfo mensagem = dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                vistos.Add(dialogo.Text + "|" + (mensagem == null ? "" : mensagem.GetValue(dialogo)));
                fila.Dequeue()(dialogo);
                if (fila.Count == 0)
                {
                    timer.Stop();
                }
            };
            timer.Start();
            return vistos;
        }

        public static void fechar(Form dialogo)
        {
            dialogo.Close();
        }

        public static Action<Form> senha(string senha)
        {
            return dialogo =>
            {
                dialogo.Controls.OfType<TextBox>().Single().Text = senha;
                ((Button)dialogo.AcceptButton).PerformClick();
            };
        }

        public static void cancelar(Form dialogo)
        {
            ((Button)dialogo.CancelButton).PerformClick();
        }

        /// <summary>
        /// Types a path into an open or save file dialog and confirms it.
        /// </summary>
        public static Action<Form> arquivo(string caminho)
        {
            return dialogo =>
            {
                dialogo.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
                dialogo.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// Keeps this thread's messages flowing until condicao holds or the time runs out.
        /// </summary>
        public static bool aguardar(Func<bool> condicao, int milissegundos)
        {
            Stopwatch relogio = Stopwatch.StartNew();
            while (!condicao())
            {
                if (relogio.ElapsedMilliseconds > milissegundos)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }
    }

    /// <summary>
    /// The device stand-in of stubs/ on a pty linked as COM3 in the working folder, the port the
    /// program's connection opens by default.
    /// </summary>
    class Dispositivo : IDisposable
    {
        public const string PORTA = "COM3";

        private Process socat;

        /// <summary>
        /// The replies file that ships with the stand-in: a registered Quectel M95, password 123456.
        /// </summary>
        public static string respostasPadrao()
        {
            return File.ReadAllText(Path.Combine(pastaStubs(), "respostas.txt"));
        }

        private static string pastaStubs()
        {
            DirectoryInfo pasta = new DirectoryInfo(Environment.CurrentDirectory);
            while (!File.Exists(Path.Combine(pasta.FullName, "stubs", "prisatro.sh")))
            {
                pasta = pasta.Parent;
            }
            return Path.Combine(pasta.FullName, "stubs");
        }

        public Dispositivo(string respostas)
        {
            string arquivoRespostas = Path.GetTempFileName();
            File.WriteAllText(arquivoRespostas, respostas);
            ProcessStartInfo inicio = new ProcessStartInfo("socat", string.Format("PTY,link={0},raw,echo=0 \"EXEC:bash {1}/prisatro.sh {2}\"", PORTA, pastaStubs(), arquivoRespostas));
            inicio.UseShellExecute = false;
            socat = Process.Start(inicio);
            Assert.True(Tela.aguardar(() => File.Exists(PORTA), 5000), "the stand-in's pty did not appear");
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(PORTA);
        }
    }
}
