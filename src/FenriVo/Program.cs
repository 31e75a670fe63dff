using FenriVo.Util;
using System;
using System.Windows.Forms;
using System.Threading;

namespace FenriVo
{
    static class Program
    {
        /// <summary>
        /// A static field keeps the mutex referenced for the whole run of Main.
        /// </summary>
        static Mutex m;
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Textos textos;

            bool createdNew;
            // The mutex is created already owned by this process. createdNew is false when another
            // process holds this name, which is how a second copy is detected.
            m = new Mutex(true, "PRISATRO_4100_MUTEX", out createdNew);


            if (createdNew)
            {
                //Verifica qual é o idioma que deve ser usando na ferramenta
                Idioma.Lingua linguaUtilizada = Idioma.getLinguaUtilizada();
                textos = new Textos(linguaUtilizada);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                ITCform formPrincipal = new ITCform(textos);
                Application.Run(formPrincipal); //janela principal
                // Released only by the copy that created the mutex, after the main window closes.
                m.ReleaseMutex();
            } else
            {
                MessageBox.Show("Esta aplicação já está em execução.");
            }

            
        }
    }
}
