/*
 * Holds the device settings that are saved and loaded as one XML document rooted at BaseDados.
 * These are on/off flags, number lists, and timing values kept as strings. XmlSerializer writes
 * the public fields and read/write properties, so each new public field or property becomes part
 * of the stored format. The constructor sets the defaults and fills every number list with empty
 * strings. Deserialization creates the object through that constructor before reading values in.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using FenriVo.Util;

namespace FenriVo.Controles
{
    [XmlRoot("BaseDados")]
    public class BaseDados
    {

        /// <summary>
        /// Format version of the stored data. As a public field, it is written into the XML along
        /// with the settings.
        /// </summary>
        public float versaoBaseDados = 1.0f;

        /// <summary>
        /// Fixed notice text that is serialized with the data. Nothing in this class reads or
        /// checks it.
        /// </summary>
        public string info = ":::::: Atenção!!! :::::: Este arquivo está protegido por certificado digital. A alteração manual de qualquer informação inutilizará todos estes dados. ::::::";

        public bool whitelistOrig_estado { get; set; }
        /// <summary>
        /// The four whitelist and blacklist arrays hold 25 entries each, and the constructor sets
        /// every slot to an empty string.
        /// </summary>
        public string[] whitelistOrig_listaNumeros = new string[25];
        public bool whitelistRec_estado { get; set; }
        public string[] whitelistRec_listaNumeros = new string[25];
        public bool blacklistOrig_estado { get; set; }
        public string[] blacklistOrig_listaNumeros = new string[25];
        public bool blacklistRec_estado { get; set; }
        public string[] blacklistRec_listaNumeros = new string[25];

        public bool callBack_estado { get; set; }
        public string callBack_tempoExecucao { get; set; }
        public string callBack_tempoAtendimento { get; set; }
        public string callBack_numeroTentativas { get; set; }
        public string callBack_tempoDesligamento { get; set; }
        /// <summary>
        /// Holds 100 entries, four times the size of each whitelist or blacklist array.
        /// </summary>
        public string[] callBack_listaNumeros = new string[100];

        public bool desvioChamadas_Sempre_estado { get; set; }
        /// <summary>
        /// The constructor does not set this, so it and desvioChamadas_Se_ocupado_numero stay null
        /// until assigned.
        /// </summary>
        public string desvioChamadas_Sempre_numero { get; set; }

        public bool desvioChamadas_Se_ocupado_estado { get; set; }
        public string desvioChamadas_Se_ocupado_numero { get; set; }

        public bool bloqueioChamadas_OriginadasLocais_estado { get; set; }
        public bool bloqueioChamadas_OriginadasDDD_estado { get; set; }
        public bool bloqueioChamadas_OriginadasDDI_estado { get; set; }
        public bool bloqueioChamadas_Recebidas_estado { get; set; }
        public bool bloqueioChamadas_OriginadasEmRoaming_estado { get; set; }
        public bool bloqueioChamadas_RecebidasEmRoaming_estado { get; set; }

        public bool duracaoChamadas_Recebidas_estado { get; set; }
        public bool duracaoChamadas_Originadas_estado { get; set; }

        public string duracaoChamadas_Recebidas_tempo { get; set; }
        public string duracaoChamadas_Originadas_tempo { get; set; }

        public bool fidOperadora_estado { get; set; }
        public string fidOperadora_Prestadora_numero { get; set; }

        public bool hotline_estado { get; set; }
        public string hotline_TempoRetardo { get; set; }
        public string hotline_NumeroTentativas { get; set; }
        public string hotline_NumeroHotline { get; set; }

        public bool inversaoPolaridade_estado { get; set; }

        public bool callerID_tipo { get; set; }

        public bool discagemRapida_estado { get; set; }

        public int ajusteAudio_tx { get; set; }
        public int ajusteAudio_rx { get; set; }

        public bool chamadaEspera_estado { get; set; }

        public string impedanciaLinha_valor { get; set; }

        public string tempoDiscagem_tempo { get; set; }

        public bool ocultarID_estado { get; set; }

        public bool catAssinante_estado { get; set; }
        public enum callerID_send { ENVIAR, N_ENVIAR, PADRAO_OP };

        /// <summary>
        /// The constructor leaves this unset, and callerID_send gives its members no explicit
        /// values, so it starts as ENVIAR, the first member.
        /// </summary>
        public callerID_send enumCallerID_send { get; set; }


        /// <summary>
        /// Numeric settings are stored as text; for example, callBack_tempoExecucao starts as "10".
        /// Only the two audio levels are ints, and both start at 3. Properties not named here keep
        /// the language defaults: false for flags and null for strings.
        /// </summary>
        public BaseDados()
        {

            impedanciaLinha_valor = "0";

            callBack_tempoExecucao = "10";
            callBack_tempoAtendimento = "4";
            callBack_numeroTentativas = "5";
            callBack_tempoDesligamento = "60";

            duracaoChamadas_Originadas_tempo = "30";
            duracaoChamadas_Recebidas_tempo = "30";

            tempoDiscagem_tempo = "4";
            fidOperadora_Prestadora_numero = "00";

            hotline_TempoRetardo = "10";
            hotline_NumeroTentativas = "3";
            hotline_NumeroHotline = "00000";

            // The only flag that starts as true.
            catAssinante_estado = true;

            ajusteAudio_tx = 3;
            ajusteAudio_rx = 3;

            // Every slot of the five arrays becomes an empty string, so code reading an entry gets
            // "" rather than null.
            populateArray(callBack_listaNumeros);
            populateArray(whitelistOrig_listaNumeros);
            populateArray(whitelistRec_listaNumeros);
            populateArray(blacklistOrig_listaNumeros);
            populateArray(blacklistRec_listaNumeros);

        }

        /// <summary>
        /// Overwrites each slot in place; the caller's array object is kept and only its contents
        /// change.
        /// </summary>
        private void populateArray(string[] str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                str[i] = "";
            }
        }
    }

}
