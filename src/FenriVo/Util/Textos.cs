/*
 * Maps the chosen Lingua to a Traducoes subclass and serves phrases from its frases table by frase
 * key. It also picks the terms-of-use file name for that language. setIdiomaTextos rebuilds the
 * table, so phrases fetched afterwards come from the new language.
 */
using System;

namespace FenriVo.Util
{
    public class Textos
    {

        private Idioma.Lingua _lingua;
        private Traducoes traducao;

        public Textos(Idioma.Lingua idioma)
        {
            _lingua=idioma;
            traducao = getTraducao();
            Console.WriteLine("Textos serão na lingua: " + _lingua);
        }

        public void setIdiomaTextos(Idioma.Lingua idioma){
            _lingua=idioma;
            // The table is rebuilt along with the language, so later getTexto calls use the new
            // translation.
            traducao = getTraducao();
            Console.WriteLine("Textos serão na lingua: " + _lingua);
        }
      

        public String getCaminhoArquivoLiceca(){
            // The Portuguese file is the default, so TOTAL_LINGUAS or any other value falls back
            // to it.
            String fileName=@"Termos de uso único - português - 06.01.2020.rtf";


            if (_lingua==Idioma.Lingua.PORTUGUES_BR){
                fileName=@"Termos de uso único - português - 06.01.2020.rtf";
            }

            if (_lingua == Idioma.Lingua.ESPANHOL)
            {
                fileName = @"Termos de Uso único - espanhol - atualizado 06.01.2020.rtf";
            }
            return fileName;
            
        }

        public Idioma.Lingua getLingua() {
            return _lingua;
        }

        private Traducoes getTraducao() {

            if (_lingua == Idioma.Lingua.ESPANHOL) return new TextosEspanhol();
            if (_lingua == Idioma.Lingua.PORTUGUES_BR) return new TextosPortuguesBR();
            
            // Any other value, such as TOTAL_LINGUAS, gets the Spanish table, unlike
            // getCaminhoArquivoLiceca, which falls back to Portuguese.
            return new TextosEspanhol();
        }

        public String getTexto(frase texto) {

            String frase = (String) traducao.frases[texto];

            // A key missing from the Hashtable yields null, so a missing or empty phrase returns
            // this error banner instead of throwing.
            if (frase == null || frase == "")
            {
                return "\nErro ao selecionar Texto=============================================================================================================\nErro ao selecionar Texto\n\n\n\n=============================================================================================================\n";
            }

            return frase;
        }
    }
}
