using System;
using System.IO;

namespace FenriVo.Util
{
    public class Idioma
    {
        //enum com as linguas validas na ferramenta
        public enum Lingua
        {
            PORTUGUES_BR=0,
            ESPANHOL,
            /// <summary>
            /// This is not a language. Its value, 2, equals the number of languages above it.
            /// </summary>
            TOTAL_LINGUAS
        };



        //lingua escolhida pelo construtor; enquanto nenhuma for escolhida, vale o arquivo.
        private static Lingua? linguaUtilizada;
        /// <summary>
        /// Returned when the file is missing or unreadable, or when it has no recognised LANGUAGE
        /// line.
        /// </summary>
        private static Lingua idiomaPadrao = Lingua.PORTUGUES_BR;

        public Idioma() {

        }

        /// <summary>
        /// This writes the shared static field, so it is not tied to this instance.
        /// </summary>
        public Idioma(Lingua lingua) {
             linguaUtilizada = lingua;
             Console.WriteLine("Definido a lingua: "+linguaUtilizada);
        }

        //método que verifica qual é a lingua a ser utilizada na ferramenta.
        private static Lingua buscaIdiomaArquivo(String file){
            // If reading throws, lines stays null and the check below returns the default.
            String[] lines= null;
            String chave="";
            String lingua = "";
            try{
                //Verifica se o arquivo com as informações é válido.
                if (File.Exists(file))
                {
                    lines = File.ReadAllLines(file);
                }
                else
                {
                    return idiomaPadrao;
                }
            }
            catch(FileNotFoundException e)
            {
                Console.WriteLine("Erro: "+e);
            }
            catch (Exception e)
            {
                Console.WriteLine("Erro: " + e);
            } 
          
            //verifica se realmente há alguma coisa dentro da variável lines.
            if(lines==null){
                return idiomaPadrao;

            }


            //lê todos as informações existentes no arquivo de idioma.
            foreach (String line in lines)
            {
                //Verifica se é uma string válida
                if (line!=null && !line.Equals("") && line.Contains("="))
                {

                    //Pega a chave.
                    String[] splitTextos = line.Split('=');
                    // Key and value are upper-cased and trimmed, so "language = es" matches. Only
                    // the text between the first and second '=' is the value, so "LANGUAGE=ES=X"
                    // gives "ES".
                    chave = splitTextos[0].ToUpper().Trim();
                    lingua = splitTextos[1].ToUpper().Trim();

                    //verifica se esta definida a linguagem em português.
                    if (chave.Equals("LANGUAGE") && lingua.Equals("PTB"))
                    {
                        // The first recognised LANGUAGE line wins, and later lines are not read.
                        return Lingua.PORTUGUES_BR;
                    }
                    if (chave.Equals("LANGUAGE") && lingua.Equals("ES"))
                    {
                        return Lingua.ESPANHOL;
                    }
                }
            }

            return idiomaPadrao;

        }

        //Retorna qual deve ser o idioma utilizado na ferramenta.
        public static Lingua getLinguaUtilizada(){
            // This relative path resolves against the process's current directory, which may
            // differ from the executable's folder.
            return linguaUtilizada ?? buscaIdiomaArquivo("language.properties");
        }



    }
}
