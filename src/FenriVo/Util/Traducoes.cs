/*
 * Holds the phrase table that Textos reads by frase key and casts to String.
 */
using System.Collections;

namespace FenriVo.Util
{
    public class Traducoes
    {
        public Hashtable frases;
    }
}
