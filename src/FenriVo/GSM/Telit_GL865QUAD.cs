using System;
using FenriVo.Controles;
using FenriVo.Util;
using System.Linq;

namespace FenriVo.GSM
{
    /// <summary>
    /// Telit GL865-QUAD modem. Carrier and band both come from the AT#RFSTS reply.
    /// </summary>
    class Telit_GL865QUAD : ConsultaGSM
    {
        public Telit_GL865QUAD(ITCform iTCform)
            : base(iTCform)
        {
        }

        protected override string modeloModulo()
        {
            return "isTelitModule";
        }

        protected override string comandoAtVerificaRegistroRede()
        {
            return "AT+CREG?";
        }

        protected override string comandoAtVerificaSinalGsm()
        {
            return "AT+CSQ";
        }

        protected override string comandoAtVerificaSimCardConectado()
        {
            return "AT#QSS?";
        }

        protected override string comnandoAtVerificaNomeOperadora()
        {
            return "AT#RFSTS";
        }

        protected override string comandoAtVerificaFrequencia()
        {
            return "AT#RFSTS";
        }

        /// <summary>
        /// Maps the last comma field of the reply to a band: 1 = 850, 2 = 900, 3 = 1800, 4 = 1900
        /// MHz. Any other number gives the localized unknown text, and a parse failure gives "-".
        /// </summary>
        public override string converterFrequencia(string str)
        {
            string str1;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                int num = Convert.ToInt32(strArrays[(int)strArrays.Length - 1]);
                int num1 = num;
                if (num1 == 1)
                {
                    str1 = "850 Mhz";
                }
                else if (num1 == 2)
                {
                    str1 = "900 Mhz";
                }
                else if (num1 == 3)
                {
                    str1 = "1800 Mhz";
                }
                else
                {
                    str1 = (num1 == 4 ? "1900 Mhz" : this.texto.getTexto(frase.DESCONHECIDO));
                }
            }
            catch (Exception exception)
            {
                Exception exception1 = exception;
                Console.WriteLine(exception1.Message);
                str1 = "-";
            }
            return str1;
        }

        public override string converterOperadora(string str)
        {
            string empty;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                // The carrier is taken as the third field from the end, so a reply with fewer than
                // three fields throws and returns "-".
                string upper = strArrays[(int)strArrays.Length - 3].ToUpper();
                int num = upper.IndexOf(' ');
                if (num > 0)
                {
                    // Substring(1, num) skips the first character (expected to be a quote) and
                    // takes num characters, so the result ends at the space.
                    empty = upper.Substring(1, num);
                }
                else
                {
                    empty = upper;
                }
            }
            catch (Exception exception)
            {
                Exception exception1 = exception;
                Console.WriteLine(exception1.Message);
                empty = "-";
            }
            return empty;
        }

        /// <summary>
        /// A reply with commas is connected only when its last field is 1. A reply without commas
        /// is connected unless it contains a '0' anywhere.
        /// </summary>
        public override bool estadoConexaoSIMcard(string entrada)
        {
            bool flag;
            try
            {
                if (!entrada.Contains("QSS"))
                {
                    return false;
                }
                if (entrada.Contains<char>(','))
                {
                    string[] strArrays = entrada.Split(new char[] { ',' });
                    if (Convert.ToInt32(strArrays[(int)strArrays.Length - 1]) == 1)
                    {
                        flag = true;
                        return flag;
                    }
                    return false;
                }
                if (entrada.Contains<char>('0'))
                {
                    return false;
                }
                flag = true;
                return flag;
            }
            catch (Exception exception)
            {
                Exception exception1 = exception;
                Console.WriteLine(exception1.Message);
                flag = false;
            }
            return flag;
        }
    }
}
