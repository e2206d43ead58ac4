using System;
using System.IO;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Identificação da instalação (serial e código do organismo) e rotinas de início do programa.
    /// </summary>
    public class Programa
    {
        #region Estrutura do banco

        /// <summary>Scripts do banco local, um por versão, aplicados em ordem por AtualizarBanco.</summary>
        private static readonly string[] Versoes =
        {
            "CREATE TABLE Programa (Serial TEXT, CodOrgao INTEGER);" +
            "CREATE TABLE Orgao (Codigo INTEGER PRIMARY KEY, Tipo INTEGER, RazaoSocial TEXT, NomeFantasia TEXT, CNPJ TEXT, Endereco TEXT, CEP TEXT, Telefone TEXT, Email TEXT);" +
            "CREATE TABLE Parametro (Nome TEXT PRIMARY KEY, Valor TEXT);" +
            "CREATE TABLE Usuario (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodUGC INTEGER UNIQUE, Nome TEXT, CPF TEXT, CREA TEXT, NumeroDENATRAN INTEGER);" +
            "CREATE TABLE Maquina (Nome TEXT PRIMARY KEY, UltimoAcesso TEXT);",
            "CREATE TABLE SerieFormulario (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Tipo INTEGER, NumeroInicial INTEGER, NumeroFinal INTEGER, Mascara BLOB);",
            "ALTER TABLE Orgao ADD COLUMN Municipio TEXT; ALTER TABLE Orgao ADD COLUMN UF TEXT;",
            "ALTER TABLE Orgao ADD COLUMN NumeroOIASV INTEGER;",
            "CREATE TABLE LinhaInspecao (Codigo INTEGER PRIMARY KEY, Descricao TEXT);" +
            "CREATE TABLE InspecaoMovel (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodLinha INTEGER, Placa TEXT, PlacaLogica TEXT, Chassi TEXT, IdentificadoPorPlaca INTEGER, Situacao INTEGER, DataHoraAquisicaoLocal TEXT, Fantasma INTEGER, Conforme INTEGER, NumeroCSV INTEGER);" +
            "CREATE TABLE InspecaoMovelFoto (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoMovel INTEGER, Descricao TEXT, Foto BLOB);",
            // Relatórios da linha de inspeção (gravados pelo programa da linha).
            "CREATE TABLE RelatorioLinha (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, OrdemServico TEXT, DataInspecao TEXT, Placa TEXT, Chassi TEXT, Resultado INTEGER);" +
            "CREATE TABLE RelatorioLinhaMedicao (CodRelatorio INTEGER, Grupo TEXT, Nome TEXT, Valor TEXT);",
            "CREATE TABLE DeclaracaoSeloGNV (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, NumeroInspecao TEXT, Data TEXT, NomeCondutor TEXT, CPFCondutor TEXT, Placa TEXT, Chassi TEXT, MarcaModelo TEXT, Motivo TEXT, CodUsuarioPortal INTEGER);",
            "CREATE TABLE IF NOT EXISTS AutoCompletar (Campo TEXT, Valor TEXT, PRIMARY KEY (Campo, Valor));",
            "ALTER TABLE Orgao ADD COLUMN NumeroOIAPP INTEGER;",
            "ALTER TABLE Orgao ADD COLUMN Fax TEXT;",
            // Tabelas de veículos e textos padronizados dos relatórios de inspeção.
            "CREATE TABLE TipoVeiculo (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO TipoVeiculo (Codigo, Nome) VALUES (1, 'AUTOMOVEL'), (2, 'CAMINHAO'), (3, 'CAMINHAO TRATOR'), (4, 'CAMINHONETE'), (5, 'CAMIONETA'), (6, 'CICLOMOTOR'), (7, 'MICROONIBUS'), (8, 'MOTOCICLETA'), (9, 'MOTONETA'), (10, 'ONIBUS'), (11, 'QUADRICICLO'), (12, 'REBOQUE'), (13, 'SEMI-REBOQUE'), (14, 'TRICICLO'), (15, 'UTILITARIO');" +
            "CREATE TABLE Especie (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO Especie (Codigo, Nome) VALUES (1, 'PASSAGEIRO'), (2, 'CARGA'), (3, 'MISTO'), (4, 'COMPETICAO'), (5, 'TRACAO'), (6, 'ESPECIAL'), (7, 'COLECAO');" +
            "CREATE TABLE Cor (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO Cor (Codigo, Nome) VALUES (1, 'AMARELA'), (2, 'AZUL'), (3, 'BEGE'), (4, 'BRANCA'), (5, 'CINZA'), (6, 'DOURADA'), (7, 'GRENA'), (8, 'LARANJA'), (9, 'MARROM'), (10, 'PRATA'), (11, 'PRETA'), (12, 'ROSA'), (13, 'ROXA'), (14, 'VERDE'), (15, 'VERMELHA'), (16, 'FANTASIA');" +
            "CREATE TABLE Combustivel (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO Combustivel (Codigo, Nome) VALUES (1, 'ALCOOL'), (2, 'GASOLINA'), (3, 'DIESEL'), (4, 'GAS NATURAL VEICULAR'), (5, 'ALCOOL/GASOLINA'), (6, 'GASOLINA/GNV'), (7, 'ALCOOL/GASOLINA/GNV'), (8, 'ELETRICO');" +
            "CREATE TABLE Carrocaria (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO Carrocaria (Codigo, Nome) VALUES (1, 'NAO APLICAVEL'), (2, 'ABERTA'), (3, 'FECHADA/BAU'), (4, 'TANQUE'), (5, 'BASCULANTE'), (6, 'GRANELEIRO'), (7, 'FURGAO'), (8, 'SIDER'), (9, 'CARROCERIA ONIBUS');" +
            "CREATE TABLE Checklist (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "CREATE TABLE EscopoAcreditacao (Codigo INTEGER PRIMARY KEY, Nome TEXT, DocumentoLegal TEXT, CI INTEGER, Ativo INTEGER);" +
            "CREATE TABLE ProcedimentoInterno (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Titulo TEXT, Descricao TEXT);" +
            "CREATE TABLE Observacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Titulo TEXT, Descricao TEXT);" +
            "CREATE TABLE DocumentoReferencia (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Titulo TEXT, Descricao TEXT);",
            // Recepção e ordem de serviço: categorias de veículo, modificações, municípios, CEPs e clientes.
            "CREATE TABLE CategoriaVeiculo (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "INSERT INTO CategoriaVeiculo (Codigo, Nome) VALUES (1, 'PARTICULAR'), (2, 'ALUGUEL'), (3, 'OFICIAL'), (4, 'APRENDIZAGEM'), (5, 'EXPERIENCIA/FABRICANTE'), (6, 'MISSAO DIPLOMATICA'), (7, 'COLECAO');" +
            "CREATE TABLE Escopo (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Nome TEXT);" +
            "CREATE TABLE Municipio (Nome TEXT, UF TEXT);" +
            "CREATE TABLE Logradouro (Cep TEXT PRIMARY KEY, Nome TEXT, Bairro TEXT, Municipio TEXT, Uf TEXT);" +
            "CREATE TABLE Cliente (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Proprietario TEXT, CPF TEXT, CNPJ TEXT, Endereco TEXT, CEP TEXT, UF TEXT, Municipio TEXT, Telefone TEXT, Fax TEXT, Email TEXT);" +
            "ALTER TABLE Checklist ADD COLUMN TipoChecklist INTEGER;",
            // Laudos DAER-RS (o laudo inteiro em Conteudo).
            "CREATE TABLE LaudoDAERRS (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, NumeroLaudo INTEGER, DigitoVerificador INTEGER, DataInspecao TEXT, Placa TEXT, Chassi TEXT, Situacao INTEGER, Conteudo TEXT, " +
                "CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT);",
            // Cadastro do CSV: marcas/modelos de veículos (preenchida pelo administrador do organismo),
            // fotos dos certificados guardadas com a inspeção salva localmente e testes de cada lista
            // de verificação, por grupo.
            "CREATE TABLE MarcaModelo (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "CREATE TABLE InspecaoFotoLocal (Certificado TEXT, CodInspecao INTEGER, Ordem INTEGER, Descricao TEXT, Binario BLOB);" +
            "CREATE TABLE ChecklistTeste (CodChecklist INTEGER, Grupo TEXT, Teste TEXT);",
            // CPSVs salvos localmente antes do envio ao DETRAN (o certificado inteiro em Conteudo).
            "CREATE TABLE InspecaoCPSV (CodInspecaoMovel INTEGER PRIMARY KEY, Conteudo TEXT);",
            "CREATE TABLE InspecaoCSVSerpro (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoMovel INTEGER, Conteudo TEXT);",
            // CSV de ciclomotor: um relatório de inspeção novo só escolhe as listas de verificação ativas.
            "ALTER TABLE Checklist ADD COLUMN Ativo INTEGER DEFAULT 1;",
            // CVCs salvos localmente antes do envio ao DETRAN (o certificado inteiro em Conteudo).
            "CREATE TABLE InspecaoCVC (CodInspecaoMovel INTEGER PRIMARY KEY, Conteudo TEXT);",
            // CSVs do fluxo antigo salvos localmente antes do envio ao DENATRAN (o CSV inteiro em Conteudo).
            "CREATE TABLE InspecaoCSV (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoMovel INTEGER, Conteudo TEXT);"
        };

        #endregion

        private static Programa _instancia;

        public static Programa Instancia
        {
            get { return _instancia ?? (_instancia = Carregar()); }
        }

        /// <summary>Chamados quando o servidor não responde, esgota o tempo ou o banco falha; true tenta de novo.</summary>
        public static Func<bool> TentarNovamenteIndisponivel { get; set; }
        public static Func<bool> TentarNovamenteTempoEsgotado { get; set; }
        public static Func<bool> TentarNovamenteTestarBD { get; set; }

        /// <summary>Falso depois de uma falha ao abrir o banco local.</summary>
        public static bool BancoRodando { get; private set; }

        public string Serial { get; private set; }
        public int CodOrgao { get; private set; }
        public bool Offline { get; set; }
        public int CodigoUsuarioPortal { get; set; }

        private static Programa Carregar()
        {
            var dados = Banco.Consultar("SELECT Serial, CodOrgao FROM Programa");
            var programa = new Programa();
            if (dados.Rows.Count > 0)
            {
                programa.Serial = dados.Rows[0]["Serial"] as string;
                programa.CodOrgao = dados.Rows[0]["CodOrgao"] == DBNull.Value ? 0 : Convert.ToInt32(dados.Rows[0]["CodOrgao"]);
            }
            return programa;
        }

        /// <summary>Abre o banco local; numa falha pergunta se tenta de novo e, se não, encerra o programa.</summary>
        public static void TestarBD()
        {
            while (true)
            {
                try
                {
                    using (Banco.AbrirConexao()) { }
                    BancoRodando = true;
                    return;
                }
                catch (Exception ex)
                {
                    BancoRodando = false;
                    Uteis.LogClass.Escreve(ex.ToString());
                    if (TentarNovamenteTestarBD == null || !TentarNovamenteTestarBD())
                        throw new FinalizaProgramaException("Não foi possível abrir o banco de dados local.");
                }
            }
        }

        /// <summary>Cria o banco local ou aplica os scripts das versões que ele ainda não tem.</summary>
        public static void AtualizarBanco()
        {
            Banco.Executar("CREATE TABLE IF NOT EXISTS Versao (Numero INTEGER)");
            int versao = Convert.ToInt32(Banco.Escalar("SELECT COALESCE(MAX(Numero), 0) FROM Versao"));
            for (int i = versao; i < Versoes.Length; i++)
            {
                Banco.Executar(Versoes[i]);
                Banco.Executar("INSERT INTO Versao (Numero) VALUES (@p0)", i + 1);
            }
            _instancia = null;
        }

        /// <summary>
        /// Copia os drivers do leitor biométrico de 64 bits (pasta drivers\x64 do programa) para a pasta
        /// compartilhada; sobrescrever substitui os que já estão lá.
        /// </summary>
        public static void CopiarDrivers64Bits(bool sobrescrever)
        {
            string origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drivers", "x64");
            if (!Environment.Is64BitOperatingSystem || !Directory.Exists(origem))
                return;
            string destino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro", "drivers");
            Directory.CreateDirectory(destino);
            foreach (string arquivo in Directory.GetFiles(origem))
            {
                string alvo = Path.Combine(destino, Path.GetFileName(arquivo));
                if (sobrescrever || !File.Exists(alvo))
                    File.Copy(arquivo, alvo, true);
            }
        }

        /// <summary>Grava a identificação da instalação; usado por FormOrganismo depois da senha UGC.</summary>
        public static void GravarIdentificacao(string serial, int codOrgao)
        {
            Banco.Executar("DELETE FROM Programa");
            Banco.Executar("INSERT INTO Programa (Serial, CodOrgao) VALUES (@p0, @p1)", serial, codOrgao);
            _instancia = null;
        }

        /// <summary>Confere a senha de liberação com o portal UGC.</summary>
        public static bool ValidarSenhaUGC(string senha)
        {
            return WSEnvioUGC.ValidarSenhaUGC(senha);
        }

        /// <summary>Identifica a instalação nas chamadas ao portal.</summary>
        public static void ConfigurarIdentificacao()
        {
            WSEnvioUGC.Serial = Instancia.Serial;
            WSEnvioUGC.CodOrgao = Instancia.CodOrgao;
        }

        /// <summary>Registra esta máquina e o horário do acesso.</summary>
        public static void GravaMaquina()
        {
            Banco.Executar("INSERT OR REPLACE INTO Maquina (Nome, UltimoAcesso) VALUES (@p0, @p1)", Environment.MachineName, DateTime.Now.ToString("s"));
        }

        /// <summary>Envia o erro ao portal; uma falha no envio vai só para o log local.</summary>
        public static void LogarErro(Exception ex)
        {
            try
            {
                WSEnvioUGC.LogarErro(ex.ToString());
            }
            catch (Exception falha)
            {
                Uteis.LogClass.Escreve(falha.ToString());
            }
        }
    }
}
