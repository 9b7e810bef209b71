// STAND-IN for SQL Server: listens on 127.0.0.1:<porta> (default 1433), one thread per connection, and speaks
// just the TDS 7.4 that Mono's System.Data.SqlClient uses for 001's DAOs: PRELOGIN (no encryption), LOGIN7 (any
// user and password) and RPC calls of the stored procedures below, run against the in-memory tables of
// stubs/WebService/dados.txt. Argument: [porta].
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ralreria.Stubs.WebService;
using static Ralreria.Stubs.WebService.Banco;

namespace Ralreria.Stubs.SqlServer
{
    public static class Program
    {
        // Collation SQL (LCID 0x0409, página de código 1252) anunciada no login e usada nas colunas.
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        private static Banco banco;

        public static void Main(string[] args)
        {
            int porta = args.Length > 0 ? int.Parse(args[0]) : 1433;
            banco = new Banco(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados.txt"));
            var ouvinte = new TcpListener(IPAddress.Loopback, porta);
            ouvinte.Start();
            Console.WriteLine("SQL Server (stand-in) em 127.0.0.1," + porta);
            while (true)
            {
                var cliente = ouvinte.AcceptTcpClient();
                new Thread(() => Atende(cliente)) { IsBackground = true }.Start();
            }
        }

        private static void Atende(TcpClient cliente)
        {
            using (cliente)
            using (var rede = cliente.GetStream())
            {
                byte tipo;
                byte[] pedido;
                // Requests on one connection are answered in order. The RPCs of all connections
                // share a single lock on banco, so only one runs at a time; a real server runs
                // sessions concurrently.
                while ((pedido = LeMensagem(rede, out tipo)) != null)
                {
                    var resposta = new BinaryWriter(new MemoryStream());
                    if (tipo == 0x12) // PRELOGIN: versão 15.0.2000 e criptografia não suportada (0x02)
                        resposta.Write(new byte[] { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF, 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 });
                    else if (tipo == 0x10)
                        Login(resposta);
                    else
                        lock (banco)
                            Rpc(tipo, pedido, resposta);
                    Envia(rede, ((MemoryStream)resposta.BaseStream).ToArray());
                }
            }
        }

        private static byte[] LeMensagem(Stream rede, out byte tipo)
        {
            var mensagem = new MemoryStream();
            var cabecalho = new byte[8];
            tipo = 0;
            do
            {
                if (!Le(rede, cabecalho))
                    return null;
                var corpo = new byte[(cabecalho[2] << 8 | cabecalho[3]) - 8];
                if (!Le(rede, corpo))
                    return null;
                mensagem.Write(corpo, 0, corpo.Length);
            } while ((cabecalho[1] & 1) == 0);
            tipo = cabecalho[0];
            return mensagem.ToArray();
        }

        /// <summary>Lê o buffer inteiro; false quando o cliente fechou ou derrubou a conexão.</summary>
        private static bool Le(Stream rede, byte[] buffer)
        {
            try
            {
                for (int lido = 0, n; lido < buffer.Length; lido += n)
                    if ((n = rede.Read(buffer, lido, buffer.Length - lido)) == 0)
                        return false;
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>Manda a resposta em pacotes tabulares (tipo 4) de até 4096 bytes; o último leva o fim da mensagem.</summary>
        private static void Envia(Stream rede, byte[] resposta)
        {
            byte numero = 1;
            // Packets are always cut at 4096 bytes whatever packet size the client asked for in
            // LOGIN7, whereas a real server uses the negotiated size.
            for (int inicio = 0; ; inicio += 4088)
            {
                int tamanho = Math.Min(4088, resposta.Length - inicio);
                bool ultimo = inicio + tamanho == resposta.Length;
                rede.Write(new byte[] { 4, (byte)(ultimo ? 1 : 0), (byte)((tamanho + 8) >> 8), (byte)(tamanho + 8), 0, 0, numero++, 0 }, 0, 8);
                rede.Write(resposta, inicio, tamanho);
                if (ultimo)
                    return;
            }
        }

        private static void Token(BinaryWriter w, byte token, Action<BinaryWriter> corpo)
        {
            var conteudo = new BinaryWriter(new MemoryStream());
            corpo(conteudo);
            w.Write(token);
            w.Write((ushort)conteudo.BaseStream.Length);
            w.Write(((MemoryStream)conteudo.BaseStream).ToArray());
        }

        private static void Texto(BinaryWriter w, string texto, bool curto = true)
        {
            if (curto) w.Write((byte)texto.Length); else w.Write((ushort)texto.Length);
            w.Write(Encoding.Unicode.GetBytes(texto));
        }

        private static void Fim(BinaryWriter w, byte token, ushort status)
        {
            w.Write(token);
            w.Write(status);
            w.Write((ushort)0);
            w.Write(0L);
        }

        private static void Login(BinaryWriter w)
        {
            // The ENVCHANGE carries only the collation, whereas a real server also reports the
            // database, language and packet size. The LOGINACK holds a fixed version.
            Token(w, 0xE3, t => { t.Write((byte)7); t.Write((byte)5); t.Write(Collation); t.Write((byte)0); });
            Token(w, 0xAD, t =>
            {
                t.Write((byte)1);
                t.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                Texto(t, "SqlServer stand-in");
                t.Write(new byte[] { 15, 0, 0, 0 });
            });
            Fim(w, 0xFD, 0);
        }

        private static void Rpc(byte tipo, byte[] pedido, BinaryWriter w)
        {
            try
            {
                if (tipo != 3)
                    throw new Exception("Só chamadas de procedure (RPC) são atendidas.");
                var r = new BinaryReader(new MemoryStream(pedido));
                r.BaseStream.Position = r.ReadInt32();
                string nome = Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadUInt16()));
                r.ReadUInt16();
                var parametros = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                while (r.BaseStream.Position < r.BaseStream.Length)
                {
                    string parametro = Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadByte()));
                    r.ReadByte();
                    parametros[parametro] = LeValor(r);
                }
                Console.WriteLine(nome + " " + string.Join(", ", parametros.Select(p => p.Key + "=" + (p.Value ?? "NULL"))));
                var tabela = Executa(nome, parametros);
                if (tabela != null)
                    Escreve(w, tabela);
                // The return status is always 0, whereas a real server sends the procedure's
                // RETURN value.
                w.Write((byte)0x79);
                w.Write(0);
                Fim(w, 0xFE, 0);
            }
            catch (Exception ex)
            {
                Console.WriteLine("  erro: " + ex.Message);
                Token(w, 0xAA, t =>
                {
                    // Every failure, including an unknown procedure, is reported as error 50000
                    // with severity 16. A real server uses its own numbers, such as 2812 for a
                    // procedure it cannot find.
                    t.Write(50000);
                    t.Write((byte)1);
                    t.Write((byte)16);
                    Texto(t, ex.Message, false);
                    Texto(t, "127.0.0.1");
                    Texto(t, "");
                    t.Write(0);
                });
                Fim(w, 0xFE, 2);
            }
        }

        /// <summary>Valor de um parâmetro: INTN de 4 bytes (0x26, Int) ou BIGVARCHR (0xA7), os tipos que os DAOs mandam.</summary>
        private static object LeValor(BinaryReader r)
        {
            byte tipo = r.ReadByte();
            if (tipo == 0x26 && r.ReadByte() == 4)
                return r.ReadByte() == 0 ? null : (object)r.ReadInt32();
            if (tipo == 0xA7)
            {
                r.ReadUInt16();
                r.ReadBytes(5);
                int tamanho = r.ReadUInt16();
                return tamanho == 0xFFFF ? null : Ansi.GetString(r.ReadBytes(tamanho));
            }
            throw new Exception("Tipo de parâmetro não suportado: 0x" + tipo.ToString("X2"));
        }

        /// <summary>Resultado como COLMETADATA e um ROW por linha, todas as colunas NVARCHAR.</summary>
        private static void Escreve(BinaryWriter w, DataTable tabela)
        {
            w.Write((byte)0x81);
            w.Write((ushort)tabela.Columns.Count);
            foreach (DataColumn coluna in tabela.Columns)
            {
                w.Write(0);
                w.Write((ushort)1);
                w.Write((byte)0xE7);
                w.Write((ushort)8000);
                w.Write(Collation);
                Texto(w, coluna.ColumnName);
            }
            foreach (DataRow linha in tabela.Rows)
            {
                w.Write((byte)0xD1);
                foreach (var valor in linha.ItemArray)
                {
                    // DBNull.ToString() gives an empty string, so NULL column values reach the
                    // client as empty strings. A real server sends them as SQL NULL, with length
                    // 0xFFFF.
                    var bytes = Encoding.Unicode.GetBytes(valor.ToString());
                    w.Write((ushort)bytes.Length);
                    w.Write(bytes);
                }
            }
        }

        private static DataTable Executa(string nome, Dictionary<string, object> p)
        {
            switch (nome)
            {
                case "SP_C_Login":
                    if (banco.Linhas("Usuario", r => Igual("Login", p["@Login"])(r) && Igual("Senha", p["@Senha"])(r)).Length == 0)
                        throw new Exception("Login ou senha inválidos.");
                    return null;
                case "SP_C_UsuarioBiometria":
                    return Biometrias(Igual("ValorBiometria", p["@valorBiometrico"]));
                case "Ralreria.SP_S_UsuarioBiometria":
                    return Biometrias(r => true);
                case "SP_C_UnidadeNegocio":
                    return Unidade(p["@id"]);
                case "SP_C_UsuarioXUnidadeNegocio":
                    return Unidade(banco.Linhas("Usuario", Igual("IdUsuario", p["@idUsuario"])).Select(u => u["IdUnidadeNegocio"]).FirstOrDefault());
                case "SP_I_UnidadeNegocio_X_MacAdress":
                    foreach (var unidade in banco.Linhas("UnidadeNegocio", Igual("IdUnidadeNegocio", p["@IdUnidadeNegocio"])))
                    {
                        unidade["MacAdress"] = p["@MacAdress"];
                        unidade["Email"] = p["@Email"];
                    }
                    return null;
                default:
                    throw new Exception("Procedure não encontrada: " + nome);
            }
        }

        private static DataTable Biometrias(Func<DataRow, bool> filtro)
        {
            var tabela = new DataTable("UsuarioBiometria");
            foreach (var coluna in new[] { "Id", "IdUnidadeNegocio", "ValorBiometrico", "Nome" })
                tabela.Columns.Add(coluna, typeof(string));
            foreach (var b in banco.Linhas("Biometria", filtro))
                foreach (var u in banco.Linhas("Usuario", Igual("IdUsuario", b["IdUsuario"])))
                    tabela.Rows.Add(u["IdUsuario"], u["IdUnidadeNegocio"], b["ValorBiometria"], u["Nome"]);
            return tabela;
        }

        private static DataTable Unidade(object id)
        {
            var tabela = banco.Consulta("UnidadeNegocio", Igual("IdUnidadeNegocio", id), "IdUnidadeNegocio", "RazaoSocial", "NomeFantasia", "CNPJ", "Tel1", "DDDTel1");
            tabela.Columns["IdUnidadeNegocio"].ColumnName = "Id";
            tabela.Columns["DDDTel1"].ColumnName = "DDDTel";
            return tabela;
        }
    }
}
