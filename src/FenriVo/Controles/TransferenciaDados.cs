using System;
using System.Collections.Generic;

namespace FenriVo.Controles
{
    /// <summary>
    /// A list of commands for the PRISATRO, sent by the connection one after another. Each packet
    /// keeps the reply lines of its command; when the last packet has its reply the function set
    /// with setExecFuncion is called.
    /// </summary>
    public class TransferenciaDados
    {
        public delegate void ExecFunction();

        private ITCform iTCform;

        private List<Packet> listaPackets = new List<Packet>();

        private int indiceAtual;

        private ExecFunction execFunction;

        public TransferenciaDados(ITCform iTCform)
        {
            this.iTCform = iTCform;
        }

        public void setExecFuncion(ExecFunction execFunction)
        {
            this.execFunction = execFunction;
        }

        /// <summary>
        /// Queues a command whose packet is complete after numeroLinhas reply lines. A null
        /// command is not sent and reads back empty.
        /// </summary>
        public void addPacket(string comando, int numeroLinhas)
        {
            listaPackets.Add(new Packet(comando, numeroLinhas));
        }

        public Packet getPacketByComand(string comando)
        {
            return listaPackets.Find(p => p.comando == comando);
        }

        public Packet getPacketByNum(int num)
        {
            return listaPackets[num];
        }

        /// <summary>
        /// Rewinds the list so that it is sent again from its first packet, with the replies of the
        /// previous reading cleared.
        /// </summary>
        public void resetArrayIndex()
        {
            indiceAtual = 0;
            foreach (Packet packet in listaPackets)
            {
                packet.linhasRecebidas.Clear();
            }
        }

        /// <summary>
        /// The next packet to send, or null when every packet of the list has been sent.
        /// </summary>
        internal Packet proximoPacket()
        {
            if (indiceAtual >= listaPackets.Count)
            {
                return null;
            }
            return listaPackets[indiceAtual++];
        }

        internal void executarFuncao()
        {
            if (execFunction != null)
            {
                execFunction();
            }
        }
    }

    /// <summary>
    /// One command of a TransferenciaDados and the lines received in reply to it.
    /// </summary>
    public class Packet
    {
        public readonly string comando;

        public readonly int numeroLinhas;

        internal readonly List<string> linhasRecebidas = new List<string>();

        public Packet(string comando, int numeroLinhas)
        {
            this.comando = comando;
            this.numeroLinhas = numeroLinhas;
        }

        /// <summary>
        /// The i-th reply line without its line end, or "" when there is none.
        /// </summary>
        public string getReceivedStr(int i)
        {
            if (i < linhasRecebidas.Count)
            {
                return linhasRecebidas[i];
            }
            return "";
        }
    }
}
