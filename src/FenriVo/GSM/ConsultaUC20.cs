using FenriVo.Controles;
using FenriVo.Model;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{
    /// <summary>
    /// Quectel UC20 2G/3G modem. The band code from QGBAND is a single value that maps to one 2G or
    /// 3G band.
    /// </summary>
    class ConsultaUC20 : ConsultaGSM
    {
        public ConsultaUC20(ITCform iTCform)
            : base(iTCform)
        {
        }

        protected override string modeloModulo()
        {
            return "isQuectel_UC20_Module";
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
            return "AT+QGBAND";
        }

        public override string converterFrequencia(string str)
        {
            string str1;
            string str2;
            try
            {
                // Takes the text after the first colon with whitespace and spaces removed. A reply
                // without a colon throws and returns "-".
                str2 = Regex.Replace(str.Split(new char[] { ':' })[1], "\\t|\\n|\\r| ", "");
                Console.Write("FREQUE: " + str2);
                string str3 = str2;
                if (str3 != null)
                {
                    switch (str3)
                    {
                        // Each code names one band. Any other value, including a combination of
                        // several codes, falls through and returns an empty string.
                        case "1":
                            {
                                str1 = "2G - 900 MHz";
                                return str1;
                            }
                        case "128":
                            {
                                str1 = "3G - 900 MHz";
                                return str1;
                            }
                        case "2":
                            {
                                str1 = "2G - 1800 MHz";
                                return str1;
                            }
                        case "4":
                            {
                                str1 = "2G - 850 MHz";
                                return str1;
                            }
                        case "64":
                            {
                                str1 = "3G - 850 MHz";
                                return str1;
                            }
                        case "8":
                            {
                                str1 = "2G - 1900 MHz";
                                return str1;
                            }
                        case "32":
                            {
                                str1 = "3G - 1900 MHz";
                                return str1;
                            }
                        case "16":
                            {
                                str1 = "3G - 2100 MHz";
                                return str1;
                            }
                        case "256":
                            {
                                str1 = "3G - 800 MHz";
                                return str1;
                            }
                    }
                }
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
        /// The carrier is the third comma field of the COPS reply, for example "0,0,\"NAME\"". A
        /// reply with fewer fields throws and returns "-".
        /// </summary>
        public override string converterOperadora(string str)
        {
            string upper;
            int num = 2;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                string value = Regex.Replace(strArrays[num], "\\t|\\n|\\r", "").ToUpper();
                // Length - 2 with start 1 strips one character from each end, meaning the
                // surrounding quotes. Values of two characters or fewer are kept as they are.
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
                // Connected when the second number, the inserted flag, is 1, whatever the first.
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
