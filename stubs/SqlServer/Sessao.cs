// Substituto do Microsoft SQL Server: uma conexão TDS (PRELOGIN sem criptografia, LOGIN7,
// SQLBatch, RPC sp_executesql, ATTENTION), com os resultados do SQLite em tokens TDS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace Turismo.Stubs.SqlServer
{
    class Sessao
    {
        const byte TipoResposta = 4;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly TcpClient cliente;
        readonly Stream rede;
        readonly string arquivo, usuarioAceito, senhaAceita;
        int tamanhoPacote = 4096;
        Banco banco;

        public Sessao(TcpClient cliente, string arquivo, string usuario, string senha)
        {
            this.cliente = cliente;
            rede = cliente.GetStream();
            this.arquivo = arquivo;
            usuarioAceito = usuario;
            senhaAceita = senha;
        }

        public void Atender()
        {
            try
            {
                byte tipo;
                byte[] dados;
                while (Ler(out tipo, out dados))
                {
                    switch (tipo)
                    {
                        case 0x12: Enviar(PreLogin()); break;
                        case 0x10: if (!Login(dados)) { return; } break;
                        case 0x01: Lote(dados); break;
                        case 0x03: Rpc(dados); break;
                        case 0x06: Enviar(w => Done(w, 0xFD, 0x20, 0, 0)); break;
                        // Other request types, such as the transaction manager requests SqlClient
                        // sends for BeginTransaction, get error 50000 here instead of being
                        // carried out as SQL Server does.
                        default: Enviar(w => { Erro(w, 50000, "Pedido TDS não suportado: " + tipo); Done(w, 0xFD, 0x02, 0, 0); }); break;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                banco?.Dispose();
                cliente.Close();
            }
        }

        // Lê uma mensagem inteira (um ou mais pacotes até o fim de mensagem).
        bool Ler(out byte tipo, out byte[] dados)
        {
            MemoryStream ms = new MemoryStream();
            byte[] cab = new byte[8];
            tipo = 0;
            while (true)
            {
                if (!LerTudo(cab, 8))
                {
                    dados = null;
                    return false;
                }
                tipo = cab[0];
                int tamanho = (cab[2] << 8) | cab[3];
                byte[] corpo = new byte[tamanho - 8];
                if (!LerTudo(corpo, corpo.Length))
                {
                    dados = null;
                    return false;
                }
                ms.Write(corpo, 0, corpo.Length);
                if ((cab[1] & 0x01) != 0)
                {
                    dados = ms.ToArray();
                    return true;
                }
            }
        }

        bool LerTudo(byte[] buf, int n)
        {
            int lidos = 0;
            while (lidos < n)
            {
                int r = rede.Read(buf, lidos, n - lidos);
                if (r <= 0)
                {
                    return false;
                }
                lidos += r;
            }
            return true;
        }

        void Enviar(Action<BinaryWriter> escrever)
        {
            MemoryStream ms = new MemoryStream();
            escrever(new BinaryWriter(ms));
            Enviar(ms.ToArray());
        }

        void Enviar(byte[] dados)
        {
            int max = tamanhoPacote - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, dados.Length - pos);
                byte[] pacote = new byte[n + 8];
                pacote[0] = TipoResposta;
                pacote[1] = (byte)(pos + n >= dados.Length ? 1 : 0);
                pacote[2] = (byte)((n + 8) >> 8);
                pacote[3] = (byte)(n + 8);
                pacote[6] = id++;
                Array.Copy(dados, pos, pacote, 8, n);
                rede.Write(pacote, 0, pacote.Length);
                pos += n;
            } while (pos < dados.Length);
            rede.Flush();
        }

        /// <summary>
        /// Always answers that encryption is not supported, so a client whose connection string
        /// requires encryption cannot connect; SQL Server can negotiate TLS.
        /// </summary>
        static byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (2 = não suportada), INSTOPT, MARS, terminador
            byte[] valores = { 12, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 };
            int[] tamanhos = { 6, 1, 1, 1 };
            byte[] opcoes = { 0, 1, 2, 4 };
            MemoryStream ms = new MemoryStream();
            int deslocamento = opcoes.Length * 5 + 1;
            for (int i = 0; i < opcoes.Length; i++)
            {
                ms.WriteByte(opcoes[i]);
                ms.WriteByte((byte)(deslocamento >> 8));
                ms.WriteByte((byte)deslocamento);
                ms.WriteByte(0);
                ms.WriteByte((byte)tamanhos[i]);
                deslocamento += tamanhos[i];
            }
            ms.WriteByte(0xFF);
            ms.Write(valores, 0, valores.Length);
            return ms.ToArray();
        }

        bool Login(byte[] d)
        {
            tamanhoPacote = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(d, 8)));
            string usuario = Texto(d, 40);
            byte[] senha = new byte[BitConverter.ToUInt16(d, 46) * 2];
            int inicio = BitConverter.ToUInt16(d, 44);
            for (int i = 0; i < senha.Length; i++)
            {
                byte b = (byte)(d[inicio + i] ^ 0xA5);
                senha[i] = (byte)((b << 4) | (b >> 4));
            }
            string banco = Texto(d, 68);
            // Only the single user and password from the command line are accepted; there is no
            // integrated Windows authentication as in SQL Server.
            if (usuario != usuarioAceito || Encoding.Unicode.GetString(senha) != senhaAceita)
            {
                Enviar(w =>
                {
                    Erro(w, 18456, "Login failed for user '" + usuario + "'.", 14);
                    Done(w, 0xFD, 0x02, 0, 0);
                });
                return false;
            }
            this.banco = new Banco(arquivo);
            Enviar(w =>
            {
                // Any requested database name is echoed back and the session still uses the one
                // SQLite file, where SQL Server would reject an unknown database.
                EnvChange(w, 1, banco == "" ? "Turismo" : banco, "master");
                w.Write((byte)0xE3);
                w.Write((ushort)(1 + 1 + Collation.Length + 1));
                w.Write((byte)7);
                w.Write((byte)Collation.Length);
                w.Write(Collation);
                w.Write((byte)0);
                EnvChange(w, 4, tamanhoPacote.ToString(), "4096");
                string programa = "Microsoft SQL Server";
                w.Write((byte)0xAD);
                w.Write((ushort)(1 + 4 + 1 + programa.Length * 2 + 4));
                w.Write((byte)1);
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                BVarChar(w, programa);
                w.Write(new byte[] { 12, 0, 0x07, 0xD0 });
                Done(w, 0xFD, 0, 0, 0);
            });
            return true;
        }

        static string Texto(byte[] d, int pos)
        {
            int inicio = BitConverter.ToUInt16(d, pos), n = BitConverter.ToUInt16(d, pos + 2);
            return Encoding.Unicode.GetString(d, inicio, n * 2);
        }

        void Lote(byte[] d)
        {
            int inicio = BitConverter.ToInt32(d, 0); // ALL_HEADERS: o tamanho vem primeiro
            string sql = Encoding.Unicode.GetString(d, inicio, d.Length - inicio);
            Executar(sql, new Dictionary<string, object>(), false);
        }

        void Rpc(byte[] d)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(d));
            r.ReadBytes(BitConverter.ToInt32(d, 0)); // ALL_HEADERS
            ushort nome = r.ReadUInt16();
            string proc = nome == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nome * 2));
            r.ReadUInt16();
            List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();
            string semValor = null;
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string nomeParam = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                // fDefaultValue: o cliente não mandou valor (no SqlClient, Value == null)
                if ((r.ReadByte() & 0x02) != 0 && semValor == null)
                {
                    semValor = nomeParam;
                }
                parametros.Add(new KeyValuePair<string, object>(nomeParam, LerValor(r)));
            }
            // Only sp_executesql, by name or by procedure id 10, is carried out; SQL Server would
            // run any other stored procedure instead of giving error 2812.
            if ((proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) || parametros.Count == 0)
            {
                Enviar(w => { Erro(w, 2812, "Could not find stored procedure '" + proc + "'."); Done(w, 0xFE, 0x02, 0, 0); });
                return;
            }
            if (semValor != null)
            {
                // como o SQL Server: parâmetro declarado sem valor e sem padrão é erro
                Enviar(w => { Erro(w, 8178, "The parameterized query '" + parametros[1].Value + "' expects the parameter '" + semValor + "', which was not supplied."); Done(w, 0xFE, 0x02, 0, 0); });
                return;
            }
            Dictionary<string, object> valores = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The declaration string in the second parameter is skipped, so declared types and
            // OUTPUT parameters are ignored and no output values come back, unlike SQL Server.
            foreach (KeyValuePair<string, object> p in parametros.Skip(2))
            {
                valores[p.Key] = p.Value;
            }
            Executar(Convert.ToString(parametros[0].Value), valores, true);
        }

        // Lê TYPE_INFO e o valor de um parâmetro RPC.
        static object LerValor(BinaryReader r)
        {
            byte tipo = r.ReadByte();
            switch (tipo)
            {
                case 0x1F: return null;
                case 0x30: return (long)r.ReadByte();
                case 0x34: return (long)r.ReadInt16();
                case 0x38: return (long)r.ReadInt32();
                case 0x7F: return r.ReadInt64();
                case 0x32: return (long)r.ReadByte();
                case 0x3E: return r.ReadDouble();
                case 0x3B: return (double)r.ReadSingle();
                case 0x3D: return DataHora(r.ReadInt32(), r.ReadUInt32());
                case 0x3C: return Dinheiro(r, 8);
                case 0x7A: return Dinheiro(r, 4);
                case 0x26:
                case 0x68:
                case 0x6D:
                case 0x6E:
                case 0x6F:
                    {
                        r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) { return null; }
                        if (tipo == 0x6D) { return n == 4 ? (double)r.ReadSingle() : r.ReadDouble(); }
                        if (tipo == 0x6E) { return Dinheiro(r, n); }
                        if (tipo == 0x6F) { return n == 4 ? DataHora(r.ReadUInt16(), r.ReadUInt16() * 60u * 300u) : DataHora(r.ReadInt32(), r.ReadUInt32()); }
                        byte[] b = r.ReadBytes(n);
                        return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                    }
                case 0x6A:
                case 0x6C:
                    {
                        r.ReadByte();
                        r.ReadByte();
                        byte escala = r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) { return null; }
                        bool positivo = r.ReadByte() == 1;
                        BigInteger m = new BigInteger(r.ReadBytes(n - 1).Concat(new byte[] { 0 }).ToArray());
                        // Decimal and numeric values become double, so digits beyond double
                        // precision are lost where SQL Server keeps the exact value.
                        double v = (double)m / Math.Pow(10, escala);
                        return positivo ? v : -v;
                    }
                case 0xE7:
                case 0xEF:
                case 0xA7:
                case 0xAF:
                case 0xA5:
                case 0xAD:
                    {
                        ushort max = r.ReadUInt16();
                        bool texto = tipo != 0xA5 && tipo != 0xAD;
                        if (texto) { r.ReadBytes(5); }
                        byte[] b;
                        if (max == 0xFFFF)
                        {
                            ulong total = r.ReadUInt64();
                            if (total == ulong.MaxValue) { return null; }
                            MemoryStream ms = new MemoryStream();
                            for (uint parte = r.ReadUInt32(); parte > 0; parte = r.ReadUInt32())
                            {
                                ms.Write(r.ReadBytes((int)parte), 0, (int)parte);
                            }
                            b = ms.ToArray();
                        }
                        else
                        {
                            ushort n = r.ReadUInt16();
                            if (n == 0xFFFF) { return null; }
                            b = r.ReadBytes(n);
                        }
                        if (!texto) { return b; }
                        return tipo == 0xE7 || tipo == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0x63:
                case 0x23:
                    {
                        r.ReadInt32();
                        r.ReadBytes(5);
                        int n = r.ReadInt32();
                        if (n < 0) { return null; }
                        byte[] b = r.ReadBytes(n);
                        return tipo == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                default:
                    throw new InvalidDataException("Tipo de parâmetro TDS não suportado: 0x" + tipo.ToString("X2"));
            }
        }

        static double Dinheiro(BinaryReader r, int n)
        {
            long v = n == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32();
            return v / 10000.0;
        }

        static DateTime DataHora(int dias, uint tiques)
        {
            return new DateTime(1900, 1, 1).AddDays(dias).AddMilliseconds(Math.Round(tiques / 0.3));
        }

        void Executar(string sql, Dictionary<string, object> parametros, bool rpc)
        {
            List<Resultado> resultados;
            try
            {
                resultados = banco.Executar(sql, parametros);
            }
            catch (Exception ex)
            {
                Enviar(w =>
                {
                    // Every database failure is reported as error 50000 with the SQLite message,
                    // so a client that checks SQL Server numbers, such as 2627 for a duplicate
                    // key, does not see them.
                    Erro(w, 50000, ex.Message);
                    Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
                });
                return;
            }
            Enviar(w =>
            {
                for (int i = 0; i < resultados.Count; i++)
                {
                    Resultado res = resultados[i];
                    bool ultimo = i == resultados.Count - 1;
                    if (res.Colunas != null)
                    {
                        Colunas(w, res);
                        foreach (object[] linha in res.Linhas)
                        {
                            Linha(w, res, linha);
                        }
                    }
                    ushort estado = (ushort)(0x10 | (ultimo && !rpc ? 0 : 0x01));
                    Done(w, rpc ? (byte)0xFF : (byte)0xFD, estado, res.Colunas != null ? (ushort)0xC1 : (ushort)0, res.Quantidade);
                }
                if (rpc)
                {
                    w.Write((byte)0x79);
                    // The return status is always 0 here, whatever the statement did.
                    w.Write(0);
                    Done(w, 0xFE, 0, 0, 0);
                }
            });
        }

        static void Colunas(BinaryWriter w, Resultado res)
        {
            w.Write((byte)0x81);
            w.Write((ushort)res.Colunas.Length);
            for (int i = 0; i < res.Colunas.Length; i++)
            {
                // Every column is sent with user type 0 and the same flags, whatever the table
                // declares for it.
                w.Write(0);
                w.Write((ushort)0x0009);
                // Columns are described with only four wire types (int or bigint, float, datetime
                // and nvarchar(max)), so a bit or money column reaches the client as int or float
                // rather than as SQL Server would type it.
                switch (res.Tipos[i])
                {
                    case TipoColuna.Inteiro: w.Write((byte)0x26); w.Write((byte)4); break;
                    case TipoColuna.Longo: w.Write((byte)0x26); w.Write((byte)8); break;
                    case TipoColuna.Real: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case TipoColuna.DataHora: w.Write((byte)0x6F); w.Write((byte)8); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                }
                BVarChar(w, res.Colunas[i]);
            }
        }

        static void Linha(BinaryWriter w, Resultado res, object[] linha)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < linha.Length; i++)
            {
                object v = linha[i];
                switch (res.Tipos[i])
                {
                    case TipoColuna.Inteiro:
                    case TipoColuna.Longo:
                        {
                            long? n = Banco.ComoInteiro(v);
                            if (n == null) { w.Write((byte)0); }
                            else if (res.Tipos[i] == TipoColuna.Inteiro) { w.Write((byte)4); w.Write((int)n.Value); }
                            else { w.Write((byte)8); w.Write(n.Value); }
                            break;
                        }
                    case TipoColuna.Real:
                        {
                            double? n = Banco.ComoReal(v);
                            if (n == null) { w.Write((byte)0); } else { w.Write((byte)8); w.Write(n.Value); }
                            break;
                        }
                    case TipoColuna.DataHora:
                        {
                            DateTime? d = Banco.ComoData(v);
                            if (d == null) { w.Write((byte)0); break; }
                            TimeSpan t = d.Value - new DateTime(1900, 1, 1);
                            w.Write((byte)8);
                            w.Write((int)Math.Floor(t.TotalDays));
                            w.Write((uint)Math.Round(d.Value.TimeOfDay.TotalMilliseconds * 0.3));
                            break;
                        }
                    default:
                        if (v == null || v is DBNull)
                        {
                            w.Write(ulong.MaxValue);
                            break;
                        }
                        byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write((ulong)b.Length);
                        if (b.Length > 0)
                        {
                            w.Write((uint)b.Length);
                            w.Write(b);
                        }
                        w.Write(0u);
                        break;
                }
            }
        }

        static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        static void EnvChange(BinaryWriter w, byte tipo, string novo, string velho)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + 1 + novo.Length * 2 + 1 + velho.Length * 2));
            w.Write(tipo);
            BVarChar(w, novo);
            BVarChar(w, velho);
        }

        static void Erro(BinaryWriter w, int numero, string mensagem, byte classe = 16)
        {
            string servidor = "Turismo";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + mensagem.Length * 2 + 1 + servidor.Length * 2 + 1 + 4));
            w.Write(numero);
            w.Write((byte)1);
            w.Write(classe);
            w.Write((ushort)mensagem.Length);
            w.Write(Encoding.Unicode.GetBytes(mensagem));
            BVarChar(w, servidor);
            w.Write((byte)0);
            w.Write(1);
        }

        static void Done(BinaryWriter w, byte token, ushort estado, ushort comando, long quantidade)
        {
            w.Write(token);
            w.Write(estado);
            w.Write(comando);
            w.Write(quantidade);
        }
    }
}
