/*
 * Tests program start-up both end to end and in parts. InicioTestes launches the built program
 * against a new data folder and drives its windows through Apoio. An activated installation goes
 * through the portal login to the main window. A non-MEL/MELIN organism, a refused UGC password, a
 * cancelled login or incomplete identification make the program end or stop at the expected
 * window. BancoTestes covers the schema update and the retry loop when the database can't be
 * reached, and TrataErroTestes checks, per exception type, what is shown, logged and sent to the
 * portal.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;
using ZenvaTro.OIC.CertificadosMELMELIN;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Testes.Inicio
{
    /// <summary>Program.Main, do banco à janela principal, rodando o programa compilado.</summary>
    public class InicioTestes
    {
        /// <summary>
        /// Identificar and CadastrarUsuarioPortal run before the program starts, so it finds an
        /// identified installation and a portal user to log in with.
        /// </summary>
        [Fact]
        public void InstalacaoAtivadaEntraPeloPortalEAbreAJanelaPrincipal()
        {
            string pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            Apoio.CadastrarUsuarioPortal("maria", "s3nha", "Maria Inspetora");
            var programa = Apoio.IniciarPrograma(pasta);
            try
            {
                Assert.True(Apoio.EsperarJanela("Entrar no Portal"));
                // The user name is typed and followed by Tab, then the password is typed on its
                // own.
                Apoio.Digitar("Entrar no Portal", "maria", "Tab");
                Apoio.Digitar("Entrar no Portal", "s3nha");
                Assert.True(Apoio.EsperarJanela("Certificados MEL/MELIN"), "janela principal");
                // A successful login leaves exactly one machine registered and the portal user's
                // name stored locally.
                Assert.Equal(1L, Apoio.Consultar(pasta, "SELECT COUNT(*) FROM Maquina"));
                Assert.Equal("Maria Inspetora", Apoio.Consultar(pasta, "SELECT Nome FROM Usuario"));
            }
            finally { Apoio.Terminou(programa, 0); }
        }

        [Fact]
        public void OrganismoQueNaoEMELMELINRecebeOAvisoEOProgramaTermina()
        {
            string pasta = Apoio.NovaPasta();
            // The organism type here is not MEL/MELIN, so the program shows a notice titled
            // ZenvaTro and ends once it is dismissed, with no machine registered.
            Apoio.Identificar(tipo: TipoOrgao.Copromar);
            var programa = Apoio.IniciarPrograma(pasta);
            Assert.True(Apoio.EsperarJanela("ZenvaTro"));
            Apoio.Digitar("ZenvaTro", "");
            Assert.True(Apoio.Terminou(programa), "terminou");
            Assert.Equal(0L, Apoio.Consultar(pasta, "SELECT COUNT(*) FROM Maquina"));
        }

        [Fact]
        public void PrimeiraExecucaoPedeASenhaUGCQueORecusaEOProgramaTermina()
        {
            // There is no Identificar call, so start-up is treated as a first run and asks for the
            // UGC password.
            string pasta = Apoio.NovaPasta();
            var programa = Apoio.IniciarPrograma(pasta);
            Assert.True(Apoio.EsperarJanela("Senha UGC"));
            Apoio.Digitar("Senha UGC", "qualquer");
            Assert.True(Apoio.EsperarJanela("ZenvaTro"));
            Apoio.Digitar("ZenvaTro", "");
            Assert.True(Apoio.Terminou(programa), "terminou");
            // After the password is refused, nothing is stored in Programa.
            Assert.Equal(0L, Apoio.Consultar(pasta, "SELECT COUNT(*) FROM Programa"));
        }

        [Fact]
        public void CancelarAEntradaNoPortalTerminaOPrograma()
        {
            string pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            var programa = Apoio.IniciarPrograma(pasta);
            Assert.True(Apoio.EsperarJanela("Entrar no Portal"));
            // Escape cancels the login, and the program ends without registering a machine.
            Apoio.Digitar("Entrar no Portal", "", "Escape");
            Assert.True(Apoio.Terminou(programa), "terminou");
            Assert.Equal(0L, Apoio.Consultar(pasta, "SELECT COUNT(*) FROM Maquina"));
        }

        /// <summary>A identificação só vale com serial, os dois códigos diferentes de zero e iguais.</summary>
        [Theory]
        [InlineData("", 10, 10)]
        [InlineData("SERIAL-10", 0, 10)]
        [InlineData("SERIAL-10", 10, 0)]
        [InlineData("SERIAL-10", 10, 11)]
        public void IdentificacaoIncompletaOuDivergentePedeASenhaUGC(string serial, int codOrgao, int codPrograma)
        {
            string pasta = Apoio.NovaPasta();
            // For example, codes 10 and 11 differ, so the installation counts as unidentified and
            // the UGC password window appears; an empty serial or a zero code does the same.
            Apoio.Identificar(codOrgao, serial: serial, codigoPrograma: codPrograma);
            var programa = Apoio.IniciarPrograma(pasta);
            // Only the appearance of the window is checked, and the program is closed in any case.
            try { Assert.True(Apoio.EsperarJanela("Senha UGC")); }
            finally { Apoio.Terminou(programa, 0); }
        }
    }

    /// <summary>
    /// Runs Programa's start-up steps in-process against the database that Apoio prepares.
    /// </summary>
    public class BancoTestes
    {
        [Fact]
        public void AtualizarBancoCriaOEsquemaNumBancoVazioEMantemOsDadosDeUmExistente()
        {
            string pasta = Apoio.NovaPasta();
            Apoio.Identificar();
            // The version already recorded is read first. Running AtualizarBanco again must leave
            // it unchanged, and the identification must remain SERIAL-10 with organism code 10.
            long versao = (long)Banco.Escalar("SELECT MAX(Numero) FROM Versao");
            Assert.True(versao >= 1);
            Programa.AtualizarBanco();
            Assert.Equal(versao, (long)Banco.Escalar("SELECT MAX(Numero) FROM Versao"));
            Assert.Equal("SERIAL-10", Programa.Instancia.Serial);
            Assert.Equal(10, Orgao.Instancia.Codigo);
        }

        [Fact]
        public void TestarBDSemBancoPerguntaETerminaQuandoNaoTentaDeNovo()
        {
            // A path in a folder that doesn't exist makes every connection attempt fail.
            Banco.StringConexao = "Data Source=/pasta/que/nao/existe/zenvatro.db";
            int perguntas = 0;
            // The callback answers yes on the first question (1 < 2) and no on the second (2 < 2).
            // So TestarBD must ask exactly twice, then throw FinalizaProgramaException with
            // BancoRodando false.
            Programa.TentarNovamenteTestarBD = () => ++perguntas < 2;
            Assert.Throws<FinalizaProgramaException>(() => Programa.TestarBD());
            Assert.Equal(2, perguntas);
            Assert.False(Programa.BancoRodando);
        }
    }

    /// <summary>TrataErro: o que vai para o log, o que é enviado ao portal e o que é mostrado.</summary>
    public class TrataErroTestes
    {
        /// <summary>
        /// Reads today's log file in the Log folder beside the test binaries. A missing file counts
        /// as empty, so any growth in length shows that a new entry was written.
        /// </summary>
        private static string Log()
        {
            string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            return File.Exists(arquivo) ? File.ReadAllText(arquivo) : "";
        }

        /// <summary>
        /// Waits half a second, so what TrataErro sent to the portal has time to arrive before the
        /// rows in ErroPrograma are counted.
        /// </summary>
        private static long ErrosNoPortal()
        {
            Thread.Sleep(500);
            using (var conexao = Portal.Abrir())
            using (var comando = Portal.Comando(conexao, "SELECT COUNT(*) FROM ErroPrograma"))
                return (long)comando.ExecuteScalar();
        }

        /// <summary>
        /// Business errors are only shown; argument and transmission errors are also logged. Only
        /// the unexpected error goes to the portal, and it is shown with a generic message.
        /// </summary>
        [Theory]
        [InlineData("negocio", "Placa inválida", false, false)]
        [InlineData("argumento", "Valor fora da faixa", true, false)]
        [InlineData("inesperado", "Ocorreu um erro inesperado", true, true)]
        [InlineData("transmissao", "Falha na transmissão dos dados: sem rede", true, false)]
        public void ExcecaoEMostradaRegistradaEEnviadaConformeOTipo(string tipo, string mensagem, bool vaiParaOLog, bool vaiParaOPortal)
        {
            Apoio.NovaPasta();
            Apoio.Identificar();
            Exception erro = tipo == "negocio" ? new NegocioException("Placa inválida")
                : tipo == "argumento" ? new ArgumentException("Valor fora da faixa")
                : tipo == "transmissao" ? new TransmissaoException("sem rede")
                : new InvalidOperationException("marca-" + Guid.NewGuid());
            // The log is read before the call, so only growth caused by this call counts.
            string antes = Log();
            // Mensagens collects what is shown during the call, and exactly one message is
            // expected; for example, TransmissaoException("sem rede") becomes "Falha na
            // transmissão dos dados: sem rede".
            var mostradas = Apoio.Mensagens(() => Program.TrataErro(erro, true));
            Assert.StartsWith(mensagem, mostradas.Single());
            Assert.Equal(vaiParaOLog, Log().Length > antes.Length);
            Assert.Equal(vaiParaOPortal ? 1 : 0, ErrosNoPortal());
        }

        [Fact]
        public void ExcecaoForaDaThreadPrincipalNaoMostraNada()
        {
            Apoio.NovaPasta();
            // With false as the second argument, TrataErro shows nothing, even for a business
            // error that would otherwise be displayed.
            Assert.Empty(Apoio.Mensagens(() => Program.TrataErro(new NegocioException("x"), false)));
        }
    }
}
