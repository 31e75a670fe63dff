/*
 * Builds the Brazilian Portuguese text table for a desktop tool that configures a cellular
 * telephone interface device over USB. The table covers dialogs, menu captions, feature
 * descriptions, firmware-update messages, password prompts and diagnostic log lines. The
 * constructor makes a new Hashtable, stores it in the inherited frases member, and then writes one
 * string for each frase key, top to bottom, in a single pass. Nothing in this class reads the
 * table back. Once the constructor returns, every key set below has its text, and any key not set
 * here reads as null from the Hashtable.
 */
using System;
using System.Collections;
using System.Resources;
using System.Diagnostics;


namespace FenriVo.Util
{
    /// <summary>
    /// Adds nothing to its base type but the table's contents. The frases member is not declared
    /// here, so it comes from Traducoes or a type above it, and the strings stored in it are all
    /// this class contributes.
    /// </summary>
    public class TextosPortuguesBR : Traducoes
    {
        /// <summary>
        /// Runs after the base constructor. Any table that constructor left in frases is therefore
        /// dropped and replaced by the one built here, so the entries below are the only ones
        /// present afterwards.
        /// </summary>
        public TextosPortuguesBR()
        {
            
            // Every following line writes through the Hashtable indexer. The indexer adds a
            // missing key and silently overwrites an existing one, so a key assigned twice keeps
            // its last string with no error, where Hashtable.Add would throw ArgumentException.
            // Reading a key that was never set returns null rather than throwing.
            frases = new Hashtable();

            // The text ends with a colon and a space, so it works as a prefix for a value joined
            // after it. For example, appending "X" reads "Lingua selecionada: X". Dropping the
            // trailing space would run the value into the colon.
            frases[frase.LINGUA_SELECIONADA]="Lingua selecionada: ";		
            frases[frase.ATENCAO]="Atenção";
            // ATENCAO, ATENCAO_01 and ATENCAO_02 are three separate keys that differ only in
            // punctuation and decoration. Editing one leaves the other two as they were.
            frases[frase.ATENCAO_01]="Atenção!";
            frases[frase.VERSAO_DE_FIRMWARE]="Versão de firmware ";
            // This holds exactly the same text as VERSAO_OK_SUPERIOR_PRESENTE_NO_PRODUTO further
            // down. They are independent entries, so a wording change has to be made in both to
            // keep them equal.
            frases[frase.VERSAO_SUPERIOR_PRESENTE]="versão OK - superior à presente no produto.";
            frases[frase.VERSAO_FIRMWARE_COMPATIVEL]="Versão de firmware compatível com este programador.";
            // The string starts with a space and ends with ": ", so the value joined before it and
            // the one joined after it both stay separated. The "\n\n" puts a blank line between
            // the request and the minimum-version line.
            frases[frase.INCOMPATIVEL_EFETUE_ATUALIZACAO]=" incompatível. Por favor, efetue a atualização de firmware da PRISATRO 5100.\n\nVersão mínima compatível: ";
            // The menu path in parentheses repeats the captions of the CONEXAO_PRISATRO and
            // LER_CONFIGURACOES entries. If those captions change, this hint should change with
            // them.
            frases[frase.RECOMENDA_SE_EFETUAR_COPIA_SEGURANCA]="Recomenda-se efetuar uma cópia de segurança das configurações em:\n\n( Conexão PRISATRO > Ler Configurações )";
            frases[frase.ERRO_EJECAO_DRIVE]="Erro ocorrido na ejeção do drive.";
            frases[frase.CONFIRMACAO]="Confirmação";
            frases[frase.SAIR_DA_APLICACAO]="Você tem certeza que deseja sair da aplicação?";
            frases[frase.INFORMACOES_BASICAS_FUNCIONAMENTO]="São apresentadas as informações básicas de funcionamento da PRISATRO 5100.";
            // From here through the frequency entry, the strings are full-sentence descriptions of
            // device functions. They use keys distinct from the short captions further down, so
            // renaming a caption does not update its description, and the reverse is also true.
            frases[frase.BLOQUEAR_LIGACOES_ORIG_RECEB_ROAMING]="Esta função é utilizada para bloquear ligações originadas, recebidas ou em roaming.";
            frases[frase.BLOQUEIO_LIBERACAO_LIGACOES]="Permite fazer o bloqueio ou liberação de ligações originadas ou recebidas para números específicos.";
            frases[frase.FIDELIZACAO_SELECIONA_PRESTADORA]="A fidelização seleciona uma prestadora para ligações de longa distância. Ao originar uma chamada, a PRISATRO irá analisar o número discado, e caso a ligação originada ou de Call back seja para um número DDD, será substituído o código da prestadora previamente programado.";
            frases[frase.TEMPO_ENCAMINHAR_CHAMADA]="Esta função define quanto tempo a PRISATRO 5100 deve aguardar antes de encaminhar a chamada após o término da discagem pelo usuário.";
            frases[frase.ATENDER_SEGUNDA_CHAMADA]="Esta função possibilita, durante uma chamada em andamento, atender a uma segunda chamada, mantendo a chamada original em espera. Pressione '*' para alternar entre as chamadas disponíveis, ou '#' para desligar as chamadas em espera.";            
			frases[frase.HABILITA_ENVIO_CATEGORIA]="Esta função habilita o envio da categoria do assinante no primeiro dígito da identificação de chamada.";            
			frases[frase.DESVIO_TODAS_CHAMADAS]="Esta função possibilita programar um número para desvio de todas as ligações direcionadas à PRISATRO 5100. Verifique se esta funcionalidade está disponível na sua prestadora de telefonia celular.";            
			frases[frase.OCULTAR_NUM_TELEFONICO]="Esta função permite ocultar o número telefônico do seu cartão SIM em ligações originadas. Verifique se esta funcionalidade está disponível na sua prestadora de telefonia celular.";                        
			frases[frase.CONECTADO]="Conectado"; 
			frases[frase.INVERTERA_A_POLARIDADE] = "Em uma ligação originada, quando esta função estiver programada e a ligação for atendida, a interface celular inverterá a polaridade da alimentação na porta analógica.";            
			frases[frase.TEMPO_MAXIMO_CHAMADAS]="Esta facilidade define o tempo máximo de duração das chamadas recebidas e originadas pela Interface Celular.";
            // The limit of 100 numbers appears here only as text. Nothing in this table enforces
            // it or follows a change to it.
            frases[frase.FINALIZAR_RETORNAR_LIGACAO]="Esta facilidade permite configurar a interface celular para finalizar e retornar uma ligação originada de um número contido na lista Call Back. Até 100 números podem ser programados para esta finalidade.";            
			frases[frase.CADASTRAR_DISCAGEM_IMEDIATA]="Através desta facilidade é possível cadastrar um número para discagem imediata ou temporizada ao realizar a ocupação da porta FXS.";            
			frases[frase.SUBSTITUI_SENHA_CONFIGURACAO]="Substitui a senha de configuração existente no produto. É necessário inserir a senha atualmente cadastrada para que seja possível realizar a operação.";            
			frases[frase.DISQUE_IMEDIATAMENTE]="Para fazer uso desta facilidade, após digitar o último número desejado pressione a tecla # para que a PRISATRO 5100 disque imediatamente os números digitados.";            
			frases[frase.ALTERACAO_IMPEDANCIA_LINHA]="Esta função permite a alteração da impedância de linha do canal phone.";            
			frases[frase.AJUSTAR_NIVEIS_AUDIO]="Através desta facilidade, é possível ajustar os níveis de áudio de transmissão e recepção.";            
			frases[frase.PROCESSO_VERIFICACAO_SISTEMA]="Processo de verificação de eventos relevantes do sistema.";            
			// The quoted 'Abrir arquivo' and 'Atualizar Firmware' match, letter for letter, the
			// captions stored under ABRIR_ARQUIVO and ATUALIZAR_FIRMWARE. Changing those captions
			// leaves this instruction naming buttons by their old text.
			frases[frase.DOWLOAD_FIRMWARE_SITE]="Efetue o download do firmware no site 'www.callazo.example'. Acesse 'Abrir arquivo', selecione o arquivo de firmware e em seguida clique em 'Atualizar Firmware'. IMPORTANTE: Durante a atualização não desconecte a PRISATRO. Aguarde a finalização da operação.";            
			frases[frase.FREQUENCIA_OPERACAO]="Identifique a atual frequência de operação da PRISATRO 5100. Clique em 'Ler Dados' para obter as informações.";            
			// The "\n\n" splits the warning from the question "Deseja continuar?" with an empty
			// line. The other replace-confirmation prompts below follow the same two-paragraph
			// layout.
			frases[frase.CONFIG_SERAO_SUBSTITUIDAS]="As configurações atuais serão substituídas. \n\nDeseja continuar?";
            frases[frase.SENHA_INCORRETA]="Senha incorreta";
            frases[frase.INSIRA_SENHA_GERAL]="Insira a senha geral:";
            frases[frase.INSERCAO_SENHA_CANCELADA]="Inserção de senha cancelada";
            // MODO_DRIVE_REMOVIDA and MODO_DRIVE_INSERIDA both end in ": ", so a value follows
            // each of them. They differ only in the word in parentheses.
            frases[frase.MODO_DRIVE_REMOVIDA]="PRISATRO modo drive (removida): ";
            frases[frase.MODO_DRIVE_INSERIDA]="PRISATRO modo drive (inserida): ";
            frases[frase.NAOCONECTA_MODO_DRIVE]="PRISATRO não conectada em modo drive";
            frases[frase.VERIFICANDO_CONEXAO_SERIAL]="Verificando a conexão serial (porta identificada)";
            frases[frase.VERIFICANDO_CONEXAO_SERIAL_NAOINDENTIFICADA]="Verificando a conexão serial (porta não identificada)";
            // These two entries and VOID_PROCESSAR_ESTADO spell out a method or file name as
            // literal text. Renaming the code they mention does not change these strings.
            frases[frase.CONEXAO_SERIAL_ITCCONCETADA]="verificarConexaoSerial() - Prisatro conectada";
            frases[frase.CONEXAO_SERIAL_ITCREMOVIDA]="verificarConexaoSerial() - Prisatro removida";
            frases[frase.SERIAL_INATIVA]="Mudou estado da serial: inativa.";
            frases[frase.SERIAL_ATIVA]="Mudou estado da serial: ativa.";
            // ERRO_GERADO2 is stored before ERRO_GERADO1, but the order of assignment has no
            // effect. A Hashtable is keyed, and its enumeration order does not follow insertion
            // order.
            frases[frase.ERRO_GERADO2]="Erro gerado 2: ";
            frases[frase.ERRO_GERADO1]="Erro gerado 1: ";
            frases[frase.VOID_PROCESSAR_ESTADO]="FormControlePrincipal.cs -> void processarEstado()";

            frases[frase.SENHA_PARA_ACESSO] = "Senha para acesso";
            frases[frase.SENHA_ACESSO_GERAL] = "É necessário digitar a senha de acesso geral para executar esta operação.";
            frases[frase.CONECTE_PRISATRO_5100] = "Conecte a PRISATRO 5100";
            // The first "\n\n" separates the short state line from the instruction below it,
            // giving a headline-and-body layout inside a single string.
            frases[frase.PRISATRO_5100_DESCONECTADA] = "PRISATRO 5100 desconectada.\n\nÉ necessário conectar a PRISATRO na porta USB para executar esta operação.";
            frases[frase.CONFIGURACOES_EXISTENTES_SUBSTITUIDAS] = "As configurações existentes nesta aplicação serão substituídas.\n\nDeseja continuar?";
            // This uses a single "\n" before the question, so unlike the other confirmation
            // prompts no blank line appears between the statement and the question.
            frases[frase.LERCONFIG_ANTES] = "É necessário ler as configurações antes de enviá-las para PRISATRO 5100.\nDeseja efetuar a leitura dos dados agora?";
            frases[frase.CONFIGURACAO_PRODUTOS_SUBSTITUIDAS] = "As configurações existentes no produto serão substituídas.\n\nDeseja continuar?";
            frases[frase.CONFIG_RETORNADAS_PADRAOFABRICA] = "As configurações existentes serão retornadas ao padrão de fábrica.\n\nDeseja continuar?";
            frases[frase.SENHA] = "Senha";
            frases[frase.NECESSITA_SENHA_ACESSO] = "Necessita senha para acesso";
            frases[frase.DESCONECTADO] = "Desconectado";
            frases[frase.OCUPADO] = "Ocupado";
            // From here through WHITELIST_BLACKLIST, the entries are short feature captions. Their
            // full descriptions are the separate sentence-length entries above.
            frases[frase.FIDELIZACAO_DE_OPERADORA] = "Fidelização de Operadora";
            frases[frase.TEMPO_DE_DISCAGEM] = "Tempo de Discagem";
            frases[frase.CHAMADA_EM_ESPERA] = "Chamada em Espera";
            frases[frase.CATEGORIA_ASSINANTE] = "Categoria do Assinante";
            frases[frase.DESVIO_DE_CHAMADAS] = "Desvio de Chamadas";
            frases[frase.OCULTAR_ID_CHAMADAS] = "Ocultar ID das chamadas originadas";
            frases[frase.INVERSAO_DE_POLARIDADE] = "Inversão de Polaridade";
            frases[frase.DURACAO_DE_CHAMADAS] = "Duração das Chamadas";
            frases[frase.CALL_BACK] = "Call Back";
            frases[frase.HOTLINE] = "Hotline";
            frases[frase.SENHA_GERAL] = "Senha Geral";
            frases[frase.DISCAGEM_RAPIDA] = "Discagem Rápida";
            frases[frase.IMPEDANCIA_DE_LINHA] = "Impedância de Linha";
            frases[frase.AJUSTE_DE_AUDIO] = "Ajustes de Áudio";
            frases[frase.VERIFICADOR_DE_EVENTOS] = "Verificador de Eventos";
            frases[frase.ATUALIZAR_SOFTWARE_SISTEMA] = "Atualizar Software do Sistema";
            frases[frase.ANALISADOR_DE_FREQUENCIAS] = "Analisador de Frequências";
            frases[frase.STATUS] = "Status";
            frases[frase.BLOQUEIO_DE_CHAMADAS] = "Bloqueio de Chamadas";
            frases[frase.WHITELIST_BLACKLIST] = "Whitelist / Blacklist";
            frases[frase.ARQUIVO] = "Arquivo";
            frases[frase.MENU] = "Menu";
            frases[frase.ABRIR_CONFIGURACOES] = "Abrir Configurações";
            frases[frase.SALVAR_CONFIGURACOES] = "Salvar Configurações";
            // File dialog filter: description and pattern alternate, separated by '|'. Windows
            // Forms rejects a filter whose pieces don't pair up, so only the description half may
            // be translated. The "*.prisatro" pattern must stay exactly as it is.
            frases[frase.ARQUIVOS_DE_CONFIGURACAO_PRISATRO] = "Arquivos de configuração da PRISATRO (*.prisatro)|*.prisatro";
            frases[frase.SALVAR_LOG] = "Salvar Log";
            frases[frase.FUNCIONALIDADES] = "Funcionalidades";
            frases[frase.CONFIGURACOES_PRISATRO] = "Configurações PRISATRO";
            frases[frase.LOG_DO_SISTEMA] = "Log do Sistema";
            frases[frase.ATUALIZAR_FIRMWARE] = "Atualizar Firmware";
            frases[frase.CONEXAO_PRISATRO] = "Conexão PRISATRO";
            frases[frase.LER_CONFIGURACOES] = "Ler Configurações";
            // The key name ENVIAR_CONFIGURAÇOES contains "Ç". C# allows Unicode letters in
            // identifiers, so every reference must spell the key with that exact character.
            frases[frase.ENVIAR_CONFIGURAÇOES] = "Enviar Configurações";
            frases[frase.RESET_DE_FABRICA] = "Reset de Fábrica";
            frases[frase.ENVIO_CATEGORIA_ASSINANTE] = "Envio Categoria de Assinante";
            frases[frase.IDENTIFICACAO_DE_CHAMADAS] = "Identificação de Chamadas";
            frases[frase.FIDELIZACAO_OPERADORA_CSP] = "Fidelização Operadora (CSP)";
            frases[frase.STATUS_DO_SISTEMA] = "Status do Sistema";
            frases[frase.ATUALIZACAO_DE_FIRMWARE] = "Atualização de Firmware";
            frases[frase.PRISATRO_5100_TOOLS] = "PRISATRO 5100 Tools";
            // The caption is three plain periods, not a single ellipsis character. Code comparing
            // against it would need the same three characters.
            frases[frase.PONTO_PONTO] = "...";
            frases[frase.SIM] = "Sim";
            frases[frase.CANCELAR] = "Cancelar";
            frases[frase.OK] = "Ok";
            frases[frase.DIGITE_SOMENTE_NUMEROS] = "Digite somente números.";
            // The required length of six digits is written into this text and into
            // O_CAMPO_DEVE_CONTER_SEIS_DIGITOS and CAMPO_DEVE_CONTER6_NUMEROS. Changing the
            // accepted length does not update any of the three messages.
            frases[frase.A_SENHA_DEVE_CONTER_6_DIGITOS] = "A senha deve conter seis dígitos.";
            frases[frase.FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE] = "Falha de comunicação! Tente novamente...";
            frases[frase.O_CAMPO_DEVE_CONTER_SEIS_DIGITOS] = "Este campo deve conter seis dígitos.";
            frases[frase.CAMPOS_PREEENCHIDOS_INCORRETAMENTE] = "Campos preenchidos incorretamente.";
            frases[frase.ATUALIZANDO_SENHA_AGUARDE] = "Atualizando senha, aguarde...";
            frases[frase.SENHA_ALTERADA_COM_SUCESSO] = "Senha alterada com sucesso!";
            frases[frase.SENHA_INCORRETA_TENTE_NOVAMENTE] = "Senha incorreta, tente novamente.";
            frases[frase.CAMPOS_NOVASENHA_CONFIRMACAO_DIFERENTES] = "Campos 'Nova senha' e 'Confirmação' diferentes.";
            frases[frase.ARQUIVO_INVALIDO] = "Arquivo inválido";
            // The "\n" after "Erro!" puts the word on its own line above the explanation.
            // ARQUIVO_NAO_RECONHECIDO uses the same layout.
            frases[frase.ERRO_ESTE_ARQUIVO_MODIFICADO_INAPROPRIADAMENTE] = "Erro!\nEste arquivo foi modificado inapropriadamente e não pode ser reutilizado.";
            frases[frase.ARQUIVO_NAO_RECONHECIDO] = "Erro!\nArquivo não reconhecido.";
            frases[frase.INVALIDA] = "invalida";
            frases[frase.ESTADO] = "ESTADO: ";
            frases[frase.MODULO_NAO_ENCONTRADO] = "Módulo não encontrado para verificar STATUS!!!";
            frases[frase.TRATAMENTO_DE_EXCECAO] = "Tratamento da exceção:";
            frases[frase.DESCONHECIDO] = "Desconhecido";
            frases[frase.ATENCAO_02] = "!!!!!!! Atenção !!!!!!!";
            frases[frase.REGISTRADO] = "REGISTRADO";
            frases[frase.NAO_REGISTRADO] = "NÃO REGISTRADO";
            frases[frase.ACAO_NAO_PERMITIDA] = "Ação não permitida no estado de chamando.";
            // This ends with ": " and the next entry begins with "\n". If they are appended in
            // sequence with values, for example version v and system s, the result is "Log
            // iniciado", then the version label followed by v, then "Sistema Operacional: "
            // followed by s, on three lines.
            frases[frase.LOG_INICIADO_VERSAO_PRISATRO5100] = "Log iniciado\nVersão PRISATRO5100: ";
            frases[frase.SISTEMA_OPERACIONAL] = "\nSistema Operacional: ";
            // PARAR_DEBUG and INICIAR_DEBUG are the two texts of one start/stop pair. Keeping
            // their wording parallel keeps the toggle readable.
            frases[frase.PARAR_DEBUG] = "Parar Debug";
            frases[frase.INICIAR_DEBUG] = "Iniciar Debug";
            // The leading "\n" ends whatever log line came before. The trailing "\n\n" leaves a
            // blank line after the interruption notice.
            frases[frase.LOG_INTERROMPIDO] = "\nLog interrompido...\n\n";
            frases[frase.LISTA] = "Lista: %d";
            frases[frase.ELEMENTO] = "Elemento: >>> ";
            frases[frase.ELEMENTO_REMOVIDO] = "elemento removido: ";
            // This is a file-dialog filter with the same description|pattern pairing as the
            // configuration filter above. Only "Arquivos Texto (*.log)" is wording; "*.log" is the
            // pattern.
            frases[frase.ARQUIVO_TEXTOLOG] = "Arquivos Texto (*.log)|*.log";
            frases[frase.LINHA_ALTERADA] = "LinhaAlterada: ";
            frases[frase.CAMPO_DEVE_CONTER6_NUMEROS] = "Campo deve conter seis números.";
            frases[frase.CLIQUE_EM_LER_DADOS] = "Clique em 'Ler Dados' para obter as informações.";
            frases[frase.NOME_DA_PRESTADORA] = "Nome da Prestadora: ";
            // The "\n" breaks the sentence partway through, so the line break is fixed in the text
            // rather than left to the dialog's own wrapping.
            frases[frase.VERSAO_MODULO_GSM_IMCOMPATIVEL] = "Versão de módulo GSM incompatível. Entre em contato com a\nassistência técnica Callazo para atualização.";
            frases[frase.PRISATRO5100_NAO_REGISTRADA_NA_REDEGSM] = "PRISATRO 5100 não registrada na rede GSM.";
            frases[frase.LENDO_DADOS_AGUARDE] = "Lendo dados, aguarde...";
            frases[frase.PROBLEMA_NA_LEITURA_DOS_DADOS] = "problema na leitura dos dados. Cancelando...";
            frases[frase.ENTRADA] = "entrada: ";
            frases[frase.DADOS_LIDOS_SUCESSO] = "Dados lidos com sucesso!";
            frases[frase.INTEIRO] = "inteiro: ";
            frases[frase.FALHA_AO_LER_DADOS] = "Falha ao ler os dados, tente novamente...";
            frases[frase.PROBLEMA_DURANTE_ATUALIZACAO_DOS_DADOS] = "Problema durante a atualizado dos dados.";
            // The string ends with "Unidade: " so that a unit value can follow it. The underscores
            // are literal characters used as a visual marker.
            frases[frase.GRAVACAO_OK] = "_____ Gravação OK! _____ Unidade: ";
            frases[frase.PROBLEMA_NA_ATUALIZACAO] = "Problema na atualização.";
            frases[frase.PROBLEMA_DURANTE_ATUALIZACAO_FIRMWARE] = "Foi identificado um problema durante a atualização do firmware.\n\nDesligue a PRISATRO 5100 e ligue-a novamente.";
            frases[frase.PROBLEMA_NA_ATUALIZACAO_TENTE_NOVAMENTE] = "Problema na atualização. Tente novamente...";
            frases[frase.PROCESSO_CONCLUIDO] = "Processo concluído.";
            // FIRMWARE_GRAVADA_COM_SUCESSO and GRAVADO_COM_SUCESSO share their first sentence.
            // Only the first adds, after a blank line, the instruction to disconnect and reconnect
            // the device.
            frases[frase.FIRMWARE_GRAVADA_COM_SUCESSO] = "Firmware gravado com sucesso!\n\nDesconecte a PRISATRO e conecte-a novamente.";
            frases[frase.GRAVADO_COM_SUCESSO] = "Firmware gravado com sucesso!";
            frases[frase.FINALIZANDO_OPERACAO_AGUARDE] = "Finalizando a operação, aguarde...";
            frases[frase.ALTERNANDO_PARA_MODO_DRIVE] = "Alternando para o modo drive.";
            frases[frase.ATUALIZACAO_INICIADA] = "Atualização iniciada. Isto pode levar alguns minutos.";
            frases[frase.ATUALIZA_STATUS_COMUM] = "atualiza status comum: ";
            frases[frase.PRISATRO_NAO_CONECTA_NAO_INICIAR_OPERACAO] = "PRISATRO não conectada. Não é possível iniciar a operação.";
            frases[frase.NAO_DISPONIVEL] = "Não disponível.";
            // {0} is .NET composite-format syntax. String.Format throws FormatException when an
            // item index has no matching argument, so a translation should keep exactly one {0}
            // here and in TAMANHO_ARQUIVO_FIRMWARE.
            frases[frase.STRING_DE_VERSAO_ENCONTRADA] = "String de versão encontrada em: {0}.";
            frases[frase.ERRO_TAMANHO_ARQUIVO] = "Erro tamanho arquivo.";
            frases[frase.TAMANHO_ARQUIVO_FIRMWARE] = "Tamanho do arquivo de Firmware:{0}.";
            frases[frase.ERRO_AO_ABRIR_ARQUIVO] = "Erro ao abrir arquivo";
            frases[frase.IGUAIS] = "iguais";
            frases[frase.VERSAO_INFERIOR_PRESENTE_NO_PRODUTO] = "A versão deste arquivo é inferior à presente no produto.";
            frases[frase.VERSAO_OK_SUPERIOR_PRESENTE_NO_PRODUTO] = "versão OK - superior à presente no produto.";
            frases[frase.FIRMWARE_INVALIDO] = "Firmware inválido.";
            frases[frase.FIRMWARE_OK_AGUARDANDO_ATUALIZACAO] = "Firmware ok, aguardando atualização.";
            frases[frase.ABRIR_FIRMWARE] = "Abrir Firmware";
            // This follows the same description|pattern pairing as the other filters, and "*.bin"
            // is the pattern half.
            frases[frase.ARQUIVOS_BINARIOS] = "Arquivos binários (*.bin)|*.bin";
            frases[frase.ENCONTROU_DEVICE_NPX] = "Encontrou device NXP";
            frases[frase.CONFIGURACOES] = "Configurações";
            frases[frase.VOLUME_DE_RECEPCAO] = "Volume de Recepção";
            frases[frase.VOLUME_DE_TRANSMISSAO] = "Volume de Transmissão";
            frases[frase.OPERADORA] = "Operadora:";
            frases[frase.FREQUENCIA] = "Frequência:";
            // The unit is part of the label text only. The same holds for the minutes and seconds
            // captions below, and no value is converted here.
            frases[frase.POTENCIA_DBM] = "Potência (dbm):";
            frases[frase.LER_DADOS] = "Ler dados";
            frases[frase.INTERFACE_CELULAR_PRISATRO5100] = "Interface Celular PRISATRO5100";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_RECEBIDAS_ROAMING] = "Habilitar Bloqueio de Chamadas Recebidas em Roaming";
            frases[frase.CHAMADAS_RECEBIDAS_ROAMING] = "Chamadas Recebidas em Roaming";
            frases[frase.BLOQUEIO_CHAMADAS_ORIGINADAS_ROAMING] = "Habilitar Bloqueio de Chamadas Originadas em Roaming";
            frases[frase.CHAMADAS_ORIGINADAS_ROAMING] = "Chamadas Originadas em Roaming";
            frases[frase.HABILITAR_BLOQUEIO_CHAMADAS_RECEBIDAS] = "Habilitar Bloqueio de Chamadas Recebidas";
            frases[frase.CHAMADAS_RECEBIDAS] = "Chamadas Recebidas";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_DDI] = "Habilitar Bloqueio de Chamadas DDI";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_DDD] = "Habilitar Bloqueio de Chamadas DDD";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_LOCAIS] = "Habilitar Bloqueio de Chamadas Locais";
            frases[frase.CHAMADAS_ORIGINADAS] = "Chamadas Originadas";
            frases[frase.NUMEROS_PARA_CALL_BACK] = "Números para Call Back:";
            frases[frase.POSICAO] = "Posição";
            frases[frase.PREFIXO_NUMERO] = "Prefixo/Número";
            frases[frase.DIGITE_PREFIXO] = "Digite o Prefixo";
            frases[frase.TEMPO_DE_DESLIGAMENTO] = "Tempo de desligamento";
            frases[frase.NUMERO_DE_TENTATIVAS] = "Número de tentativas:";
            frases[frase.TEMPO_DE_ATENDIMENTO] = "Tempo de atendimento:";
            frases[frase.TEMPO_DE_CALL_BACK] = "Tempo de Call Back:";
            frases[frase.HABILITAR_CALL_BACK] = "Habilitar Call Back";
            frases[frase.ENVIAR_CATEGORIA_DO_ASSINANTE] = "Enviar Categoria do Assinante";
            frases[frase.ENVIO_CATEGORIA_DO_ASSINANTE] = "Envio de Categoria do Assinante";
            frases[frase.HABILITAR_CHAMADA_EM_ESPERA] = "Habilitar Chamada em Espera";
            frases[frase.HABILITAR_FIDELIZACAO_DE_OPERADORA] = "Habilitar Fidelização de Operadora";
            frases[frase.NUMERO_OPERADORA_DD] = "Número Operadora (dd):";
            frases[frase.NUMERO] = "Número:";
            frases[frase.HABILITAR_DESVIO_SEMPRE] = "Habilitar Desvio Sempre";
            frases[frase.HABILITAR_DISCAGEM_RAPIDA] = "Habilitar discagem rápida";
            frases[frase.LIMITAR_DURACAO_DE_CHAMADAS_RECEBIDAS] = "Limitar duração das Chamadas Recebidas";
            // TEMPO_MINUTO, TEMPO_DE_RETARDO_SEGUNDOS and TEMPO_SEGUNDOS name their units only in
            // the caption. The numbers shown beside them are not produced in this table.
            frases[frase.TEMPO_MINUTO] = "Tempo (minutos)";
            frases[frase.LIMITAR_DURACAO_CHAMADAS_ORIGINADAS] = "Limitar duração das Chamadas Originadas";
            frases[frase.TEMPO_DE_RETARDO_SEGUNDOS] = "Tempo de Retardo (segundos)";
            frases[frase.HABILITAR_HOTLINE] = "Habilitar Hotline";
            frases[frase.NUMERO_PARA_HOTLINE] = "Número para Hotline:";
            frases[frase.MODO_IDENTIFICACAO_CHAMADAS] = "Modo de Idenficação de Chamadas:";
            frases[frase.OCULTAR_IDENTIFICACAO_CHAMADAS_REALIZADAS] = "Ocultar Identificação de Chamadas Realizadas";
            frases[frase.IDENTIFICADOR_CHAMADAS_REALIZADAS] = "Identificador de Chamadas Realizadas";
            frases[frase.IDENTIFICADOR_CHAMADAS_RECEBIDAS] = "Identificador de Chamadas Recebidas";
            frases[frase.IMPEDANCIA_OHMS] = "Impedância (ohms):";
            frases[frase.HABILITAR_INVERSAO_DE_POLARIDADE] = "Habilitar Inversão de Polaridade";
            frases[frase.TEMPO_SEGUNDOS] = "Tempo (segundos):";
            frases[frase.BLACKLIST] = "Blacklist";
            frases[frase.HABILITAR_BLACK_LIST_CHAMADAS_RECEBIDAS] = "Habilitar Blacklist de Chamadas Recebidas";
            frases[frase.HABILITAR_BLACK_LIST_CHAMADAS_ORIGINADAS] = "Habilitar Blacklist de Chamadas Originadas";
            frases[frase.WHITELIST] = "Whitelist";
            frases[frase.HABILITAR_WHITELIST_LIST_CHAMADAS_RECEBIDAS] = "Habilitar Whitelist de Chamadas Recebidas";
            frases[frase.HABILITAR_WHITELIST_LIST_CHAMADAS_ORIGINADAS] = "Habilitar Whitelist de Chamadas Originadas";
            frases[frase.LOCAL_DO_ARQUIVO] = "Local do Arquivo:";
            frases[frase.ABRIR_ARQUIVO] = "Abrir arquivo";
            frases[frase.CARREGAR_FIRMWARE] = "Carregar firmware";
            // The keys ending in _PONTOS hold the label form of a word with a trailing colon. For
            // example, STATUS holds "Status" and STATUS_PONTOS holds "Status:". Each form is
            // stored and edited separately.
            frases[frase.STATUS_PONTOS] = "Status:";
            frases[frase.VERSAO_ATUAL] = "Versão Atual:";
            frases[frase.VERSAO_DO_ARQUIVO] = "Versão do arquivo:";
            frases[frase.INFORMACOES_DO_FIRMWARE] = "Informações do Firmware";
            frases[frase.ALTERAR_SENHA] = "Alterar Senha";
            frases[frase.CONFIRMACAO_PONTOS] = "Confirmação:";
            frases[frase.NOVA_SENHA] = "Nova senha:";
            frases[frase.SENHA_ATUAL] = "Senha atual:";
            frases[frase.ATUALIZAR_SENHA] = "Atualizar Senha";
            frases[frase.ESTADO_DE_REGISTRO] = "Estado de Registro:";
            // Like the other labels in this block, this ends with a colon and leaves the value to
            // be shown beside it.
            frases[frase.SIM_CARD] = "SIM Card:";
            frases[frase.ATUALIZAR_CAMPOS] = "Atualizar Campos";
            frases[frase.VERSAO_DE_FIRMWARE_PONTOS] = "Versão de Firmware:";
            frases[frase.STATUS_DE_OPERACAO] = "Status de Operação";
            frases[frase.VISUALIZAR_LOG] = "Visualizar Log";
            frases[frase.ENVIAR_MSG] = "Enviar Msg";
            frases[frase.APAGAR] = "Apagar";
            frases[frase.VERIFICACAO_DE_EVENTOS_PARA_SUPORTE] = "Verificação de eventos para suporte técnico";
            frases[frase.SENHA_PONTOS] = "Senha:";
            // INSERIR_SENHA_ACESSO_PRISATRO5100 and ACESSO_RESTRITO are distinct from
            // SENHA_PARA_ACESSO and SENHA_ACESSO_GERAL above, even though they cover the same
            // access prompt.
            frases[frase.INSERIR_SENHA_ACESSO_PRISATRO5100] = "Inserir a senha de acesso à PRISATRO5100";
            frases[frase.ACESSO_RESTRITO] = "Acesso restrito";

            // The blank line above only groups the source. These entries go into the same table
            // with the same overwrite-on-repeat behavior.
            frases[frase.TITLE] = "Title";
            frases[frase.INFO] = "Info";
            frases[frase.CONEXAO_REALIZADA_APOS_ATUALIZACAO_FIRMWARE] = "Conexao realizada após a atualização de firmware";
            frases[frase.LENDO_CONFIGURACOES] = "Lendo configurações";
            frases[frase.AGUARDE_ENQUANTO_DADOS_ESTAO_SENDO_LIDOS] = "Aguarde enquanto os dados estão sendo lidos. \n\nIsto pode levar alguns segundos...";
            // FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE_MAIS_TARDE and
            // FALHA_COMUNICACAO_TENTE_NOVAMENTE are separate keys whose texts differ only in the
            // final sentence. There is also the single-line FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE.
            frases[frase.FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE_MAIS_TARDE] = "Falha de comunicação.\n\nTente novamente mais tarde.";
            frases[frase.ENVIANDO_CONFIGURACOES] = "Enviando configurações";
            frases[frase.AGUARDE_ENQUANTO_DADOS_ESTAO_SENDO_ENVIADOS_P_PRISATRO_5100] = "Aguarde enquanto os dados estão sendo enviados para PRISATRO 5100";
            frases[frase.DADOS_ENVIADOS_COM_SUCESSO] = "Dados enviados com sucesso!";
            frases[frase.FALHA_COMUNICACAO_TENTE_NOVAMENTE] = "Falha de comunicação.\n\nTente novamente...";
            // This is the last assignment. From here on the table is complete, and nothing else in
            // this class changes it.
            frases[frase.SOBRE] = "Sobre";
        }
    }
}
