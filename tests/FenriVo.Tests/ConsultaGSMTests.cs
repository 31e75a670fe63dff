/*
 * Calls the reply parsers directly on reply strings, with no device. The shared ConsultaGSM checks
 * come first, then one test per module class for band, operator and SIM state. Each parser takes
 * the ITCform built once per test class instance, and xUnit creates a new instance for every test.
 * The expected strings pin the exact output, trailing spaces and case included.
 */
using FenriVo;
using FenriVo.GSM;
using Xunit;

namespace FenriVo.Tests
{
    /// <summary>
    /// The reply parsers of the four GSM modules: a case for each branch.
    /// </summary>
    public class ConsultaGSMTests
    {
        /// <summary>
        /// Built on the test runner's thread, outside Tela.executar, and never shown.
        /// </summary>
        private ITCform iTCform = Tela.novoITCform();

        [Fact]
        public void potenciaRegistroEInicializacaoComunsATodosOsModulos()
        {
            ConsultaGSM consulta = new ConsultaGSM(iTCform);
            // Converts the first number of a +CSQ reply to the displayed text. 99 yields 00, and a
            // bare number with no prefix is also accepted.
            Assert.Equal("-83", consulta.converterPotencia("+CSQ: 15,99"));
            Assert.Equal("00", consulta.converterPotencia("+CSQ: 99,99"));
            Assert.Equal("-66", consulta.converterPotencia("150"));

            // Registration holds for status 1 and 5 only. Another digit, a non-digit or an error
            // reply gives false.
            Assert.True(consulta.verificarRegistroOperadora("+CREG: 0,1"));
            Assert.True(consulta.verificarRegistroOperadora("+CREG: 0,5"));
            Assert.False(consulta.verificarRegistroOperadora("+CREG: 0,2"));
            Assert.False(consulta.verificarRegistroOperadora("+CREG: 0,x"));
            Assert.False(consulta.verificarRegistroOperadora("ERROR"));

            // 4 passes and 3 fails, which fixes the threshold between them. Any reply without the
            // INICIALIZACAO prefix gives false.
            Assert.True(consulta.ITCinicializada("INICIALIZACAO: 4"));
            Assert.False(consulta.ITCinicializada("INICIALIZACAO: 3"));
            Assert.False(consulta.ITCinicializada("senha invalida"));
            Assert.False(consulta.ITCinicializada("ERROR"));
        }

        [Fact]
        public void quectel2G()
        {
            Quectel2G quectel = new Quectel2G(iTCform);
            Assert.Equal("900 MHz", quectel.converterFrequencia("+QGBAND: \"BAND_E900\""));
            Assert.Equal("Desconhecido", quectel.converterFrequencia("+QGBAND: \"BAND_X\""));
            // A reply without a quoted band gives -, while an unknown quoted band gives
            // Desconhecido.
            Assert.Equal("-", quectel.converterFrequencia("+QGBAND: 3"));

            // One known operator is mapped to a fixed uppercase label with a trailing space. An
            // unmapped one comes back as the raw field, quotes included.
            Assert.Equal("TIM ", quectel.converterOperadora("+COPS: 0,0,\"tim brasil\""));
            Assert.Equal("\"VIVO\"", quectel.converterOperadora("+COPS: 0,0,\"VIVO\""));

            Assert.True(quectel.estadoConexaoSIMcard("+CPIN: READY"));
            Assert.False(quectel.estadoConexaoSIMcard("+CPIN: NOT READY"));
        }

        [Fact]
        public void quectelUC20()
        {
            ConsultaUC20 uc20 = new ConsultaUC20(iTCform);
            // This parser reads a numeric band code: 16 is mapped, 3 gives an empty string, and an
            // error reply gives -.
            Assert.Equal("3G - 2100 MHz", uc20.converterFrequencia("+QGBAND: 16"));
            Assert.Equal("", uc20.converterFrequencia("+QGBAND: 3"));
            Assert.Equal("-", uc20.converterFrequencia("ERROR"));

            // The operator is the third field, uppercased. A reply with too few fields gives -.
            Assert.Equal("CLARO BR", uc20.converterOperadora("+COPS: 0,0,\"Claro BR\",2"));
            Assert.Equal("-", uc20.converterOperadora("+COPS: 0"));

            // Only the second number decides SIM presence; the first may be 0 or 1.
            Assert.True(uc20.estadoConexaoSIMcard("+QSIMSTAT: 1,1"));
            Assert.True(uc20.estadoConexaoSIMcard("+QSIMSTAT: 0,1"));
            Assert.False(uc20.estadoConexaoSIMcard("+QSIMSTAT: 1,0"));
        }

        [Fact]
        public void quectelUC200()
        {
            ConsultaUC200 uc200 = new ConsultaUC200(iTCform);
            // Only the WCDMA band field is mapped. An LTE band gives empty text, and a reply
            // without fields gives -.
            Assert.Equal("3G - 850 MHz", uc200.converterFrequencia("+QNWINFO: \"WCDMA\",\"72405\",\"WCDMA 850\",4360"));
            Assert.Equal("", uc200.converterFrequencia("+QNWINFO: \"FDD LTE\",\"72405\",\"LTE BAND 3\",1650"));
            Assert.Equal("-", uc200.converterFrequencia("+QNWINFO: No Service"));

            Assert.Equal("VIVO", uc200.converterOperadora("+COPS: 0,0,\"Vivo\",2"));

            Assert.True(uc200.estadoConexaoSIMcard("+QSIMSTAT: 1,1"));
            Assert.True(uc200.estadoConexaoSIMcard("+QSIMSTAT: 0,1"));
            Assert.False(uc200.estadoConexaoSIMcard("+QSIMSTAT: 0,0"));
        }

        [Fact]
        public void telitGL865()
        {
            Telit_GL865QUAD telit = new Telit_GL865QUAD(iTCform);
            // One full reply line serves both band and operator. The band comes out as text, and
            // the operator as the uppercased first word of its name plus a space.
            const string rfsts = "#RFSTS: \"724 05\",512,-75,1234,FF,0,19,21,2,5B1C,724051234567890,\"Claro BR\",3,3";
            Assert.Equal("1800 Mhz", telit.converterFrequencia(rfsts));
            // A short reply with an unmapped value gives Desconhecido, and an error reply gives -.
            Assert.Equal("Desconhecido", telit.converterFrequencia("#RFSTS: \"724 05\",7"));
            Assert.Equal("-", telit.converterFrequencia("ERROR"));

            Assert.Equal("CLARO ", telit.converterOperadora(rfsts));
            // A reply without the quoted operator field gives -.
            Assert.Equal("-", telit.converterOperadora("#RFSTS: 1,2"));

            // Both the two-number and one-number forms are accepted, and the last number decides.
            // A reply with another prefix gives false.
            Assert.True(telit.estadoConexaoSIMcard("#QSS: 0,1"));
            Assert.False(telit.estadoConexaoSIMcard("#QSS: 0,0"));
            Assert.True(telit.estadoConexaoSIMcard("#QSS: 1"));
            Assert.False(telit.estadoConexaoSIMcard("#QSS: 0"));
            Assert.False(telit.estadoConexaoSIMcard("+CPIN: READY"));
        }
    }
}
