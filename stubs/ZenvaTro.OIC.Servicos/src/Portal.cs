// Stand-in for the UGC portal: the portal's records are kept in its own SQLite file, named by the
// appSettings key "PortalArquivo" of the running program (default: portal.db beside the program).
// Its registries (users, ...) are filled by the portal's administrators writing rows into these
// tables; the stand-in answers only from what is stored.
using System;
using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;

namespace ZenvaTro.OIC.Servicos
{
    public static class Portal
    {
        public static string Arquivo { get; set; } = ConfigurationManager.AppSettings["PortalArquivo"]
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal.db");

        private const string Esquema =
            "CREATE TABLE IF NOT EXISTS UsuarioPortal (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Login TEXT, Senha TEXT, Nome TEXT, CPF TEXT, CREA TEXT, NumeroDENATRAN INTEGER, RT INTEGER DEFAULT 0, Inspetor INTEGER DEFAULT 0);" +
            "CREATE TABLE IF NOT EXISTS ErroPrograma (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Data TEXT, Serial TEXT, CodOrgao INTEGER, Erro TEXT);" +
            "CREATE TABLE IF NOT EXISTS Orgao (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "CREATE TABLE IF NOT EXISTS ReclamacaoInmetro (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroProtocolo TEXT UNIQUE, DataHoraCadastro TEXT, NomeReclamante TEXT, CPF TEXT, CNPJ TEXT, Descricao TEXT, Situacao INTEGER, CodUsuarioCadastrante INTEGER);" +
            "CREATE TABLE IF NOT EXISTS ReclamacaoInmetroHistorico (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, NumeroProtocolo TEXT, DataHoraCadastro TEXT, Descricao TEXT, Situacao INTEGER, CodUsuarioCadastrante INTEGER);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCIV (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroCIV INTEGER, NumeroCIVNaoConforme INTEGER, NumeroCIVImpresso INTEGER, DataInspecao TEXT, Situacao INTEGER DEFAULT 1, Conforme INTEGER, Proprietario TEXT, CEP TEXT, Placa TEXT, Chassi TEXT, Observacao TEXT, CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCIVItem (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoCIV INTEGER, CodGrupo INTEGER, NomeGrupo TEXT, NomeItem TEXT, Resultado TEXT, Observacao TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCIVEdicao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoCIV INTEGER, Acrescimo INTEGER, Correcao INTEGER, DataHora TEXT, Detalhamento TEXT, Observacao TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCIVFoto (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecaoCIV INTEGER, Foto BLOB);" +
            "CREATE TABLE IF NOT EXISTS InspecaoDescontaminacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroDescontaminacao INTEGER, NumeracaoEspecial TEXT, DataInspecao TEXT, DataValidade TEXT, Situacao INTEGER DEFAULT 1, Proprietario TEXT, Placa TEXT, Chassi TEXT, Finalidade TEXT, Processo TEXT, Operador TEXT, ResponsavelTecnico TEXT, NomeCondutor TEXT, RGCondutor TEXT, Observacoes TEXT, CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT, DataCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS CompartimentoDescontaminacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecao INTEGER, Capacidade INTEGER, Produto TEXT);" +
            "CREATE TABLE IF NOT EXISTS InstrumentoDescontaminacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecao INTEGER, Tipo INTEGER, Descricao TEXT, NumeroSerie TEXT, DataCalibracao TEXT);" +
            "CREATE TABLE IF NOT EXISTS LacreDescontaminacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecao INTEGER, Numero TEXT, Contem TEXT);" +
            "CREATE TABLE IF NOT EXISTS NotaDescontaminacao (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecao INTEGER, Descricao TEXT);" +
            "CREATE TABLE IF NOT EXISTS CSVNovo (NumeroCSV TEXT PRIMARY KEY, CodOrgao INTEGER, DataEmissao TEXT, NomeCondutor TEXT, CPF TEXT, Placa TEXT, Chassi TEXT, Marca TEXT, " +
                "DataInspecao TEXT, SiglaSituacao TEXT, DescricaoSituacao TEXT, Conforme INTEGER, CodTipoCSV INTEGER, Proprietario TEXT, CNPJ TEXT, CodResponsavelTecnico INTEGER, Conteudo TEXT, Pdf BLOB);" +
            "CREATE TABLE IF NOT EXISTS CSVNovoEscopo (NumeroCSV TEXT, CodEscopo INTEGER);" +
            "CREATE TABLE IF NOT EXISTS InspecaoGLPFracionado (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroGLP INTEGER, NumeroBoleto INTEGER, URLBoleto TEXT, RelatorioNumeroInspecao TEXT, TipoCIV INTEGER, DataInspecao TEXT, DataValidade TEXT, Situacao INTEGER, NumeroCertificado TEXT, CertificadoAnterior TEXT, Proprietario TEXT, CPFCNPJ TEXT, Placa TEXT, Chassi TEXT, Renavam TEXT, AnoFabricacao TEXT, Marca TEXT, Modelo TEXT, TipoEspecie TEXT, TipoCarroceria TEXT, QuantidadeInspecao INTEGER, CodResponsavelTecnico INTEGER, CodInspetor INTEGER, AnexouImagemCertificado INTEGER DEFAULT 0, " +
                "CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT, DataCancelamento TEXT, CancelouCIV INTEGER, CancelouCIPP INTEGER, CancelouSelo INTEGER, CancelouPlaca INTEGER);" +
            "CREATE TABLE IF NOT EXISTS InspecaoGLPFracionadoFoto (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodInspecao INTEGER, TipoFoto INTEGER, Foto BLOB, DataHora TEXT);" +
            "CREATE TABLE IF NOT EXISTS SolicitacaoNumeracaoGLP (NumeroOrdemConfeccao INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, DataSolicitado TEXT, QuantidadeCIV INTEGER, QuantidadeCIPP INTEGER, QuantidadeSelo INTEGER, QuantidadePlaca INTEGER, Status TEXT, DescricaoStatus TEXT, DataStatus TEXT, MotivoCancelamento TEXT, DataConfirmacaoRecebido TEXT, " +
                "NumeroInicialCiv INTEGER, NumeroFinalCiv INTEGER, NumeroInicialCipp INTEGER, NumeroFinalCipp INTEGER, NumeroInicialSelo INTEGER, NumeroFinalSelo INTEGER, NumeroInicialPlacaInspecao INTEGER, NumeroFinalPlacaInspecao INTEGER, " +
                "ConfirmadoCiv INTEGER DEFAULT 0, ConfirmadoCipp INTEGER DEFAULT 0, ConfirmadoSelo INTEGER DEFAULT 0, ConfirmadoPlacaInspecao INTEGER DEFAULT 0);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCIPP (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Situacao INTEGER, Placa TEXT, Chassi TEXT, Dados TEXT, CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoLIT (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroLIT INTEGER, NumeroLaudo TEXT, DataInspecao TEXT, CodModalidade INTEGER, NomeModalidade TEXT, Conforme INTEGER DEFAULT 0, Proprietario TEXT, Placa TEXT, Chassi TEXT, Situacao INTEGER DEFAULT 1, Conteudo TEXT, CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT, DataCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCI (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroCIGlobal INTEGER, NumeroCIConforme INTEGER, NumeroCINaoConforme INTEGER, Situacao INTEGER, DataInspecao TEXT, Placa TEXT, Chassi TEXT, NumeroCSV INTEGER, NumeroCSVNovo TEXT, NumeroOS TEXT, NumeracaoEspecial TEXT, Conteudo TEXT, CodUsuarioCancelamento INTEGER, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS SaldoPrePago (CodOrgao INTEGER PRIMARY KEY, QuantidadeDisponivel INTEGER, SaldoMatriz REAL);" +
            "CREATE TABLE IF NOT EXISTS FotoInspecao (Certificado TEXT, CodInspecao INTEGER, Ordem INTEGER, Binario BLOB);" +
            "CREATE TABLE IF NOT EXISTS Veiculo (Placa TEXT, Chassi TEXT, Renavam TEXT, CpfCnpjProprietario TEXT, MarcaModelo TEXT, TipoVeiculo TEXT, AnoFabricacao INTEGER, AnoModelo INTEGER, Potencia REAL, Cilindradas REAL, CapacidadePassageiros INTEGER, CMT REAL, PBT REAL, CapacidadeCarga REAL, Cor TEXT, Especie TEXT, Categoria TEXT, Carrocaria TEXT, Combustivel TEXT, Indicadores TEXT, Observacoes TEXT);" +
            "CREATE TABLE IF NOT EXISTS AutorizacaoVeiculo (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, Chassi TEXT, DataCadastro TEXT, DataValidade TEXT, Situacao TEXT, Descricao TEXT);" +
            "CREATE TABLE IF NOT EXISTS EscopoCSV (Codigo INTEGER PRIMARY KEY, Nome TEXT);" +
            "CREATE TABLE IF NOT EXISTS AutorizacaoPrevia (Numero INTEGER PRIMARY KEY, Chassi TEXT, CodEscopo INTEGER, Descricao TEXT, Especie TEXT, TipoVeiculo TEXT, Carroceria TEXT, Combustivel TEXT, Lotacao INTEGER, Pdf BLOB);" +
            "CREATE TABLE IF NOT EXISTS Servico (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Nome TEXT, Valor REAL, DescontoMaximo REAL, CondicoesContratuais TEXT, DocumentoLegal TEXT);" +
            "CREATE TABLE IF NOT EXISTS Captador (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Nome TEXT);" +
            "CREATE TABLE IF NOT EXISTS OrdemServico (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroMensal INTEGER, Data TEXT, Placa TEXT, Chassi TEXT, CodServico INTEGER, CodCaptador INTEGER, CodResponsavelTecnico INTEGER, Situacao TEXT, Preencheu INTEGER DEFAULT 0, Pagou INTEGER DEFAULT 0, EmitiuDocumento INTEGER DEFAULT 0, Conteudo TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoLaudoSISLIT (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, NumeroLaudo INTEGER, DigitoVerificador INTEGER, DataInspecao TEXT, Situacao INTEGER, Conforme INTEGER, Proprietario TEXT, Placa TEXT, Chassi TEXT, Conteudo TEXT, CodUsuarioCancelamento INTEGER, DataCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS AutorizacaoVeiculoEscopo (CodAutorizacao INTEGER, CodEscopo INTEGER);" +
            "CREATE TABLE IF NOT EXISTS KitGNV (Numero INTEGER PRIMARY KEY, Ano TEXT, EmpresaDetentora TEXT, Descricao TEXT, MarcaRedutor TEXT);" +
            "CREATE TABLE IF NOT EXISTS InstaladorGNV (Numero INTEGER PRIMARY KEY, Nome TEXT, AtestadoQualidade TEXT);" +
            "CREATE TABLE IF NOT EXISTS EscopoCSVDadoEspecifico (CodEscopo INTEGER, Codigo INTEGER, Nome TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCSV (NumeroCSV INTEGER PRIMARY KEY AUTOINCREMENT, DigitoVerificador INTEGER, CodOrgao INTEGER, DataInspecao TEXT, DataEmissao TEXT, Situacao INTEGER, Proprietario TEXT, CNPJ TEXT, CPF TEXT, Placa TEXT, Chassi TEXT, CodTipo INTEGER, NomeTipo TEXT, CodAutorizacao INTEGER, Conteudo TEXT, MotivoCancelamento INTEGER, ObservacaoCancelamento TEXT, NumeroDENATRANCancelamento INTEGER);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCPSV (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Numero INTEGER, DigitoVerificador INTEGER, DataHoraVistoria TEXT, DataHoraEmissao TEXT, Situacao INTEGER, Proprietario TEXT, Placa TEXT, Chassi TEXT, Conteudo TEXT, NumeroDENATRANCancelamento INTEGER, DataCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS InspecaoCVC (Codigo INTEGER PRIMARY KEY AUTOINCREMENT, CodOrgao INTEGER, Numero INTEGER, DigitoVerificador INTEGER, DataHoraVistoria TEXT, DataHoraEmissao TEXT, Situacao INTEGER, Proprietario TEXT, Placa TEXT, Chassi TEXT, Conteudo TEXT, NumeroDENATRANCancelamento INTEGER, DataCancelamento TEXT);" +
            "CREATE TABLE IF NOT EXISTS ConsultaBIN (Numero INTEGER PRIMARY KEY, CodOrgao INTEGER, Chassi TEXT, DataHora TEXT);" +
            "CREATE TABLE IF NOT EXISTS TipoCSVEscopo (CodEscopo INTEGER PRIMARY KEY, TipoCSV INTEGER);";

        /// <summary>Abre o arquivo do portal, criando as tabelas que faltam.</summary>
        public static SqliteConnection Abrir()
        {
            var conexao = new SqliteConnection("Data Source=" + Arquivo);
            conexao.Open();
            using (var comando = new SqliteCommand(Esquema, conexao))
                comando.ExecuteNonQuery();
            return conexao;
        }

        public static SqliteCommand Comando(SqliteConnection conexao, string sql, params object[] valores)
        {
            var comando = new SqliteCommand(sql, conexao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return comando;
        }
    }
}
