/*
 * Checks Busca's byte search helpers on small ASCII buffers. It covers finding a marker's offset,
 * reading the firmware label between angle brackets, and the -1 or error-text results when nothing
 * fits.
 */
using System.Text;
using FenriVo.Util;
using Xunit;

namespace FenriVo.Tests
{
    public class BuscaTests
    {
        [Fact]
        public void encontraLabelDeFirmwareNoBinario()
        {
            byte[] binario = Encoding.ASCII.GetBytes("\0\0VERSAO<P5100_V2.1>....................\0");
            long offset = Busca.getOffsetSubString(binario, 0, Encoding.ASCII.GetBytes("VERSAO"));
            // The marker starts after the two leading NUL bytes, so its offset is 2, and the label
            // is read from the brackets that follow it.
            Assert.Equal(2, offset);
            Assert.Equal("P5100_V2.1", Busca.pegaLabelFirmware(binario, (int)offset));
        }

        [Fact]
        public void getOffsetSubStringRespeitaLimites()
        {
            byte[] binario = Encoding.ASCII.GetBytes("abcabcXY");
            Assert.Equal(6, Busca.getOffsetSubString(binario, 0, Encoding.ASCII.GetBytes("XY")));
            // Starting at index 1 skips the match at 0 and finds the next abc at 3.
            Assert.Equal(3, Busca.getOffsetSubString(binario, 1, Encoding.ASCII.GetBytes("abc")));
            Assert.Equal(-1, Busca.getOffsetSubString(binario, 0, Encoding.ASCII.GetBytes("XYZ")));
            // A needle longer than the buffer and an empty needle both give -1 rather than a
            // match.
            Assert.Equal(-1, Busca.getOffsetSubString(binario, 0, Encoding.ASCII.GetBytes("abcabcXYZ")));
            Assert.Equal(-1, Busca.getOffsetSubString(binario, 0, new byte[0]));
            // Position 7 leaves room for one byte only, so a two-byte needle there gives false
            // instead of reading past the end.
            Assert.False(Busca.isSubStringPosicao(binario, Encoding.ASCII.GetBytes("XY"), 7));
        }

        [Fact]
        public void pegaLabelFirmwareSemLabelValidoDevolveErro()
        {
            Assert.Equal("V1.0", Busca.pegaLabelFirmware("VERSAO: <V1.0>"));
            // A label needs both brackets, with < before >. Any other shape returns the error text
            // instead of throwing.
            Assert.Equal("Erro ao abrir arquivo", Busca.pegaLabelFirmware("V1.0>"));
            Assert.Equal("Erro ao abrir arquivo", Busca.pegaLabelFirmware("<V1.0"));
            Assert.Equal("Erro ao abrir arquivo", Busca.pegaLabelFirmware("> <"));
        }
    }
}
