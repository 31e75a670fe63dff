/*
 * Base logic for asking a GSM module about its state and turning the replies into a
 * StatusSistemaModel. Subclasses supply the AT command strings and the parsers for band, operator
 * and SIM replies; here those commands are null and the parsers return placeholder text.
 * lerParametros queues one packet per command on a TransferenciaDados and reads them through the
 * form's connection. processarDadosBuscaConfigStatus later finds each reply by the same command
 * string, so a command method must return the same text on both calls. One StatusSistemaModel per
 * instance is filled in place and returned each time.
 */
using FenriVo.Controles;
using FenriVo.Model;
using FenriVo.Util;
using System;
using System.Text.RegularExpressions;

namespace FenriVo.GSM
{
    public class ConsultaGSM
    {
        protected Textos texto;

        protected ITCform iTCform;

        protected StatusSistemaModel statusSistemaModel;

        /// <summary>
        /// ITCinicializada sets this as a side effect, and processarDadosBuscaConfigStatus reads it
        /// back to report why the product is not ready.
        /// </summary>
        protected StatusInicializacaoPRISATRO estadoInicializacao;

        /// <summary>
        /// The form supplies the texts used for messages, plus the password and connection used
        /// when queuing and reading packets.
        /// </summary>
        public ConsultaGSM(ITCform iTCform)
        {
            this.iTCform = iTCform;
            this.texto = iTCform.texto;
            this.statusSistemaModel = new StatusSistemaModel();
        }

        /// <summary>
        /// Leaves iTCform, texto and statusSistemaModel null, so any method that touches them needs
        /// the other constructor.
        /// </summary>
        public ConsultaGSM()
        {
        }

        protected virtual string modeloModulo()
        {
            return "Desconhecido!";
        }

        /// <summary>
        /// Built from the current password. The same string is the key used to find the reply, so
        /// the password must not change between queuing and processing.
        /// </summary>
        protected string comandoVerificaStatusInicializacaoProduto()
        {
            return string.Concat("config exec ", this.iTCform.getSenha(), "#8000#");
        }

        protected virtual string comandoAtVerificaSinalGsm()
        {
            return null;
        }

        protected virtual string comandoAtVerificaSimCardConectado()
        {
            return null;
        }

        protected virtual string comnandoAtVerificaNomeOperadora()
        {
            return null;
        }

        protected virtual string comandoAtVerificaFrequencia()
        {
            return null;
        }

        /// <summary>
        /// Example: "+CREG: 0,5" splits into "+CREG: 0" and "5", and the last field is cast to
        /// StatusCreg. Only the two registered states give true. A reply without CREG, or a last
        /// field that is not a number, gives false.
        /// </summary>
        public bool verificarRegistroOperadora(string str)
        {
            if (!str.Contains("CREG"))
            {
                return false;
            }
            StatusCreg statusCreg = StatusCreg.CregNotRegisteredNotSearching;
            try
            {
                string[] strArrays = str.Split(new char[] { ',' });
                statusCreg = (StatusCreg)Convert.ToInt32(strArrays[strArrays.Length - 1]);
            }
            catch (Exception exception)
            {
                // A parse failure is only logged; statusCreg keeps its
                // CregNotRegisteredNotSearching default.
                Console.Write(string.Concat(this.texto.getTexto(frase.TRATAMENTO_DE_EXCECAO), exception));
            }
            if (statusCreg == StatusCreg.CregRegisteredHomeWork || statusCreg == StatusCreg.CregRegisteredRoaming)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns a CSQ value into a dBm string. For example 15 becomes 113 - 30 = 83, returned as
        /// "-83". 99, 109 and a reply without a number mean no signal and return "00".
        /// </summary>
        public string converterPotencia(string str)
        {
            string potencia;
            try
            {
                if (str.Contains("CSQ"))
                {
                    // Only the first run of digits is kept; for example, "+CSQ: 15,99" gives "15".
                    // With no digits the result is empty and the parse below fails.
                    str = Regex.Match(str, "\\d+").Value;
                }
                int num = 0;
                string value = Regex.Replace(str, "\\t|\\n|\\r", "");
                // A reply without a number means no signal, like 99 and 109.
                if (!int.TryParse(value, out num) || num == 99 || num == 109)
                {
                    return "00";
                }
                // Values 0 to 31 follow the rule in the summary; 31 gives 113 - 62 = 51, returned
                // as "-51".
                if (num >= 0 && num <= 31 && num != 99)
                {
                    num = 113 - num * 2;
                    potencia = string.Concat("-", num);
                    Console.Write("strConvertido = " + potencia + "\n");
                    return potencia;
                }
                // Values from 100 up, other than 109, are shifted by 216; for example, 120 gives
                // "-96". Values 32 to 98, and negatives, fall through to "00".
                if (num > 99)
                {
                    num -= 216;
                    potencia = string.Concat(num);
                    Console.Write("strConvertido = " + potencia + "\n");
                    return potencia;
                }
                potencia = "00";
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                potencia = "";
            }
            return potencia;
        }

        public virtual string converterOperadora(string str)
        {
            return "N/A";
        }

        /// <summary>
        /// A reply containing the localized INVALIDA text returns false without touching
        /// estadoInicializacao, so the previous status is kept.
        /// </summary>
        public bool ITCinicializada(string str)
        {
            bool inicializada;
            try
            {
                if (str.Contains(this.texto.getTexto(frase.INVALIDA)))
                {
                    return false;
                }
                string[] strArrays = str.Split(new char[] { ':' });
                // Takes the last ':'-separated field as the status and reports true only when it
                // compares above INICIALIZA_FINALIADA. A non-numeric field ends in the catch with
                // false, which also keeps the previous status.
                this.estadoInicializacao = (StatusInicializacaoPRISATRO)Convert.ToInt32(strArrays[strArrays.Length - 1]);
                inicializada = this.estadoInicializacao > StatusInicializacaoPRISATRO.INICIALIZA_FINALIADA;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
                inicializada = false;

            }
            return inicializada;
        }

        public virtual string converterFrequencia(string str)
        {
            return "N/A!";
        }

        public virtual bool estadoConexaoSIMcard(string entrada)
        {
            return false;
        }

        /// <summary>
        /// Queues the six queries in a fixed order, all with the same second argument, then reads
        /// them in one call. In this base class the five AT commands are null.
        /// </summary>
        public virtual void lerParametros(TransferenciaDados transfDados)
        {
            Console.Write(this.modeloModulo());
            transfDados.addPacket(this.comandoVerificaStatusInicializacaoProduto(), 2);
            transfDados.addPacket(this.comandoAtVerificaRegistroRede(), 2);
            transfDados.addPacket(this.comandoAtVerificaSinalGsm(), 2);
            transfDados.addPacket(this.comandoAtVerificaSimCardConectado(), 2);
            transfDados.addPacket(this.comnandoAtVerificaNomeOperadora(), 2);
            transfDados.addPacket(this.comandoAtVerificaFrequencia(), 2);
            this.iTCform.conexao.readDataByList(transfDados);
        }

        protected virtual string comandoAtVerificaRegistroRede()
        {
            return null;
        }

        /// <summary>
        /// The steps can stop early. If the product is not initialized, only estadoRegistro is set,
        /// to the status name. If it is not registered, the signal, operator and frequency show
        /// "-". Fields not written on a given path keep their values from the previous call,
        /// because the same model object is reused.
        /// </summary>
        public virtual StatusSistemaModel processarDadosBuscaConfigStatus(TransferenciaDados transfDados)
        {
            this.statusSistemaModel.versaoDeFirmware = this.iTCform.Versao_PRISATRO4100_Conectada;
            if (!this.ITCinicializada(transfDados.getPacketByComand(this.comandoVerificaStatusInicializacaoProduto()).getReceivedStr(0)))
            {
                this.statusSistemaModel.estadoRegistro = this.estadoInicializacao.ToString();
                return this.statusSistemaModel;
            }
            if (this.verificarRegistroOperadora(transfDados.getPacketByComand(this.comandoAtVerificaRegistroRede()).getReceivedStr(0)))
            {
                this.statusSistemaModel.estadoRegistro = this.texto.getTexto(frase.REGISTRADO).ToUpper();
            }
            else
            {
                this.statusSistemaModel.estadoRegistro = this.texto.getTexto(frase.NAO_REGISTRADO).ToUpper();
                this.setLabelsPrisatroNaoRegistrada();
                return this.statusSistemaModel;
            }
            this.statusSistemaModel.potenciaDbm = this.converterPotencia(transfDados.getPacketByComand(this.comandoAtVerificaSinalGsm()).getReceivedStr(0));
            if (this.estadoConexaoSIMcard(transfDados.getPacketByComand(this.comandoAtVerificaSimCardConectado()).getReceivedStr(0)))
            {
                this.statusSistemaModel.simCard = this.texto.getTexto(frase.CONECTADO).ToUpper();
            }
            else
            {
                this.statusSistemaModel.simCard = this.texto.getTexto(frase.DESCONECTADO).ToUpper();
            }
            this.statusSistemaModel.operadora = this.converterOperadora(transfDados.getPacketByComand(this.comnandoAtVerificaNomeOperadora()).getReceivedStr(0)).ToUpper();
            this.statusSistemaModel.frequencia = this.converterFrequencia(transfDados.getPacketByComand(this.comandoAtVerificaFrequencia()).getReceivedStr(0));
            return this.statusSistemaModel;
        }

        /// <summary>
        /// Looks up the same three commands that IniciaAnalisadorFrequencia queues, without the
        /// initialization and registration checks.
        /// </summary>
        public virtual StatusSistemaModel processarDadosBuscaAnalisadorFrequencia(TransferenciaDados transfDados)
        {
            this.statusSistemaModel.potenciaDbm = this.converterPotencia(transfDados.getPacketByComand(this.comandoAtVerificaSinalGsm()).getReceivedStr(0));
            this.statusSistemaModel.operadora = this.converterOperadora(transfDados.getPacketByComand(this.comnandoAtVerificaNomeOperadora()).getReceivedStr(0)).ToUpper();
            this.statusSistemaModel.frequencia = this.converterFrequencia(transfDados.getPacketByComand(this.comandoAtVerificaFrequencia()).getReceivedStr(0));
            return this.statusSistemaModel;
        }

        /// <summary>
        /// Used when the module is not registered; simCard and estadoRegistro are left as they are.
        /// </summary>
        protected void setLabelsPrisatroNaoRegistrada()
        {
            this.statusSistemaModel.operadora = "-";
            this.statusSistemaModel.potenciaDbm = "-";
            this.statusSistemaModel.frequencia = "-";
        }

        /// <summary>
        /// Queues the initialization query and a signal print command, both built from the same
        /// password, then reads both in one call.
        /// </summary>
        public void verificarEstadoInicializacao(TransferenciaDados transfDados)
        {
            transfDados.addPacket(string.Concat("config exec ", this.iTCform.getSenha(), "#8000#"), 2);
            transfDados.addPacket(string.Concat("config print signal ", this.iTCform.getSenha(), "#"), 2);
            this.iTCform.conexao.readDataByList(transfDados);
        }

        /// <summary>
        /// Returns false when the module class supplies no signal command, as in this base class.
        /// Unlike lerParametros, it only queues the packets and does not call readDataByList.
        /// </summary>
        public bool IniciaAnalisadorFrequencia(TransferenciaDados transfDados)
        {
            if (this.comandoAtVerificaSinalGsm() == null)
            {
                return false;
            }
            transfDados.addPacket(this.comandoAtVerificaSinalGsm(), 2);
            transfDados.addPacket(this.comandoAtVerificaFrequencia(), 2);
            transfDados.addPacket(this.comnandoAtVerificaNomeOperadora(), 2);
            return true;
        }
    }
}
