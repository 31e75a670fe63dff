using FenriVo.Controles;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{

    /// <summary>
    /// Quectel 2G-only modem. SIM state comes from the CPIN reply and the band from QGBAND.
    /// </summary>
    class Quectel2G : ConsultaGSM
    {
        public Quectel2G(ITCform iTCform)
            : base(iTCform)
        {

        }

        protected override string modeloModulo()
        {
            return "isQuectel2G";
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
            return "AT+CPIN?";
        }

        protected override string comnandoAtVerificaNomeOperadora()
        {
            return "AT+COPS?";
        }

        protected override string comandoAtVerificaFrequencia()
        {
            return "AT+QGBAND";
        }

        /// <summary>
        /// Reads the text between the first pair of quotes. Both P900 and E900 map to 900 MHz. A
        /// reply without quotes throws and returns "-".
        /// </summary>
        public override string converterFrequencia(string str)
        {
            string str1;
            try
            {
                string[] strArrays = str.Split(new char[] { '"' });
                string str2 = Regex.Replace(strArrays[1], "\\t|\\n|\\r", "");
                string str3 = str2;
                if (str3 != null)
                {
                    switch (str3)
                    {
                        case "BAND_850":
                            {
                                str1 = "850 MHz";
                                return str1;
                            }
                        case "BAND_P900":
                        case "BAND_E900":
                            {
                                str1 = "900 MHz";
                                return str1;
                            }
                        case "BAND_1800":
                            {
                                str1 = "1800 MHz";
                                return str1;
                            }
                        case "BAND_1900":
                            {
                                str1 = "1900 MHz";
                                return str1;
                            }
                    }
                }
                str1 = this.texto.getTexto(frase.DESCONHECIDO);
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
            string upper;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                // The carrier is the last comma field of the COPS reply, with line breaks removed.
                string value = Regex.Replace(strArrays[(int)strArrays.Length - 1], "\\t|\\n|\\r", "").ToUpper();
                int num = value.IndexOf(' ');
                if (num <= 0)
                {
                    upper = value;
                }
                else
                {
                    // Substring(1, num) drops the leading quote and stops at the first space, so
                    // only the first word of the carrier name is kept.
                    upper = value.Substring(1, num);
                }
            }
            catch (Exception exception)
            {
                Exception exception1 = exception;
                Console.WriteLine(exception1.Message);
                upper = "-";
            }
            return upper;
        }

        public override bool estadoConexaoSIMcard(string entrada)
        {
            bool flag;
            try
            {
                // "NOT READY" also contains "READY", so the extra check rejects it.
                if (entrada.Contains("READY") && !entrada.Contains("NOT"))
                {
                    flag = true;
                    return flag;
                }
                return false;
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
