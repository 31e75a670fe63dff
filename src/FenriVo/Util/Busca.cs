/*
 * Searches byte arrays for byte sequences and pulls a label out of text marked with angle
 * brackets. getOffsetSubString scans forward from a start offset, checks the first byte, and only
 * then calls isSubStringPosicao for a full comparison at that offset. It returns the first
 * matching offset, or -1. The two pegaLabelFirmware overloads take the text between the first '<'
 * and the first '>'. On bad input they return the string "Erro ao abrir arquivo" instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Text;


namespace FenriVo.Util
{
    public class Busca
    {
        public static Boolean isSubStringPosicao(Byte[] array, Byte[] substring, Int64 offset)
        {
            Int64 i;
            Int64 j = substring.Length;

            // Refuses a match that would run past the end of the array, which keeps the comparison
            // loop in range.
            if ((offset + j) > array.Length)
            {
                return false;
            }

            for (i = 0; i < j; ++i)
            {
                if (array[offset + i] != substring[i])
                    return false;
            }

            return true;
        }


        public static Int64 getOffsetSubString(Byte[] array, Int64 posicaoInicioBusca, Byte[] substring)
        {
            Byte primeiroByte = 0;
            Int64 tamanhoSub = 0, tamanhoLimite = 0, k;

            tamanhoSub = substring.Length;
            if (array.Length == 0 || tamanhoSub == 0)
            {
                return -1L;
            }
            if (array.Length < tamanhoSub)
                return -1;

            // This is the last offset where a full match can start; for example, an array of 10
            // and a substring of 3 give 7, so k goes up to 7.
            tamanhoLimite = array.Length - tamanhoSub;

            primeiroByte = substring[0];

            for (k = posicaoInicioBusca; k < (tamanhoLimite + 1L); ++k)
            {
                // Comparing the first byte alone is a cheap filter before the full comparison.
                if (array[k] == primeiroByte)
                {
                    if (isSubStringPosicao(array, substring, k))
                        return k;
                }
            }

            return -1;
        }


        /// <summary>
        /// Método que vai procurar label de versão em um array e retorná-la em formato String
        /// </summary>
        /// <param name="bin">Array onde será pesquisado o offset</param>
        /// <param name="offset">offset inicial da busca</param>
        /// <returns>Retorna String contendo versão</returns>
        public static String pegaLabelFirmware(Byte[] bin, Int32 offset)
        {
            // Reads exactly 25 bytes as ASCII, so the whole label must fit in that window;
            // GetString throws if offset plus 25 passes the end of the array.
            String version = System.Text.Encoding.ASCII.GetString(bin, offset, 25);

            if (!version.Contains("<"))
            {
                return "Erro ao abrir arquivo";
            }

            if (!version.Contains(">"))
            {
                return "Erro ao abrir arquivo";
            }

            // For "ab<v1.2>x", the part before the first '>' is "ab<v1.2", and splitting it on '<'
            // gives "v1.2" at index 1.
            String[] splitResult = version.Split('>');
            String[] splitResult2 = splitResult[0].Split('<');

            // A '>' that comes before every '<', as in "a>b<c", leaves one piece and falls into
            // this error.
            if (splitResult2.Length < 2)
            {
                return "Erro ao abrir arquivo";
            }

            version = splitResult2[1].Substring(0, splitResult2[1].Length);

            return version;

        }

        /// <summary>
        /// Same parsing as the byte overload, but applied to the whole string with no 25-character
        /// window.
        /// </summary>
        public static String pegaLabelFirmware(String version)
        {
            if (!version.Contains("<"))
            {
                return "Erro ao abrir arquivo";
            }

            if (!version.Contains(">"))
            {
                return "Erro ao abrir arquivo";
            }

            String[] splitResult = version.Split('>');
            String[] splitResult2 = splitResult[0].Split('<');

            if (splitResult2.Length < 2)
            {
                return "Erro ao abrir arquivo";
            }

            version = splitResult2[1].Substring(0, splitResult2[1].Length);

            return version;

        }

    }
}
