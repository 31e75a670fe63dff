/*
 * Supplies the AT commands and reply parsers for the module that reports its band with AT+QNWINFO.
 * Registration, signal, SIM and operator use the same commands and parsing as ConsultaUC20.
 * ConsultaGSM sends each command, finds the reply by the same string, and hands it to these
 * overrides. The band label comes from the quoted band name in the third comma field of the
 * QNWINFO reply.
 */
using FenriVo.Controles;
using FenriVo.Model;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{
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
            string frequencia;
            string banda;
            string informacaoRede;
            try
            {
                // informacaoRede is only logged. The trailing '|' in the pattern adds an empty
                // alternative that matches nothing to remove.
                informacaoRede = Regex.Replace(str.Split(new char[] { ':' })[1], "\\t|\\n|\\r|", "");
                // The third comma field keeps its quotes and inner space, so the cases match text
                // such as "GSM 900" including the quotes. A reply whose third field is "WCDMA 850"
                // gives "3G - 850 MHz".
                banda = Regex.Replace(str.Split(new char[] { ',' })[2], "\\t|\\n|\\r|", "");
                Console.WriteLine("FREQUE: " + informacaoRede);
                Console.WriteLine("BAND: " + banda);
                if (banda != null)
                {
                    switch (banda)
                    {
                        case "\"GSM 1800\"":
                            {
                                return "2G - 1800 MHz";
                            }
                        case "\"GSM 900\"":
                            {
                                return "2G - 900 MHz";
                            }
                        case "\"WCDMA 2100\"":
                            {
                                return "3G - 2100 MHz";
                            }
                        case "\"WCDMA 850\"":
                            {
                                return "3G - 850 MHz";
                            }
                        case "\"WCDMA 900\"":
                            {
                                return "3G - 900 MHz";
                            }
                    }
                }
                // A band name not in the table gives an empty string. A reply without ':' or with
                // fewer than three comma fields throws and gives "-".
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
        /// Cuts one character from each end of the third comma field, so "abc" with its quotes
        /// becomes ABC. Fields of two characters or fewer are returned as they are, and a reply
        /// with fewer than three fields gives "-".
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

        /// <summary>
        /// True whenever ",1" occurs anywhere in the reply. A null reply is caught and counts as
        /// not connected.
        /// </summary>
        public override bool estadoConexaoSIMcard(string entrada)
        {
            try
            {
                if (entrada.Contains(",1"))
                {
                    return true;
                }
                return false;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                return false;
            }
        }



    }
}
