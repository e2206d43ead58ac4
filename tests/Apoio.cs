using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;

namespace ZenvaTro.OIC.Testes
{
    /// <summary>Bancos temporários, janelas de mensagem e o programa rodando em outro processo.</summary>
    public static class Apoio
    {
        /// <summary>Pasta nova com o banco local (esquema atual) e o arquivo do portal; aponta o programa para eles.</summary>
        public static string NovaPasta()
        {
            string pasta = Path.Combine(Path.GetTempPath(), "zenvatro-teste-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Banco.StringConexao = "Data Source=" + Path.Combine(pasta, "zenvatro.db");
            Portal.Arquivo = Path.Combine(pasta, "portal.db");
            Programa.TestarBD();
            Programa.AtualizarBanco();
            typeof(Parametro).GetField("_instancia", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            return pasta;
        }

        /// <summary>Identificação de uma instalação ativada: serial, organismo e o mesmo código nos dois.</summary>
        public static void Identificar(int codigo = 10, TipoOrgao tipo = TipoOrgao.MELMELIN, string serial = "SERIAL-10", int? codigoPrograma = null)
        {
            Banco.Executar("DELETE FROM Orgao");
            Banco.Executar("INSERT INTO Orgao (Codigo, Tipo, NomeFantasia, CNPJ, Endereco, CEP, Telefone, Municipio, UF) VALUES (@p0, @p1, 'Inspeções Teste', '11222333000181', 'Rua das Flores, 100', '90010000', '5132221100', 'Porto Alegre', 'RS')", codigo, (int)tipo);
            Banco.Executar("DELETE FROM Programa");
            Banco.Executar("INSERT INTO Programa (Serial, CodOrgao) VALUES (@p0, @p1)", serial, codigoPrograma ?? codigo);
            typeof(Orgao).GetField("_instancia", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Programa.AtualizarBanco();
            Programa.ConfigurarIdentificacao();
        }

        /// <summary>Usuário cadastrado no portal pelos administradores dele (responsável técnico e/ou inspetor, com CREA e número DENATRAN).</summary>
        public static void CadastrarUsuarioPortal(string login, string senha, string nome, int codOrgao = 10, bool rt = false, bool inspetor = false, string crea = null, int? numeroDENATRAN = null)
        {
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "INSERT INTO UsuarioPortal (CodOrgao, Login, Senha, Nome, CPF, RT, Inspetor, CREA, NumeroDENATRAN) VALUES (@p0, @p1, @p2, @p3, '52998224725', @p4, @p5, @p6, @p7)",
                codOrgao, login, senha, nome, rt ? 1 : 0, inspetor ? 1 : 0, crea, numeroDENATRAN))
                comando.ExecuteNonQuery();
        }

        /// <summary>
        /// Inspeção gravada pelo programa da linha de inspeção (linha 1, fotos traseira e dianteira);
        /// devolve o código dela.
        /// </summary>
        public static int InspecaoDaLinha(string placa, SituacaoInspecaoMovel situacao, DateTime? dataHora = null, int? numeroCSV = null)
        {
            Banco.Executar("INSERT OR IGNORE INTO LinhaInspecao (Codigo, Descricao) VALUES (1, 'Linha 1')");
            int codigo = Convert.ToInt32(Banco.Escalar("INSERT INTO InspecaoMovel (CodLinha, Placa, PlacaLogica, Chassi, IdentificadoPorPlaca, Situacao, DataHoraAquisicaoLocal, NumeroCSV) " +
                "VALUES (1, @p0, @p0, '9BWZZZ377VT004251', 1, @p1, @p2, @p3); SELECT last_insert_rowid()", placa, (int)situacao, (dataHora ?? DateTime.Now).ToString("s"), numeroCSV));
            var foto = new System.IO.MemoryStream();
            new System.Drawing.Bitmap(8, 8).Save(foto, System.Drawing.Imaging.ImageFormat.Png);
            foreach (string descricao in new[] { "Traseira", "Dianteira" })
                Banco.Executar("INSERT INTO InspecaoMovelFoto (CodInspecaoMovel, Descricao, Foto) VALUES (@p0, @p1, @p2)", codigo, descricao, foto.ToArray());
            return codigo;
        }

        /// <summary>
        /// Roda a ação respondendo cada caixa de mensagem com "resposta"; cada outra janela que abrir
        /// é entregue, na ordem, à próxima de "janelas". Devolve os textos das mensagens mostradas.
        /// </summary>
        public static List<string> Mensagens(Action acao, DialogResult resposta = DialogResult.OK, params Action<Form>[] janelas)
        {
            var textos = new List<string>();
            Exception falha = null;
            var vistas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var pendentes = new Queue<Action<Form>>(janelas);
            // Dois relógios: o das janelas fica ocupado enquanto a janela é usada, e as mensagens
            // que ela abre são respondidas pelo outro.
            var relogioMensagens = new System.Windows.Forms.Timer { Interval = 100 };
            var relogioJanelas = new System.Windows.Forms.Timer { Interval = 100 };
            Func<bool, List<Form>> novas = mensagem => Application.OpenForms.Cast<Form>()
                .Where(j => j.Visible && !vistas.Contains(j) && (j.GetType().Name == "MessageBoxForm") == mensagem).ToList();
            relogioMensagens.Tick += (s, e) =>
            {
                foreach (Form janela in novas(true))
                {
                    vistas.Add(janela);
                    textos.Add((string)janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela));
                    janela.DialogResult = resposta;
                }
            };
            relogioJanelas.Tick += (s, e) =>
            {
                foreach (Form janela in novas(false))
                {
                    vistas.Add(janela);
                    if (pendentes.Count == 0)
                        continue;
                    try { pendentes.Dequeue()(janela); }
                    catch (Exception ex) { falha = falha ?? ex; janela.Close(); }
                }
            };
            relogioMensagens.Start();
            relogioJanelas.Start();
            try { acao(); }
            finally { relogioMensagens.Dispose(); relogioJanelas.Dispose(); }
            if (falha != null)
                throw new Exception("Falha na janela aberta", falha);
            return textos;
        }

        /// <summary>Campo (controle) privado de uma tela.</summary>
        public static T Campo<T>(object tela, string nome)
        {
            for (Type tipo = tela.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (campo != null)
                    return (T)campo.GetValue(tela);
            }
            throw new ArgumentException(nome);
        }

        /// <summary>Clica no botão da tela, como o usuário.</summary>
        public static void Clicar(object tela, string botao)
        {
            Campo<Button>(tela, botao).PerformClick();
        }

        /// <summary>Valor da célula da grade na coluna com esse título.</summary>
        public static object Celula(DataGridView grade, string coluna, int linha = 0)
        {
            return grade[grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index, linha].Value;
        }

        /// <summary>Pesquisa pela placa na tela de consulta (respondendo as mensagens); devolve a grade do resultado.</summary>
        public static DataGridView Pesquisar(Form tela, string placa)
        {
            Campo<MaskedTextBox>(tela, "mskPlaca").Text = placa;
            Mensagens(() => Clicar(tela, "btnPesquisar"));
            return Campo<DataGridView>(tela, "gridMestre");
        }

        /// <summary>Clica na primeira linha da grade, na coluna com esse título, como o usuário.</summary>
        public static void ClicarColuna(DataGridView grade, string coluna)
        {
            int indice = grade.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == coluna).Index;
            grade.GetType().GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grade, new object[] { new DataGridViewCellEventArgs(indice, 0) });
        }

        /// <summary>Resposta à escolha de pasta (FolderBrowserDialog): escolhe a pasta e confirma.</summary>
        public static Action<Form> EscolherPasta(string pasta)
        {
            return janela =>
            {
                object dialogo = janela.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela);
                dialogo.GetType().GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialogo, pasta);
                janela.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Caminho do programa compilado (ZenvaTro.OIC.CertificadosMELMELIN).</summary>
        public static string Executavel
        {
            get
            {
                string pasta = Path.GetDirectoryName(typeof(Apoio).Assembly.Location);
                while (!File.Exists(Path.Combine(pasta, "ZenvaTro.OIC.CertificadosMELMELIN.slnx")))
                    pasta = Path.GetDirectoryName(pasta.TrimEnd(Path.DirectorySeparatorChar));
                return Directory.GetFiles(Path.Combine(pasta, "ZenvaTro.OIC.CertificadosMELMELIN", "bin"), "ZenvaTro.OIC.CertificadosMELMELIN.exe", SearchOption.AllDirectories).First();
            }
        }

        /// <summary>Inicia o programa com a pasta como diretório de trabalho (o App.config aponta o banco e o portal para ela).</summary>
        public static Process IniciarPrograma(string pasta)
        {
            var inicio = new ProcessStartInfo("mono", "\"" + Executavel + "\"") { WorkingDirectory = pasta, UseShellExecute = false };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(inicio);
        }

        /// <summary>Espera uma janela com esse título aparecer (xdotool); true se apareceu.</summary>
        public static bool EsperarJanela(string titulo, int segundos = 20)
        {
            for (int i = 0; i < segundos * 4; i++)
            {
                if (Xdotool("search --onlyvisible --name \"" + titulo + "\"").Trim().Length > 0)
                    return true;
                Thread.Sleep(250);
            }
            return false;
        }

        /// <summary>Ativa a janela com esse título e digita nela: texto e teclas separados por espaço em "teclas".</summary>
        public static void Digitar(string titulo, string texto, string teclas = "Return")
        {
            string janela = Xdotool("search --onlyvisible --name \"" + titulo + "\"").Split('\n')[0].Trim();
            Xdotool("windowactivate --sync " + janela);
            Thread.Sleep(1000);
            if (texto.Length > 0)
                Xdotool("type --delay 30 \"" + texto + "\"");
            Xdotool("key --delay 100 " + teclas);
            Thread.Sleep(500);
        }

        private static string Xdotool(string argumentos)
        {
            var inicio = new ProcessStartInfo("xdotool", argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var processo = Process.Start(inicio))
            {
                string saida = processo.StandardOutput.ReadToEnd();
                processo.WaitForExit();
                return saida;
            }
        }

        /// <summary>Espera o processo terminar; true se terminou dentro do prazo (senão o encerra).</summary>
        public static bool Terminou(Process processo, int segundos = 15)
        {
            if (processo.WaitForExit(segundos * 1000))
                return true;
            processo.Kill();
            return false;
        }

        public static object Consultar(string pasta, string sql)
        {
            using (var conexao = new SqliteConnection("Data Source=" + Path.Combine(pasta, "zenvatro.db")))
            {
                conexao.Open();
                using (var comando = new SqliteCommand(sql, conexao))
                    return comando.ExecuteScalar();
            }
        }

        /// <summary>Põe no PATH da pasta um xdg-open (o leitor de PDF do sistema) que só anota o que mandaram abrir.</summary>
        public static void LeitorDePdf(string pasta)
        {
            string bin = Path.Combine(pasta, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(pasta, "aberto.txt") + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }
    }
}
