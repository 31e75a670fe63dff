/*
 * Declares three enums: the main state values, a set of registration status values and the steps
 * of an initialization sequence.
 */
namespace FenriVo
{
    /// <summary>
    /// Values count up from zero in declaration order, so MAX_ESTADO is 16, one past
    /// PRISATRO_CBFXSRING at 15, and equals the number of real states.
    /// </summary>
    public enum EstadoPRISATRO
    {
        PRISATRO_INIT = 0,
        PRISATRO_INIT_FAIL,
        PRISATRO_NAO_REGISTRADO,
        PRISATRO_IDLE,
        PRISATRO_RING,
        PRISATRO_DISCANDO,
        PRISATRO_CHECK_PROGRAMACAO,
        PRISATRO_PROGRAMACAO,
        PRISATRO_PROGRAMACAO_USB,
        PRISATRO_PROGRAMACAO2,
        PRISATRO_CHAMANDO,
        PRISATRO_EM_LIGACAO,
        PRISATRO_OCUPADO,
        PRISATRO_CBWAIT,
        PRISATRO_CBGSMRING,
        PRISATRO_CBFXSRING,
        MAX_ESTADO
    }

    /// <summary>
    /// Values run from 0 to 5 in declaration order, ending with CregRegisteredRoaming at 5.
    /// </summary>
    public enum StatusCreg
    {
        CregNotRegisteredNotSearching = 0,
        CregRegisteredHomeWork,
        CregNotRegisteredSearching,
        CregRegistrationDenied,
        CregUnknown,
        CregRegisteredRoaming
    }

    /// <summary>
    /// Steps 0 to 6 follow declaration order; INICIALIZACAO_FALHA_GERAL is pinned to 99, apart from
    /// that sequence.
    /// </summary>
    public enum StatusInicializacaoPRISATRO
    {
        INICIALIZA_PWRKEY = 0,
        INICIALIZA_WAITING_RDY,
        INICIALIZA_COMAND,
        INICIALIZA_FINALIADA,
        INICIALIZACAO_AGUARDANDO_REGISTRO,
        INICIALIZACAO_FINALIZADA_SUCESSO,
        INICIALIZACAO_FALHA,
        INICIALIZACAO_FALHA_GERAL = 99
    }
}
