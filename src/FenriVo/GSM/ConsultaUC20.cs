/*
 * Supplies the AT commands and reply parsers for the module queried with AT+CREG?, AT+CSQ,
 * AT+QSIMSTAT?, AT+COPS? and AT+QGBAND. ConsultaGSM sends these strings, later uses them again to
 * find the replies, and passes each reply to the overrides below. The frequency parser turns a
 * band code into a label, the operator parser cuts the name out of the COPS reply, and the SIM
 * parser looks for the inserted flag.
 */
using FenriVo.Controles;
using FenriVo.Model;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{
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

        /// <summary>
        /// Takes the field after the first ':' and strips tabs, line breaks and spaces, so
        /// "+QGBAND: 2" gives "2" and the label "2G - 1800 MHz". A code not in the table gives an
        /// empty string. A reply without ':' throws and gives "-".
        /// </summary>
        public override string converterFrequencia(string str)
        {
            string frequencia;
            string banda;
            try
            {
                banda = Regex.Replace(str.Split(new char[] { ':' })[1], "\\t|\\n|\\r| ", "");
                Console.Write("FREQUE: " + banda);
                if (banda != null)
                {
                    switch (banda)
                    {
                        case "1":
                            {
                                return "2G - 900 MHz";
                            }
                        case "128":
                            {
                                return "3G - 900 MHz";
                            }
                        case "2":
                            {
                                return "2G - 1800 MHz";
                            }
                        case "4":
                            {
                                return "2G - 850 MHz";
                            }
                        case "64":
                            {
                                return "3G - 850 MHz";
                            }
                        case "8":
                            {
                                return "2G - 1900 MHz";
                            }
                        case "32":
                            {
                                return "3G - 1900 MHz";
                            }
                        case "16":
                            {
                                return "3G - 2100 MHz";
                            }
                        case "256":
                            {
                                return "3G - 800 MHz";
                            }
                    }
                }
                frequencia = "";
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                frequencia = "-";
            }
            return frequencia;
        }

        /// <summary>
        /// Uses the third comma field with one character cut from each end. For example, +COPS:
        /// 0,0,"abc",7 gives "ABC": the field has length 5, so Substring(1, 3) applies. A field of
        /// two characters or fewer is returned whole. A reply with fewer than three fields throws
        /// and gives "-".
        /// </summary>
        public override string converterOperadora(string str)
        {
            string operadora;
            int num = 2;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                string value = Regex.Replace(strArrays[num], "\\t|\\n|\\r", "").ToUpper();
                int num1 = value.Length - 2;
                if (num1 <= 0)
                {
                    operadora = value;
                }
                else
                {
                    operadora = value.Substring(1, num1);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                operadora = "-";
            }
            return operadora;
        }

        public override bool estadoConexaoSIMcard(string entrada)
        {
            try
            {
                // Connected when the second number, the inserted flag, is 1, whatever the first.
                if (entrada.Contains(",1"))
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                // A null reply ends here and counts as not connected.
                Console.WriteLine(exception.Message);
                return false;
            }
        }
    }
}
