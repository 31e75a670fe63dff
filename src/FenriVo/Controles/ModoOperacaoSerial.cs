namespace FenriVo.Controles
{
    public class ModoOperacaoSerial
    {
        /// <summary>
        /// What the connection does with the lines it receives. In debug mode every line is also
        /// written to the event log viewer.
        /// </summary>
        public enum EnumModoOperacao
        {
            Normal = 0,
            Potencia,
            debug
        }
    }
}
