using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml.Serialization;
using FenriVo.Controles;
using FenriVo.Util;
using Encoding = System.Text.Encoding;

namespace FenriVo.Forms.Configuracoes
{
    class ConfigFile
    {
        static RSACryptoServiceProvider rsaKey;
        ITCform iTCform;
        Textos texto;
        public ConfigFile(ITCform _iTCform)
        {
            this.iTCform = _iTCform;
            // A named key container keeps the same key pair across runs, so files saved earlier
            // still verify later. The field is static, so each new instance reopens that same
            // container.
            rsaKey = new RSACryptoServiceProvider(new CspParameters() { KeyContainerName="XML_DSIG_RSA_KEY_PRISATRO4100"});
            texto = iTCform.texto;
        }

        public void saveConfig(BaseDados db)
        {
            SaveFileDialog chooseFileSave = new SaveFileDialog();
            chooseFileSave.FileName = "Config_PRISATRO_5100.prisatro";
            chooseFileSave.Title = texto.getTexto(frase.SALVAR_CONFIGURACOES);
            chooseFileSave.Filter = texto.getTexto(frase.ARQUIVOS_DE_CONFIGURACAO_PRISATRO);
            if (chooseFileSave.ShowDialog() == DialogResult.OK)
            {
                string xml = SerializeObjectToXML(db);
                XmlDocument xmlDoc = new XmlDocument();
                // Whitespace from the indented output is part of what gets signed, so it must be
                // kept here and on load, or the digest will not match.
                xmlDoc.PreserveWhitespace = true;
                // The UTF8Encoding writer emits a byte order mark, which GetString keeps as the
                // first character, and LoadXml rejects text that starts with it, so that single
                // character is cut off here.
                xml = xml.Remove(0, 1);
                xmlDoc.LoadXml(xml);
                SignXml(xmlDoc, rsaKey);
                xmlDoc.Save(chooseFileSave.FileName);
            }
            return;
        }

        public void verifyXmlDoc(XmlDocument xmlDoc)
        {
            //Load the default RSA key.
            bool result = VerifyXml(xmlDoc,rsaKey);
            if (result)
                System.Console.WriteLine("\n\nArquivoXML ok!!!!\n\n");
            else
                System.Console.WriteLine("\n\nArquivoXML NOK!!!!\n\n");

        }

        public BaseDados openXmlFile()
        {
            BaseDados db = new BaseDados();
            OpenFileDialog chooseFile = new OpenFileDialog();
            chooseFile.Title = texto.getTexto(frase.ABRIR_CONFIGURACOES);
            chooseFile.Filter = texto.getTexto(frase.ARQUIVOS_DE_CONFIGURACAO_PRISATRO);
            if (chooseFile.ShowDialog() == DialogResult.OK)
            {
                try {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external entities and DTDs in the chosen file are never
                    // fetched while loading.
                    xmlDoc.XmlResolver = null;
                    // Must match the save side; dropping whitespace on load changes the canonical
                    // form and fails verification of an untouched file.
                    xmlDoc.PreserveWhitespace = true;
                    xmlDoc.Load(chooseFile.FileName);
                    bool result = VerifyXml(xmlDoc, rsaKey);
                    // A false result means the content no longer matches its signature, so nothing
                    // is deserialized.
                    if (result == false) {
                        iTCform.newMessageInfo(texto.getTexto(frase.ARQUIVO_INVALIDO), texto.getTexto(frase.ERRO_ESTE_ARQUIVO_MODIFICADO_INAPROPRIADAMENTE), 8);
                        return null;
                    }
                    // Deserialization reads the file again from disk as text, apart from the
                    // document that was just verified.
                    string xml = File.ReadAllText(chooseFile.FileName);
                    db = (BaseDados)DeserializeXMLToObject(xml, db.GetType());
                    return db;
                }
                catch (FileNotFoundException e) {
                    Console.Write(e.StackTrace);
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    iTCform.newMessageInfo(texto.getTexto(frase.ARQUIVO_INVALIDO), texto.getTexto(frase.ARQUIVO_NAO_RECONHECIDO), 8);
                    Console.Write(ex.StackTrace); 
                }
                catch (System.Xml.XmlException ex)
                {
                    iTCform.newMessageInfo(texto.getTexto(frase.ARQUIVO_INVALIDO), texto.getTexto(frase.ARQUIVO_NAO_RECONHECIDO), 8);
                    Console.Write(ex.StackTrace);
                }
            }
            // Null is returned on cancel, on a failed check and on a caught error, so callers must
            // handle it.
            return null;
        }



        public static string SerializeObjectToXML(object item)
        {
            try
            {
                Type objectType = item.GetType();
                // item == variavel do objeto que será salvo
                XmlSerializer objSerializer = new XmlSerializer(objectType);
                // Creates a stream whose backing store is memory.
                MemoryStream memoryStream = new MemoryStream();
                //Cria um stream de escrita XML e define qual é o outro stream (canal de output) que ele está vinculado (nesse caso aponta pro MemoryStream)
                //XML gerado estará em UTF-8 que é o formato default de XML 
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
                {
                    xmlTextWriter.Formatting = Formatting.Indented;
                    objSerializer.Serialize(xmlTextWriter, item);
                    // The writer's base stream is the same MemoryStream created above, so its
                    // bytes hold the whole serialized document.
                    memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
                    // ToArray returns every written byte, starting with the byte order mark.
                    string xml = new UTF8Encoding().GetString(memoryStream.ToArray());
                    memoryStream.Dispose();
                    return xml;
                }
            }
            catch (Exception)
            {
                // Any failure during serialization gives null instead of an exception.
                return null;
            }
        }

        public static object DeserializeXMLToObject(string xmlText, Type objectType)
        {

            // testes de sanidade
            if (String.IsNullOrEmpty(xmlText)) return null;

            XmlSerializer xmlSerializer = new XmlSerializer(objectType);

            using (MemoryStream memoryStream = new MemoryStream(new UTF8Encoding().GetBytes(xmlText)))
            {
                // vai ler pela string e retornar em forma de stream no arquivo, é chamado object por default.
                return xmlSerializer.Deserialize(memoryStream);
            }
        }

        //Read the information from the XML file.
        public void readXmlDoc(String fileName)
        {
            // Will open the reader with the information from the xml file specified
            using (XmlTextReader reader = new XmlTextReader(fileName))
            {
                // External resources are not resolved while reading this file.
                reader.XmlResolver = null;
                // A file read through here is loaded without whitespace preservation, so any signature
                // it carries is not kept byte for byte.
                XmlDocument xmlDoc = new XmlDocument();
                // will load reader values in the xml file
                xmlDoc.Load(reader);
            }
        }

        /*
         * xmlDoc is the variable that stores the value of the file.xml 
         * Then adding the new node an element into the specified document. 
         */
        private static void addNode(String fileName, XmlDocument xmlDoc)
        {
            XmlElement node = xmlDoc.CreateElement("book");
            //sets(criar)os atributos(("name")) desse (the book) elemento (xmldoc/xml)            
            node.SetAttribute("name", "DotNet Made Easy");
            //child node possue 2 valores.
            XmlElement authorNode = xmlDoc.CreateElement("author");
            authorNode.InnerText = "microsoft";
            node.AppendChild(authorNode);

            XmlElement priceNode = xmlDoc.CreateElement("price");
            priceNode.InnerText = "50";
            node.AppendChild(priceNode);

            xmlDoc.DocumentElement.AppendChild(node);

            xmlDoc.Save(fileName);
        }

        public void createXmlFile()
        {
            XmlDocument xmlDoc = new XmlDocument();

            //Create the XML Declaration, and append it to XML document.
            XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            xmlDoc.AppendChild(node);

            //criando o "pai" do xml.
            node = xmlDoc.CreateElement("", "Configuracoes", "");
        }

        // Delete a node from the XML file.
        private static void deleteNode(String fileName, XmlDocument xmlDoc)
        {
            // The document element is the root.
            XmlElement root = xmlDoc.DocumentElement;
            // Get the node to delete which is the node with its name attributes value set to 'asp'.
            XmlNode deleteNode = root.SelectSingleNode("book[@name='asp']");

            // Delete the desired node and save the xml back.
            root.RemoveChild(deleteNode);
            xmlDoc.Save(fileName);
        }

        public static void SignXml(XmlDocument xmlDoc, RSA Key)
        {
            // Check arguments.
            if (xmlDoc == null)
                throw new ArgumentException("xmlDoc");
            if (Key == null)
                throw new ArgumentException("Key");

            // Create a SignedXml object.
            SignedXml signedXml = new SignedXml(xmlDoc);

            // Add the key to the SignedXml document.
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new RSAKeyValue(Key));
            signedXml.KeyInfo = keyInfo;

            // assinando.
            // Add a signing key.  Eh o valor da chave em si.
            signedXml.SigningKey = rsaKey;

            // Create a reference to be signed.
            Reference reference = new Reference();
            // An empty URI references the whole document, so every setting in the file is covered
            // by the signature.
            reference.Uri = "";

            // Add an enveloped transformation to the reference.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
            // The enveloped transform leaves the Signature element out of the digest, which lets
            // it be appended inside the signed root afterwards.
            reference.AddTransform(env);

            // Add the reference to the SignedXml object.
            signedXml.AddReference(reference);

            // Compute the signature.
            signedXml.ComputeSignature();
            // assinando.
            // Get the XML representation of the signature and save it to an XmlElement object.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            // Append the element to the XML document.
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));
        }

        // assinando.

        public static bool VerifyXml(XmlDocument Doc, RSA Key)
        {
            // Check arguments.
            if (Doc == null)
                throw new ArgumentException("Doc");
            if (Key == null)
                throw new ArgumentException("Key");

            // Create a new SignedXml object and pass it
            // the XML document class.
            SignedXml signedXml = new SignedXml(Doc);

            // Find the "Signature" node and create a new
            // XmlNodeList object.
            XmlNodeList nodeList = Doc.GetElementsByTagName("Signature");

            // Throw an exception if no signature was found.
            if (nodeList.Count <= 0)
            {
                throw new CryptographicException("Verification failed: No Signature was found in the document.");
            }

            // This example only supports one signature for
            // the entire XML document.  Throw an exception 
            // if more than one signature was found.
            if (nodeList.Count >= 2)
            {
                throw new CryptographicException("Verification failed: More that one signature was found for the document.");
            }

            // Load the first <signature> node.  
            signedXml.LoadXml((XmlElement)nodeList[0]);

            // Check the signature and return the result.
            return signedXml.CheckSignature(Key);
        }

        private void RemoveSignature()
        {
            var xdoc = XDocument.Load("c:\\livre\\teste_signed.prisatro");
            foreach (var el in xdoc.Document.Descendants("Signature"))
            {
                Console.WriteLine(texto.getTexto(frase.ELEMENTO) + el.ToString());
                if (el.ToString().Contains("Signature"))
                {
                    Console.WriteLine(texto.getTexto(frase.ELEMENTO_REMOVIDO) + el.ToString());
                    el.Remove();
                    break;
                }
            }
            xdoc.Save("c:\\livre\\teste_notsigned.prisatro");
        }
    }
}
