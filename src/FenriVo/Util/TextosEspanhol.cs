/*
 * Builds the Spanish text table. The constructor creates a new Hashtable, stores it in the
 * inherited frases field, and fills it with one string per frase key. Each string is a label, menu
 * entry, message or log text, so code that reads frases by key gets the Spanish wording. Assigning
 * through the Hashtable indexer replaces any earlier value instead of throwing, so when a key is
 * set twice only the later assignment counts. Some values carry format items, line breaks, edge
 * spaces or file-dialog patterns that the code showing them relies on, and those parts must
 * survive any change to the wording.
 */
using System;
using System.Collections;

namespace FenriVo.Util
{
    /// <summary>
    /// Textos do software em espanhol.
    /// </summary>
    public class TextosEspanhol : Traducoes
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        public TextosEspanhol()
        {
            // Inicializa hashtable.
            this.frases = new Hashtable();

            // Preenche a hashtable.
            frases[frase.SIM] = "Sí";
            // The space after the colon is part of the value. Anything joined after this string
            // starts right after it, so without the space the selected language name would run
            // into the colon.
            frases[frase.LINGUA_SELECIONADA] = "Idioma seleccionado: ";
            frases[frase.CANCELAR] = "Cancelar";
            frases[frase.OK] = "Ok";
            frases[frase.CONFIGURACOES] = "Configuraciones";
            frases[frase.VOLUME_DE_RECEPCAO] = "Volumen de Recepción";
            frases[frase.VOLUME_DE_TRANSMISSAO] = "Volumen de Transmisión";
            // Keys are the frase members exactly as declared, so spellings such as BOQUEIO must be
            // used as they stand. A key spelled differently is a different member or does not
            // compile; it does not fill the intended entry.
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_RECEBIDAS_ROAMING] = "Habilitar Bloqueo de Llamadas Entrantes en Roaming";
            frases[frase.CHAMADAS_RECEBIDAS_ROAMING] = "Llamadas Entrantes en Roaming";
            frases[frase.BLOQUEIO_CHAMADAS_ORIGINADAS_ROAMING] = "Habilitar Bloqueo de Llamadas Salientes en Roaming";
            frases[frase.CHAMADAS_ORIGINADAS_ROAMING] = "Llamadas Salientes en Roaming";
            frases[frase.HABILITAR_BLOQUEIO_CHAMADAS_RECEBIDAS] = "Habilitar Bloqueo de Llamadas Entrantes";
            frases[frase.CHAMADAS_RECEBIDAS] = "Llamadas Entrantes";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_DDI] = "Habilitar Bloqueo de Llamadas DDI";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_DDD] = "Habilitar Bloqueo de Llamadas DDD";
            frases[frase.HABILITAR_BOQUEIO_DE_CHAMADAS_LOCAIS] = "Habilitar Bloqueo de Llamadas Locales";
            frases[frase.CHAMADAS_ORIGINADAS] = "Llamadas Salientes";
            // These three labels end in a colon and no space. The value they describe has to be
            // placed by the screen layout or by whatever joins text to them.
            frases[frase.OPERADORA] = "Operadora:";
            frases[frase.FREQUENCIA] = "Frecuencia:";
            frases[frase.POTENCIA_DBM] = "Potencia (dBm):";
            frases[frase.LER_DADOS] = "Leer datos";
            frases[frase.INTERFACE_CELULAR_PRISATRO5100] = "Interfaz Celular PRISATRO 5100";
            frases[frase.NUMEROS_PARA_CALL_BACK] = "Números para Call Back:";
            // POSICAO, PREFIXO_NUMERO and DIGITE_PREFIXO are assigned again further down. The
            // later assignment replaces these, so DIGITE_PREFIXO ends up as "Digite el Prefijo"
            // with a capital P, and editing only these three entries changes nothing that is read
            // later.
            frases[frase.POSICAO] = "Posición";
            frases[frase.PREFIXO_NUMERO] = "Prefijo/Número";
            frases[frase.DIGITE_PREFIXO] = "Digite el prefijo";
            frases[frase.TEMPO_DE_DESLIGAMENTO] = "Tiempo de terminación:";
            // NUMERO_DE_TENTATIVAS is assigned again later with the same text. A change made only
            // here is overwritten by that later assignment.
            frases[frase.NUMERO_DE_TENTATIVAS] = "Número de Intentos:";
            frases[frase.TEMPO_DE_ATENDIMENTO] = "Tiempo de respuesta:";
            frases[frase.TEMPO_DE_CALL_BACK] = "Tiempo de Call Back:";
            frases[frase.HABILITAR_CALL_BACK] = "Habilitar Call Back";
            frases[frase.LINHA_ALTERADA] = "LinhaAlterada: ";
            frases[frase.ENVIAR_CATEGORIA_DO_ASSINANTE] = "Enviar Categoría del Suscriptor";
            frases[frase.ENVIO_CATEGORIA_DO_ASSINANTE] = "Envío de Categoría del Suscriptor";
            frases[frase.HABILITAR_CHAMADA_EM_ESPERA] = "Habilitar Llamada en Espera";
            frases[frase.CHAMADA_EM_ESPERA] = "Llamada en Espera";
            frases[frase.HABILITAR_FIDELIZACAO_DE_OPERADORA] = "Habilitar Fidelización de Operadora";
            frases[frase.NUMERO_OPERADORA_DD] = "Número Operadora (dd):";
            frases[frase.NUMERO] = "Número:";
            frases[frase.HABILITAR_DESVIO_SEMPRE] = "Habilitar Desvío Siempre";
            frases[frase.HABILITAR_DISCAGEM_RAPIDA] = "Habilitar discado rápido";
            frases[frase.DISCAGEM_RAPIDA] = "Discado Rápido";
            frases[frase.LIMITAR_DURACAO_DE_CHAMADAS_RECEBIDAS] = "Limitar duración de las Llamadas Entrantes";
            frases[frase.TEMPO_MINUTO] = "Tiempo (minutos):";
            frases[frase.LIMITAR_DURACAO_CHAMADAS_ORIGINADAS] = "Limitar duración de las llamadas salientes";
            frases[frase.NUMERO_DE_TENTATIVAS] = "Número de Intentos:";
            frases[frase.TEMPO_DE_RETARDO_SEGUNDOS] = "Tiempo de Retardo (segundos):";
            frases[frase.HABILITAR_HOTLINE] = "Habilitar Hotline";
            frases[frase.NUMERO_PARA_HOTLINE] = "Número para Hotline:";
            // Unlike the {0} entries, this value uses a %d token. String.Format does not treat %d
            // as a placeholder, so it stays in the text unless the caller replaces it. LISTA is
            // also assigned again later, and that later value is the one kept.
            frases[frase.LISTA] = "Lista: %d";
            frases[frase.FIRMWARE_OK_AGUARDANDO_ATUALIZACAO] = "Firmware ok, aguardando actualización.";
            frases[frase.FIRMWARE_INVALIDO] = "Firmware inválido.";
            // The same sentence is stored again under VERSAO_SUPERIOR_PRESENTE. They are separate
            // keys, so editing one leaves the other as it is.
            frases[frase.VERSAO_OK_SUPERIOR_PRESENTE_NO_PRODUTO] = "versión OK - superior a la presente en el producto.";
            frases[frase.ATENCAO] = "Atención";
            frases[frase.VERSAO_INFERIOR_PRESENTE_NO_PRODUTO] = "La versión de este archivo es inferior a la presente en el producto.";
            frases[frase.IGUAIS] = "iguales";
            frases[frase.ERRO_AO_ABRIR_ARQUIVO] = "Error al abrir archivo";
            // {0} is a composite format item. When this value is passed to String.Format with the
            // file size as the only argument, the size replaces {0}. Dropping the braces loses the
            // size, and changing the index to {1} with only one argument makes String.Format throw
            // FormatException.
            frases[frase.TAMANHO_ARQUIVO_FIRMWARE] = "Tamaño del archivo de firmware:{0}.";
            frases[frase.ERRO_TAMANHO_ARQUIVO] = "Error en el tamaño del archivo";
            frases[frase.NAO_DISPONIVEL] = "No disponible.";
            frases[frase.PRISATRO_NAO_CONECTA_NAO_INICIAR_OPERACAO] = "PRISATRO no conectada. No es posible iniciar la operación.";
            // The trailing space separates this prefix from the status text appended to it.
            // Removing it joins the two words.
            frases[frase.ATUALIZA_STATUS_COMUM] = "actualiza status común: ";
            frases[frase.ATUALIZACAO_INICIADA] = "Actualización iniciada. Esto puede llevar algunos minutos.";
            frases[frase.ALTERNANDO_PARA_MODO_DRIVE] = "Alternando para el modo drive.";
            frases[frase.FINALIZANDO_OPERACAO_AGUARDE] = "Finalizando la operación, espere...";
            frases[frase.GRAVADO_COM_SUCESSO] = "Firmware grabado con éxito!";
            frases[frase.PROCESSO_CONCLUIDO] = "Proceso concluido.";
            // The two \n escapes leave an empty line between the success sentence and the
            // reconnect instruction when the text is shown. A single \n would put them on
            // consecutive lines with no gap.
            frases[frase.FIRMWARE_GRAVADA_COM_SUCESSO] = "¡Firmware grabado con éxito!\n\nDesconecte la PRISATRO y conéctela nuevamente.";
            frases[frase.ENCONTROU_DEVICE_NPX] = "Encontró dispositivo NXP";
            frases[frase.PROBLEMA_DURANTE_ATUALIZACAO_DOS_DADOS] = "Problema durante la actualización de los datos.";
            frases[frase.GRAVACAO_OK] = "_____ Gravação OK! _____ Unidade: ";
            frases[frase.PROBLEMA_NA_ATUALIZACAO_TENTE_NOVAMENTE] = "Problema en la actualización. Intente nuevamente...";
            frases[frase.PROBLEMA_NA_ATUALIZACAO] = "Problema en actualización.";
            // As in the entry above, \n\n splits the problem report from the instruction that
            // follows. Keep the escapes if the sentences are reworded.
            frases[frase.PROBLEMA_DURANTE_ATUALIZACAO_FIRMWARE] = "Fue identificado un problema durante la actualización del firmware.\n\nApague la PRISATRO 5100 y encienda nuevamente.";
            frases[frase.MODO_IDENTIFICACAO_CHAMADAS] = "Modo de Identificación de Llamadas:";
            frases[frase.OCULTAR_IDENTIFICACAO_CHAMADAS_REALIZADAS] = "Ocultar Identificación de Llamadas Realizadas";
            frases[frase.IDENTIFICADOR_CHAMADAS_RECEBIDAS] = "Identificador de Llamadas Entrantes";
            frases[frase.IDENTIFICADOR_CHAMADAS_REALIZADAS] = "Identificador de Llamadas Realizadas";
            frases[frase.IMPEDANCIA_DE_LINHA] = "Impedancia de Línea";
            frases[frase.IMPEDANCIA_OHMS] = "Impedancia (ohms):";
            frases[frase.HABILITAR_INVERSAO_DE_POLARIDADE] = "Habilitar Inversión de Polaridad";
            frases[frase.INVERSAO_DE_POLARIDADE] = "Inversión de Polaridad";
            frases[frase.TEMPO_SEGUNDOS] = "Tiempo (segundos):";
            frases[frase.TEMPO_DE_DISCAGEM] = "Tiempo de Discado";
            frases[frase.POSICAO] = "Posición";
            frases[frase.PREFIXO_NUMERO] = "Prefijo/Número";
            frases[frase.DIGITE_PREFIXO] = "Digite el Prefijo";
            frases[frase.HABILITAR_BLACK_LIST_CHAMADAS_ORIGINADAS] = "Habilitar Lista Negra de Llamadas Salientes";
            frases[frase.BLACKLIST] = "Lista Negra";
            frases[frase.HABILITAR_BLACK_LIST_CHAMADAS_RECEBIDAS] = "Habilitar Lista Negra de Llamadas Entrantes";
            frases[frase.WHITELIST] = "Lista Blanca";
            frases[frase.HABILITAR_WHITELIST_LIST_CHAMADAS_RECEBIDAS] = "Habilitar Lista Blanca de Llamadas Entrantes";
            frases[frase.HABILITAR_WHITELIST_LIST_CHAMADAS_ORIGINADAS] = "Habilitar Lista Blanca de Llamadas Salientes";
            frases[frase.SALVAR_CONFIGURACOES] = "Salvar Configuraciones";
            // This uses the FileDialog.Filter syntax "description|pattern". The part before the
            // bar is shown to the user and the part after it filters files. Translating the
            // "*.prisatro" half would stop the dialog from listing configuration files.
            frases[frase.ARQUIVOS_DE_CONFIGURACAO_PRISATRO] = "Archivos de las configuraciones PRISATRO (*.prisatro)|*.prisatro";
            frases[frase.ARQUIVO_INVALIDO] = "Archivo inválido";
            // The \n after the heading puts the explanation on its own line. The next entry uses
            // the same layout, so the two error messages look alike when shown.
            frases[frase.ERRO_ESTE_ARQUIVO_MODIFICADO_INAPROPRIADAMENTE] = "¡Error!\nEste archivo fue modificado inapropiadamente y no puede ser reutilizado.";
            frases[frase.ARQUIVO_NAO_RECONHECIDO] = "¡Error!\nArchivo no reconocido.";
            frases[frase.ELEMENTO] = "Elemento: >>> ";
            frases[frase.ELEMENTO_REMOVIDO] = "elemento eliminado: ";
            // This message, CAMPO_DEVE_CONTER6_NUMEROS and A_SENHA_DEVE_CONTER_6_DIGITOS each
            // describe a six-digit rule under different keys. Changing the required length in the
            // wording means updating all three.
            frases[frase.O_CAMPO_DEVE_CONTER_SEIS_DIGITOS] = "Este campo debe contener seis dígitos.";
            frases[frase.CAMPOS_PREEENCHIDOS_INCORRETAMENTE] = "Campos llenados incorrectamente.";
            frases[frase.ATUALIZANDO_SENHA_AGUARDE] = "Actualizando contraseña, espere...";
            frases[frase.SENHA_ALTERADA_COM_SUCESSO] = "¡Contraseña cambiada con éxito!";
            frases[frase.SENHA_INCORRETA_TENTE_NOVAMENTE] = "Contraseña incorrecta, intente nuevamente.";
            frases[frase.CAMPOS_NOVASENHA_CONFIRMACAO_DIFERENTES] = "Campos 'Nueva contraseña' y 'Confirmación' diferentes.";
            // ESTADO ends in ": " so a state word can follow it. The state words below, CONECTADO
            // to NAO_REGISTRADO, are fully upper case.
            frases[frase.ESTADO] = "ESTADO: ";
            frases[frase.TRATAMENTO_DE_EXCECAO] = "Tratamiento de la excepción:";
            frases[frase.DESCONHECIDO] = "Desconocido";
            frases[frase.CONECTADO] = "CONECTADO";
            frases[frase.DESCONECTADO] = "DESCONECTADO";
            frases[frase.REGISTRADO] = "REGISTRADO";
            frases[frase.NAO_REGISTRADO] = "NO REGISTRADO";
            frases[frase.ACAO_NAO_PERMITIDA] = "Acción no permitida en el estado de llamando.";
            frases[frase.ACESSO_RESTRITO] = "Acceso restringido";
            frases[frase.INSERIR_SENHA_ACESSO_PRISATRO5100] = "Ingrese la contraseña general";
            frases[frase.MENU] = "Menu";
            frases[frase.ARQUIVO] = "Archivo";
            frases[frase.ABRIR_CONFIGURACOES] = "Abrir Configuraciones";
            frases[frase.SALVAR_LOG] = "Salvar Log";
            frases[frase.FUNCIONALIDADES] = "Funcionalidades";
            frases[frase.CONFIGURACOES_PRISATRO] = "Configuraciones PRISATRO";
            frases[frase.LOG_DO_SISTEMA] = "Log Del Sistema";
            frases[frase.ATUALIZAR_FIRMWARE] = "Actualizar Firmware";
            frases[frase.ANALISADOR_DE_FREQUENCIAS] = "Analizador de Frecuencias";
            frases[frase.CONEXAO_PRISATRO] = "Conexión PRISATRO";
            // This label and the connection menu label just above it are quoted together as a menu
            // path inside the backup hint set under RECOMENDA_SE_EFETUAR_COPIA_SEGURANCA. If
            // either label changes here and the hint does not, the hint points at a menu entry
            // that no longer has that name.
            frases[frase.LER_CONFIGURACOES] = "Leer Configuraciones";
            // The key name contains a Ç. C# accepts Unicode letters in identifiers, so it must be
            // typed exactly as declared, or the line refers to a member that does not exist.
            frases[frase.ENVIAR_CONFIGURAÇOES] = "Enviar Configuraciones";
            frases[frase.RESET_DE_FABRICA] = "Reset de Fábrica";
            frases[frase.PONTO_PONTO] = "...";
            frases[frase.ENVIO_CATEGORIA_ASSINANTE] = "Envío Categoría de Suscriptor";
            frases[frase.SENHA_GERAL] = "Contraseña General";
            frases[frase.AJUSTE_DE_AUDIO] = "Ajustes de Audio";
            frases[frase.HOTLINE] = "Hotline";
            frases[frase.CALL_BACK] = "Call Back";
            frases[frase.DURACAO_DE_CHAMADAS] = "Duración de las Llamadas";
            frases[frase.IDENTIFICACAO_DE_CHAMADAS] = "Identificación de Llamadas";
            frases[frase.DESVIO_DE_CHAMADAS] = "Desvío de Llamadas";
            frases[frase.FIDELIZACAO_OPERADORA_CSP] = "Fidelización de Operadora (CSP)";
            frases[frase.WHITELIST_BLACKLIST] = "Lista Blanca / Lista Negra";
            frases[frase.BLOQUEIO_DE_CHAMADAS] = "Bloqueo de Llamadas";
            frases[frase.STATUS_DO_SISTEMA] = "Status Del Sistema";
            frases[frase.ATUALIZACAO_DE_FIRMWARE] = "Actualización de Firmware";
            frases[frase.PRISATRO_5100_TOOLS] = "PRISATRO 5100 Tools";
            frases[frase.DIGITE_SOMENTE_NUMEROS] = "Ingrese solamente números.";
            frases[frase.A_SENHA_DEVE_CONTER_6_DIGITOS] = "La contraseña debe contener seis dígitos.";
            frases[frase.SENHA_INCORRETA] = "Contraseña incorrecta";
            frases[frase.FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE] = "¡Falla de comunicación! Intente nuevamente...";
            frases[frase.VERIFICACAO_DE_EVENTOS_PARA_SUPORTE] = "Verificación de eventos para soporte técnico";
            frases[frase.APAGAR] = "Borrar";
            frases[frase.ENVIAR_MSG] = "Enviar mensaje";
            frases[frase.CAMPO_DEVE_CONTER6_NUMEROS] = "Campo debe contener seis números.";
            // The \n puts the version label on a new line after the start marker. The trailing
            // space keeps the version text appended to it apart from the colon.
            frases[frase.LOG_INICIADO_VERSAO_PRISATRO5100] = "Log iniciado\nVersión PRISATRO5100: ";
            frases[frase.PARAR_DEBUG] = "Parar Debug";
            frases[frase.INICIAR_DEBUG] = "Iniciar Debug";
            // The leading \n starts the marker on a fresh line even if the log text before it did
            // not end with a line break. The trailing \n\n leaves an empty line before anything
            // written after it.
            frases[frase.LOG_INTERROMPIDO] = "\nLog interrumpido...\n\n";
            // This is the same description|pattern filter form as the configuration file entry
            // above. Only the text before the bar may be translated; "*.log" must stay as written,
            // or the dialog stops listing log files.
            frases[frase.ARQUIVO_TEXTOLOG] = "Archivos Texto (*.log)|*.log";
            frases[frase.ATUALIZAR_CAMPOS] = "Actualizar Campos";
            frases[frase.VERSAO_DE_FIRMWARE_PONTOS] = "Versión de Firmware:";
            frases[frase.STATUS_DE_OPERACAO] = "Status de Operación";
            frases[frase.ALTERAR_SENHA] = "Actualizar Contraseña";
            frases[frase.CONFIRMACAO_PONTOS] = "Confirmación:";
            frases[frase.NOVA_SENHA] = "Nueva contraseña:";
            frases[frase.SENHA_ATUAL] = "Contraseña actual:";
            frases[frase.ATUALIZAR_SENHA] = "Actualizar Contraseña";
            frases[frase.LOCAL_DO_ARQUIVO] = "Ubicación del archivo:";
            frases[frase.ABRIR_ARQUIVO] = "Abrir Archivo";
            frases[frase.CARREGAR_FIRMWARE] = "Cargar Firmware";
            frases[frase.VERSAO_ATUAL] = "Versión Actual:";
            frases[frase.VERSAO_DO_ARQUIVO] = "Versión del Archivo:";
            frases[frase.INFORMACOES_DO_FIRMWARE] = "Informaciones del Firmware";
            // {0} is a composite format item for String.Format and must stay in the text when it
            // is reworded. With one argument, only index 0 is valid.
            frases[frase.STRING_DE_VERSAO_ENCONTRADA] = "String de versão encontrada em: {0}.";
            // LISTA was already set earlier with identical text. This assignment replaces that
            // one, so this is the value that is read later.
            frases[frase.LISTA] = "Lista: %d";
            // This entry ends with a space and the next one starts with one. If a version is
            // joined between them, for example this value + "2.1" + the next value, the result
            // reads "Versión de firmware 2.1 incompatible..." with the number separated from the
            // words on both sides.
            frases[frase.VERSAO_DE_FIRMWARE] = "Versión de firmware ";
            // The \n\n sets the minimum-version sentence apart from the request. The closing ": "
            // leaves room for a version number appended after it.
            frases[frase.INCOMPATIVEL_EFETUE_ATUALIZACAO] = " incompatible. Por favor, efectúe la actualización del firmware de PRISATRO 5100.\n\nVersión mínima compatible: ";
            // The text inside the parentheses quotes two menu labels with ">" between them. Its
            // wording has to follow CONEXAO_PRISATRO and LER_CONFIGURACOES for the path to match
            // what the menu shows.
            frases[frase.RECOMENDA_SE_EFETUAR_COPIA_SEGURANCA] = "Se recomienda efectuar una copia de seguridad de las configuraciones en:\n\n( Conexión PRISATRO > Leer Configuraciones )";
            frases[frase.VERSAO_SUPERIOR_PRESENTE] = "versión OK - superior a la presente en el producto.";
            frases[frase.VERSAO_FIRMWARE_COMPATIVEL] = "Versión de firmware compatible con este programador.";
            frases[frase.ERRO_EJECAO_DRIVE] = "Erro ocorrido na ejeção do drive.";
            frases[frase.CONFIRMACAO] = "Confirmación";
            frases[frase.SAIR_DA_APLICACAO] = "¿Usted está seguro que desea salir de la aplicación?";
            frases[frase.STATUS] = "Status";
            frases[frase.INFORMACOES_BASICAS_FUNCIONAMENTO] = "Son presentadas las informaciones básicas del funcionamiento de PRISATRO 5100.";
            frases[frase.BLOQUEAR_LIGACOES_ORIG_RECEB_ROAMING] = "Esta función es utilizada para bloquear llamadas salientes, entrantes o en roaming.";
            frases[frase.BLOQUEIO_LIBERACAO_LIGACOES] = "Permite hacer el bloqueo o liberación de llamadas salientes o entrantes de determinados números.";
            frases[frase.NECESSITA_SENHA_ACESSO] = "Necesita contraseña";
            frases[frase.OCUPADO] = "Ocupado";
            frases[frase.FIDELIZACAO_DE_OPERADORA] = "Fidelización de Operadora";
            frases[frase.FIDELIZACAO_SELECIONA_PRESTADORA] = "La fidelización selecciona una proveedora de servicio para llamadas de larga distancia. Después de originar una llamada, PRISATRO analizará el número discado, y en caso de la llamada saliente o de call back sea para un número DDD, será sustituido el código de la operadora previamente programado.";
            frases[frase.TEMPO_ENCAMINHAR_CHAMADA] = "Esta funcionalidad define cuanto tiempo la PRISATRO 5100 debe esperar antes de encaminar la llamada después de la finalización del discado por el usuario.";
            // This help text names the * and # keys as part of the described behaviour. Rewording
            // it should keep those two symbols, since they cannot be translated.
            frases[frase.ATENDER_SEGUNDA_CHAMADA] = "Esta función posibilita, durante una llamada en progreso, contestar una segunda llamada, manteniendo la llamada original en espera. Presione * para alternar entre las llamadas disponibles, o # para terminar las llamadas en espera.";
            frases[frase.CATEGORIA_ASSINANTE] = "Categoría de Suscriptor";
            frases[frase.HABILITA_ENVIO_CATEGORIA] = "Esta funcionalidad habilita el envío de la categoría del suscriptor en el primer digito de la identificación de la llamada.";
            frases[frase.DESVIO_TODAS_CHAMADAS] = "Esta función permite programar un número para desvío de todas las llamadas direccionadas a la PRISATRO 5100. Verifique si esta funcionalidad está disponible en su proveedor de telefonía celular.";
            frases[frase.OCULTAR_ID_CHAMADAS] = "Ocultar ID de las llamadas salientes";
            frases[frase.OCULTAR_NUM_TELEFONICO] = "Esta función permite ocultar el número telefónico de su tarjeta SIM en llamadas salientes. Consulte si esta funcionalidad está disponible en su proveedora de telefonía celular.";
            frases[frase.INVERTERA_A_POLARIDADE] = "En una llamada saliente, cuando esta función estuviera programada y la llamada sea contestada, la interfaz celular invertirá la polaridad de la alimentación en la puerta analógica.";
            frases[frase.TEMPO_MAXIMO_CHAMADAS] = "Esta facilidad define el tiempo máximo de duración de las llamadas entrantes y salientes por la interfaz celular.";
            frases[frase.FINALIZAR_RETORNAR_LIGACAO] = "Esta facilidad permite configurar la interfaz celular para finalizar y retornar una llamada saliente de un número contenido en la lista Call Back. Es posible programar hasta 100 números en la lista para esta finalidad.";
            frases[frase.CADASTRAR_DISCAGEM_IMEDIATA] = "A través de esta facilidad es posible programar un número para discado inmediato o temporizado al realizar la ocupación de la puerta FXS.";
            frases[frase.SUBSTITUI_SENHA_CONFIGURACAO] = "Sustituir la contraseña de configuración existente en el producto. Es necesario insertar la contraseña actualmente programada para que sea posible efectuar la operación.";
            frases[frase.DISQUE_IMEDIATAMENTE] = "Para hacer uso de esta facilidad, después de digitar el último número deseado presione la tecla #, de esta forma PRISATRO 5100 discará inmediatamente los números digitados.";
            frases[frase.ALTERACAO_IMPEDANCIA_LINHA] = "Esta función permite al usuario modificar la impedancia de línea del puerto phone.";
            frases[frase.AJUSTAR_NIVEIS_AUDIO] = "A través de esta facilidad, es posible ajustar los niveles del audio de la transmisión y recepción.";
            frases[frase.PROCESSO_VERIFICACAO_SISTEMA] = "Proceso de verificación de eventos relevantes del sistema.";
            frases[frase.ATUALIZAR_SOFTWARE_SISTEMA] = "Actualizar Software del Sistema";
            // The quoted names 'Abrir archivo' and 'Actualizar Firmware' refer to labels stored
            // under ABRIR_ARQUIVO and ATUALIZAR_FIRMWARE. Renaming those labels without changing
            // this text leaves instructions that refer to buttons by old names.
            frases[frase.DOWLOAD_FIRMWARE_SITE] = "Efectúe la descarga del firmware desde el sitio www.callazo.example. Entre en 'Abrir archivo', seleccione el archivo de firmware y después hacer clic en 'Actualizar Firmware'. ATENCIÓN: Durante la actualización no desconecte la PRISATRO. Espere hasta la finalización de la operación.";
            // CLIQUE_EM_LER_DADOS holds identical text under another key, and both quote 'Leer
            // Datos', the label stored under LER_DADOS. Each key keeps its own copy, so a wording
            // change must be made in both places.
            frases[frase.FREQUENCIA_OPERACAO] = "Identifique la actual frecuencia de operación de la PRISATRO 5100. Haga clic en 'Leer Datos' para obtener las informaciones.";
            frases[frase.ATENCAO_01] = "¡Atención!";
            // The confirmation prompts here and under CONFIGURACOES_EXISTENTES_SUBSTITUIDAS,
            // CONFIGURACAO_PRODUTOS_SUBSTITUIDAS and CONFIG_RETORNADAS_PADRAOFABRICA use the same
            // layout: a statement, an empty line from \n\n, then the question.
            frases[frase.CONFIG_SERAO_SUBSTITUIDAS] = "Las configuraciones actuales serán sustituidas. \n\n¿Desea continuar?";
            frases[frase.SENHA] = "Contraseña";
            frases[frase.INSIRA_SENHA_GERAL] = "Ingrese la contraseña general:";
            frases[frase.INSERCAO_SENHA_CANCELADA] = "Ingreso de contraseña cancelada";
            frases[frase.MODO_DRIVE_INSERIDA] = "PRISATRO modo drive (insertada): ";
            frases[frase.MODO_DRIVE_REMOVIDA] = "PRISATRO modo drive (removida): ";
            frases[frase.NAOCONECTA_MODO_DRIVE] = "PRISATRO no conectada en modo drive";
            frases[frase.VERIFICANDO_CONEXAO_SERIAL] = "Verificando la conexión serial (puerta identificada)";
            frases[frase.VERIFICANDO_CONEXAO_SERIAL_NAOINDENTIFICADA] = "Verificando la conexión serial (puerta no identificada)";
            // This entry and the next quote a method name with its parentheses as part of the
            // text. Translating that part would stop the text from matching the method name it
            // quotes.
            frases[frase.CONEXAO_SERIAL_ITCCONCETADA] = "verificarConexaoSerial() - Prisatro conectada";
            frases[frase.CONEXAO_SERIAL_ITCREMOVIDA] = "verificarConexaoSerial() - Prisatro removida";
            frases[frase.SERIAL_INATIVA] = "El estado de la interface serial ha cambiado: inactiva.";
            frases[frase.SERIAL_ATIVA] = "El estado de la interface serial ha cambiado: activa.";
            frases[frase.SENHA_PARA_ACESSO] = "Contraseña para acceso";
            frases[frase.SENHA_ACESSO_GERAL] = "Es necesario digitar la contraseña de acceso general para ejecutar esta operación.";
            frases[frase.CONECTE_PRISATRO_5100] = "Conecte la PRISATRO 5100";
            frases[frase.PRISATRO_5100_DESCONECTADA] = "PRISATRO 5100 desconectada.\n\nEs necesario conectar la PRISATRO en la puerta USB para ejecutar esta operación.";
            frases[frase.CONFIGURACOES_EXISTENTES_SUBSTITUIDAS] = "Las configuraciones existentes en esta aplicación serán sustituidas.\n\n¿Desea continuar?";
            // Here a single \n puts the question on the very next line, with no empty line
            // between, unlike the other confirmation prompts.
            frases[frase.LERCONFIG_ANTES] = "Es necesario leer las configuraciones antes de enviarlas para PRISATRO 5100.\n¿Desea efectuar la lectura de los datos ahora?";
            frases[frase.CONFIGURACAO_PRODUTOS_SUBSTITUIDAS] = "Las configuraciones existentes en el producto serán sustituidas.\n\n¿Desea continuar?";
            frases[frase.CONFIG_RETORNADAS_PADRAOFABRICA] = "Las configuraciones existentes serán retornadas al estándar de fábrica.\n\n¿Desea continuar?";
            frases[frase.LENDO_CONFIGURACOES] = "Leyendo Configuraciones";
            frases[frase.AGUARDE_ENQUANTO_DADOS_ESTAO_SENDO_LIDOS] = "Espere mientras los datos son liedos. \n\nEsto puede levar algunos segundos...";
            frases[frase.DADOS_LIDOS_SUCESSO] = "¡Datos leídos con éxito!";
            // This key and FALHA_COMUNICACAO_TENTE_NOVAMENTE hold nearly the same text and differ
            // only in the trailing "...". Keep them as separate keys even if the wording is later
            // made identical.
            frases[frase.FALHA_DE_COMUNICACAO_TENTE_NOVAMENTE_MAIS_TARDE] = "Falla de comunicación.\n\nIntente nuevamente.";
            frases[frase.ENVIANDO_CONFIGURACOES] = "Enviando configuraciones";
            frases[frase.AGUARDE_ENQUANTO_DADOS_ESTAO_SENDO_ENVIADOS_P_PRISATRO_5100] = "Espere mientras los datos son enviados para PRISATRO 5100. \n\nEsto puede levar algunos segundos...";
            frases[frase.DADOS_ENVIADOS_COM_SUCESSO] = "¡Datos enviados con éxito!";
            frases[frase.FALHA_COMUNICACAO_TENTE_NOVAMENTE] = "Falla de comunicación.\n\nIntente nuevamente...";
            frases[frase.INVALIDA] = "invalida";
            frases[frase.VERIFICADOR_DE_EVENTOS] = "Verificador de Eventos";
            // The value quotes a source file name and a method signature as plain text. Nothing
            // here links it to that code, so renaming the method does not update this string.
            frases[frase.VOID_PROCESSAR_ESTADO] = "FormControlePrincipal.cs -> void processarEstado()";
            frases[frase.SISTEMA_OPERACIONAL] = "\nSistema Operacional: ";
            frases[frase.CLIQUE_EM_LER_DADOS] = "Identifique la actual frecuencia de operación de la PRISATRO 5100. Haga clic en 'Leer Datos' para obtener las informaciones.";
            frases[frase.NOME_DA_PRESTADORA] = "Nombre da acreedor:";
            frases[frase.VERSAO_MODULO_GSM_IMCOMPATIVEL] = "Versão de módulo GSM incompatível. Entre em contato com a\nassistência técnica Callazo para atualização.";
            frases[frase.LENDO_DADOS_AGUARDE] = "Lendo dados, aguarde...";
            frases[frase.PROBLEMA_NA_LEITURA_DOS_DADOS] = "problema na leitura dos dados. Cancelando...";
            frases[frase.ENTRADA] = "entrada: ";
            frases[frase.INTEIRO] = "inteiro: ";
            frases[frase.FALHA_AO_LER_DADOS] = "Falha ao ler os dados, tente novamente...";
            frases[frase.ABRIR_FIRMWARE] = "Abrir Firmware";
            // Same description|pattern filter form as the log and configuration entries. "*.bin"
            // after the bar is what the open dialog matches against, so only the description
            // before the bar can change.
            frases[frase.ARQUIVOS_BINARIOS] = "Arquivos binários (*.bin)|*.bin";
            frases[frase.STATUS_PONTOS] = "Status:";
            frases[frase.ESTADO_DE_REGISTRO] = "Estado de Registro:";
            frases[frase.SIM_CARD] = "SIM Card:";
            frases[frase.VISUALIZAR_LOG] = "Visualizar Log";
            frases[frase.SENHA_PONTOS] = "Senha:";
            frases[frase.TITLE] = "Title";
            frases[frase.INFO] = "Info";
            frases[frase.CONEXAO_REALIZADA_APOS_ATUALIZACAO_FIRMWARE] = "Conexao realizada após a atualização de firmware";
            // This is the last key set in the constructor. A frase member never assigned here has
            // no entry in the table, and reading a missing key through the Hashtable indexer
            // returns null instead of throwing, so callers get null for any text left out of this
            // list.
            frases[frase.SOBRE] = "Sobre";
        }
    }
}
