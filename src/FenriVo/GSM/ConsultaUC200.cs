using FenriVo.Controles;
using FenriVo.Model;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{
    /// <summary>
    /// Quectel UC200 2G/3G modem. The band is read as text from the QNWINFO reply.
    /// </summary>
    public class ConsultaUC200 : ConsultaGSM
    {
        public ConsultaUC200(ITCform iTCform)
            : base(iTCform)
        {
        }

        protected override string modeloModulo()
        {
            return "isQuectel_UC200_Module";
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
            return "AT+QSIMSTAT?";
        }

        protected override string comnandoAtVerificaNomeOperadora()
        {
            return "AT+COPS?";
        }

        protected override string comandoAtVerificaFrequencia()
        {
            return "AT+QNWINFO";
        }

        public override string converterFrequencia(string str)
        {
            string str1;
            string str2;
            string str3;
            try
            {
                // str3 is only logged. The trailing '|' in the pattern adds an empty alternative
                // that matches nothing to remove.
                str3 = Regex.Replace(str.Split(new char[] { ':' })[1], "\\t|\\n|\\r|", "");
                // The band is the third comma field, still in quotes, so the case labels include
                // the quote characters.
                str2 = Regex.Replace(str.Split(new char[] { ',' })[2], "\\t|\\n|\\r|", "");
                Console.WriteLine("FREQUE: " + str3);
                Console.WriteLine("BAND: " + str2);
                string str4 = str2;
                if (str4 != null)
                {
                    switch (str4)
                    {
                        case "\"GSM 1800\"":
                            {
                                str1 = "2G - 1800 MHz";
                                return str1;
                            }
                        case "\"GSM 900\"":
                            {
                                str1 = "2G - 900 MHz";
                                return str1;
                            }
                        case "\"WCDMA 2100\"":
                            {
                                str1 = "3G - 2100 MHz";
                                return str1;
                            }
                        case "\"WCDMA 850\"":
                            {
                                str1 = "3G - 850 MHz";
                                return str1;
                            }
                        case "\"WCDMA 900\"":
                            {
                                str1 = "3G - 900 MHz";
                                return str1;
                            }
                    }
                }
                // Bands not listed, including any LTE value, return an empty string rather than
                // the unknown text.
                str1 = "";
            }
            catch (Exception exception)
            {
                Exception exception1 = exception;
                Console.WriteLine(exception1.Message);
                str1 = "-";
            }
            return str1;
        }

        /// <summary>
        /// Same parsing as ConsultaUC20: take the third comma field and strip its first and last
        /// characters.
        /// </summary>
        public override string converterOperadora(string str)
        {
            string upper;

            int num = 2;

            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                string value = Regex.Replace(strArrays[num], "\\t|\\n|\\r", "").ToUpper();

                int num1 = value.Length - 2;

                if (num1 <= 0)
                {
                    upper = value;
                }
                else
                {
                    upper = value.Substring(1, num1);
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
                if (entrada.Contains(",1"))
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
