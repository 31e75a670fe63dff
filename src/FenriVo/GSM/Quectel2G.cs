/*
 * Supplies the AT commands and reply parsers for the 2G module, which checks the SIM with AT+CPIN?
 * and the band with AT+QGBAND. ConsultaGSM sends each command, finds the reply by the same string,
 * and passes it to these overrides. Band names are read from inside the first pair of quotes, the
 * operator from the last comma field, and the SIM state from the READY text.
 */
using FenriVo.Controles;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{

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
        /// Takes the text between the first two quotes, so "BAND_E900" and "BAND_P900" both give
        /// "900 MHz". An unknown band gives the localized DESCONHECIDO text. A reply without a
        /// quote throws and gives "-".
        /// </summary>
        public override string converterFrequencia(string str)
        {
            string frequencia;
            try
            {
                string[] strArrays = str.Split(new char[] { '"' });
                string banda = Regex.Replace(strArrays[1], "\\t|\\n|\\r", "");
                if (banda != null)
                {
                    switch (banda)
                    {
                        case "BAND_850":
                            {
                                return "850 MHz";
                            }
                        case "BAND_P900":
                        case "BAND_E900":
                            {
                                return "900 MHz";
                            }
                        case "BAND_1800":
                            {
                                return "1800 MHz";
                            }
                        case "BAND_1900":
                            {
                                return "1900 MHz";
                            }
                    }
                }
                frequencia = this.texto.getTexto(frase.DESCONHECIDO);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                frequencia = "-";
            }
            return frequencia;
        }

        /// <summary>
        /// Uses the last comma field. If there is a space after the first character, Substring(1,
        /// num) starts at the second character and ends on the space: "AB CD" in quotes has its
        /// space at index 3 and gives "AB " including the space. Without such a space, the field is
        /// returned whole with its quotes.
        /// </summary>
        public override string converterOperadora(string str)
        {
            string operadora;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                string value = Regex.Replace(strArrays[strArrays.Length - 1], "\\t|\\n|\\r", "").ToUpper();
                int num = value.IndexOf(' ');
                if (num <= 0)
                {
                    operadora = value;
                }
                else
                {
                    operadora = value.Substring(1, num);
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
        /// "+CPIN: READY" gives true. Any reply containing NOT, such as "NOT READY", gives false,
        /// and a null reply is caught as false.
        /// </summary>
        public override bool estadoConexaoSIMcard(string entrada)
        {
            try
            {
                if (entrada.Contains("READY") && !entrada.Contains("NOT"))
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
