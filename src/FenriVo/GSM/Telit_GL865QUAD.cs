/*
 * Supplies the AT commands and reply parsers for a module that reports the SIM with AT#QSS? and
 * both the operator and the band with the same AT#RFSTS query. As a result, lerParametros queues
 * AT#RFSTS twice, and the operator and frequency replies are looked up by the same key. The
 * frequency is read from the last comma field and the operator from the third field from the end.
 */
using System;
using FenriVo.Controles;
using FenriVo.Util;
using System.Linq;

namespace FenriVo.GSM
{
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
        /// Parses the last comma field as a number and maps 1 to 850, 2 to 900, 3 to 1800 and 4 to
        /// 1900 Mhz. Other numbers give the localized DESCONHECIDO text, and a non-number gives
        /// "-".
        /// </summary>
        public override string converterFrequencia(string str)
        {
            string frequencia;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                int num = Convert.ToInt32(strArrays[strArrays.Length - 1]);
                if (num == 1)
                {
                    frequencia = "850 Mhz";
                }
                else if (num == 2)
                {
                    frequencia = "900 Mhz";
                }
                else if (num == 3)
                {
                    frequencia = "1800 Mhz";
                }
                else
                {
                    frequencia = (num == 4 ? "1900 Mhz" : this.texto.getTexto(frase.DESCONHECIDO));
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                frequencia = "-";
            }
            return frequencia;
        }

        /// <summary>
        /// Reads the third field from the end. If it has a space after its first character, the
        /// result runs from the second character up to and including the space; otherwise the field
        /// is returned whole. A reply with fewer than three fields throws and gives "-".
        /// </summary>
        public override string converterOperadora(string str)
        {
            string operadora;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                string upper = strArrays[strArrays.Length - 3].ToUpper();
                int num = upper.IndexOf(' ');
                if (num > 0)
                {
                    operadora = upper.Substring(1, num);
                }
                else
                {
                    operadora = upper;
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
        /// The reply must contain QSS. With a comma, the last field decides, so "#QSS: 0,1" gives
        /// true. Without a comma, any '0' character gives false, so "#QSS: 1" gives true and "#QSS:
        /// 0" gives false.
        /// </summary>
        public override bool estadoConexaoSIMcard(string entrada)
        {
            try
            {
                if (!entrada.Contains("QSS"))
                {
                    return false;
                }
                if (entrada.Contains<char>(','))
                {
                    string[] strArrays = entrada.Split(new char[] { ',' });
                    // A last field that is not a number throws and is caught as false.
                    if (Convert.ToInt32(strArrays[strArrays.Length - 1]) == 1)
                    {
                        return true;
                    }
                    return false;
                }
                if (entrada.Contains<char>('0'))
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                return false;
            }
        }
    }
}
