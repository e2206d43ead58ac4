/*
 * Keeps the DAER-RS inspection report in the LaudoDAERRS table of the Banco database. Each row
 * holds search columns next to the whole object as XML in Conteudo. A report starts empty, from a
 * mobile inspection line, or as a copy of a saved one, and the form fills it through the Copiar
 * and CarregaTestes methods. Grava numbers it on first save and then rewrites its row. Buscar
 * returns light rows; Obter and ObterBinario rebuild the full object through Ler, and ObterBinario
 * feeds Entrada to GeradorDAERRS to get the PDF. Desativar changes only the row's columns, and Ler
 * reads Situacao back from the column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using GeradorDAERRSDominio;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Laudo de inspeção técnica do DAER-RS. Fica no banco local (os campos de busca e o laudo inteiro
    /// em Conteudo); o PDF é gerado dele. As fotos vão ao portal, como as dos outros certificados.
    /// </summary>
    public class InspecaoLaudoDAERRS : Inspecao
    {
        /// <summary>
        /// Dates are stored as text in this invariant format. The fields run from year down to
        /// second and are zero-padded, so comparing the strings in Buscar orders them the same way
        /// as the times.
        /// </summary>
        private const string FormatoData = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Built once for the type; Ler uses it to turn Conteudo back into an object.
        /// </summary>
        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoLaudoDAERRS));

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; the defaults below are overwritten
        /// by whatever the document holds.
        /// </summary>
        public InspecaoLaudoDAERRS()
        {
            Veiculo = new Veiculo();
            // The chained assignment gives inspection and emission the same DateTime.Now value.
            DataInspecao = DataEmissao = DateTime.Now;
            // Validity defaults to one year from today at midnight, not from the inspection time.
            DataVencimento = DateTime.Today.AddYears(1);
        }

        /// <summary>Laudo do veículo inspecionado na linha: placa, chassi, data, resultado e fotos.</summary>
        public InspecaoLaudoDAERRS(InspecaoMovelCSV inspecaoMovel) : this()
        {
            // Placa, chassi, date and photos come from the same routine CopiarCSV uses.
            CopiarInspecaoMovel(inspecaoMovel);
            // A line with no result (null) counts as conforming.
            Conforme = inspecaoMovel.Conforme ?? true;
        }

        /// <summary>Cópia do laudo gravado, para editá-lo.</summary>
        public InspecaoLaudoDAERRS(InspecaoLaudoDAERRS inspecao) : this()
        {
            foreach (PropertyInfo propriedade in typeof(InspecaoLaudoDAERRS).GetProperties())
                if (propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0)
                    propriedade.SetValue(this, propriedade.GetValue(inspecao));
        }

        /// <summary>
        /// Enum name text, so the certificate name is "LIT_DAERRS".
        /// </summary>
        protected override string NomeCertificado { get { return Certificado.LIT_DAERRS.ToString(); } }

        #region Dados

        /// <summary>
        /// Given by Grava on first save and printed with the digit as
        /// "NumeroLaudo-DigitoVerificador".
        /// </summary>
        public int NumeroLaudo { get; set; }
        public int DigitoVerificador { get; set; }
        /// <summary>
        /// Also serialized into Conteudo, but Ler takes it from the Situacao column, so a
        /// cancellation made by Desativar wins.
        /// </summary>
        public SituacaoLITDAERRS Situacao { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// True by default, so a report with no tests marked is conforming.
        /// </summary>
        public bool Conforme { get; set; } = true;
        public Usuario Inspetor { get; set; }
        public Usuario Responsavel { get; set; }
        public string NumeroCREAARTMultipla { get; set; }
        public string RegistroDAERRS { get; set; }
        public string NumeroFrota { get; set; }
        /// <summary>
        /// Set as text by CopiarCSV.
        /// </summary>
        public string NumeroCSV { get; set; }
        public string DigitoVerificadorCSV { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public string InformacoesAdicionais { get; set; }
        public Veiculo Veiculo { get; set; }
        /// <summary>
        /// Printed as "Caracteristica: Detalhe" lines by Entrada.
        /// </summary>
        public List<InspecaoVeiculoCaracteristica> Caracteristicas { get; set; } = new List<InspecaoVeiculoCaracteristica>();

        /// <summary>Testes do laudo com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        /// <summary>Os grupos de testes a marcar; sem lista de verificação do DAER-RS, null.</summary>
        [XmlIgnore]
        public List<GrupoTeste> GruposTestes { get; set; }

        /// <summary>Carrega os grupos da lista de verificação de inspeção cujo nome cita o DAER-RS.</summary>
        public void CarregarGruposTestes()
        {
            // Takes the first checklist of type 1 whose name contains "DAER-RS" in any letter
            // case; if several match, the order BuscarTodos returns decides.
            Checklist lista = Checklist.BuscarTodos().FirstOrDefault(c => c.TipoChecklist == 1 && c.Nome.IndexOf("DAER-RS", StringComparison.OrdinalIgnoreCase) >= 0);
            GruposTestes = lista == null ? null : lista.GruposTeste;
        }

        #endregion

        #region Cópias

        private void CopiarInspecaoMovel(InspecaoMovelCSV inspecaoMovel)
        {
            // The logical plate is used when present, otherwise the read plate.
            Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
            Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
            DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
            // Replaces any photos already on the report; description and bytes are copied from
            // each line photo.
            Fotos = inspecaoMovel.Fotos.Select(f => new InspecaoFoto { Descricao = f.Descricao, Binario = f.Foto }).ToList();
        }

        /// <summary>Copia o veículo e as fotos da inspeção da linha da qual o CSV foi emitido.</summary>
        public void CopiarCSV(int numeroCSV, int digitoVerificador)
        {
            // The line is looked up by number only; the check digit is not compared with it.
            InspecaoMovelCSV inspecaoMovel = InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(numeroCSV);
            if (inspecaoMovel == null)
                throw new Uteis.exception.NegocioException("CSV " + numeroCSV + "-" + digitoVerificador + " não encontrado.");
            // Throws NegocioException with "numero-digito" when no line has that CSV number.
            CopiarInspecaoMovel(inspecaoMovel);
            NumeroCSV = numeroCSV.ToString();
            // Both values are stored as text on the report.
            DigitoVerificadorCSV = digitoVerificador.ToString();
        }

        /// <summary>Traz o número da ordem de serviço escolhida.</summary>
        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero.ToString();
        }

        /// <summary>Os testes marcados na árvore; o laudo é conforme quando nenhum é não conforme.</summary>
        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes.ToList();
            // All is true on an empty list, so zero tests means conforming; one Nao_Conforme test
            // makes it false.
            Conforme = Todos.All(t => t.Resultado != ResultadoTeste.Nao_Conforme);
        }

        #endregion

        #region Persistência

        /// <summary>
        /// Grava o laudo: um novo recebe código, número (sequência do organismo) e dígito; a situação
        /// segue o resultado, a não ser de um laudo finalizado ou cancelado.
        /// </summary>
        public void Grava()
        {
            // Finalizado and Cancelado are kept; any other state is recomputed from Conforme on
            // every save.
            if (Situacao != SituacaoLITDAERRS.Finalizado && Situacao != SituacaoLITDAERRS.Cancelado)
                Situacao = Conforme ? SituacaoLITDAERRS.Aprovado : SituacaoLITDAERRS.Reprovado;
            // Codigo 0 means the report was never saved.
            if (Codigo == 0)
            {
                // Next number is the highest stored plus one; with an empty table the first report
                // gets 1.
                NumeroLaudo = Convert.ToInt32(Banco.Escalar("SELECT IFNULL(MAX(NumeroLaudo), 0) + 1 FROM LaudoDAERRS"));
                // Remainder by 11 folded to one digit: 25 gives 25 % 11 = 3, so digit 3; 21 gives
                // 21 % 11 = 10, and 10 % 10 = 0.
                DigitoVerificador = NumeroLaudo % 11 % 10;
                // Inserts a row with only the number and digit, then reads back the Codigo the
                // database generated for that number.
                Banco.Executar("INSERT INTO LaudoDAERRS (NumeroLaudo, DigitoVerificador) VALUES (@p0, @p1)", NumeroLaudo, DigitoVerificador);
                Codigo = Convert.ToInt32(Banco.Escalar("SELECT Codigo FROM LaudoDAERRS WHERE NumeroLaudo = @p0", NumeroLaudo));
            }
            // Runs after the numbering and the Situacao change so Escrever puts them into
            // Conteudo, and the document matches the columns.
            Banco.Executar("UPDATE LaudoDAERRS SET DataInspecao = @p0, Placa = @p1, Chassi = @p2, Situacao = @p3, Conteudo = @p4 WHERE Codigo = @p5",
                DataInspecao.ToString(FormatoData, CultureInfo.InvariantCulture), Veiculo.Placa?.Valor, Veiculo.Chassi, (int)Situacao, Escrever(), Codigo);
        }

        /// <summary>Laudos que atendem a todos os filtros dados (null deixa o filtro de fora).</summary>
        public static List<InspecaoLITDAERRS> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numeroLaudo)
        {
            // Each filter is written "@pN IS NULL OR", so a null argument drops it; dates are
            // compared as text in FormatoData. Rows come ordered by NumeroLaudo, and Conteudo is
            // not read.
            return Banco.Consultar("SELECT Codigo, NumeroLaudo, DigitoVerificador, DataInspecao, Placa, Chassi, Situacao FROM LaudoDAERRS WHERE (@p0 IS NULL OR Placa = @p0) AND (@p1 IS NULL OR Chassi = @p1) " +
                    "AND (@p2 IS NULL OR DataInspecao >= @p2) AND (@p3 IS NULL OR DataInspecao <= @p3) AND (@p4 IS NULL OR NumeroLaudo = @p4) ORDER BY NumeroLaudo",
                    placa?.Valor, chassi?.Valor, inicio?.ToString(FormatoData, CultureInfo.InvariantCulture), fim?.ToString(FormatoData, CultureInfo.InvariantCulture), numeroLaudo)
                .Rows.Cast<DataRow>().Select(l => new InspecaoLITDAERRS
                {
                    Codigo = Convert.ToInt32(l["Codigo"]),
                    NumeroLaudo = Convert.ToInt32(l["NumeroLaudo"]),
                    DigitoVerificador = Convert.ToInt32(l["DigitoVerificador"]),
                    DataInspecao = DateTime.ParseExact((string)l["DataInspecao"], FormatoData, CultureInfo.InvariantCulture),
                    NumeroPlaca = l["Placa"] as string,
                    NumeroChassi = l["Chassi"] as string,
                    Situacao = (SituacaoLITDAERRS)Convert.ToInt32(l["Situacao"])
                }).ToList();
        }

        /// <summary>O laudo gravado com esse código, ou null.</summary>
        public static InspecaoLaudoDAERRS Obter(int codigo)
        {
            // Ler returns null when no row has that code.
            return Ler(Banco.Consultar("SELECT * FROM LaudoDAERRS WHERE Codigo = @p0", codigo));
        }

        /// <summary>O PDF do laudo com esse número, com as fotos guardadas no portal.</summary>
        public static LITDAERRSBinario ObterBinario(int numeroLaudo)
        {
            // Looks up by NumeroLaudo, not by Codigo.
            InspecaoLaudoDAERRS inspecao = Ler(Banco.Consultar("SELECT * FROM LaudoDAERRS WHERE NumeroLaudo = @p0", numeroLaudo));
            if (inspecao == null)
                throw new Uteis.exception.NegocioException("Laudo DAER-RS " + numeroLaudo + " não encontrado.");
            // Photo bytes are loaded before Entrada, which reads Fotos.
            inspecao.ObterFotosBinarios();
            return new LITDAERRSBinario { Binario = new GeradorDAERRS.Gerador().GerarPDF(inspecao.Entrada(), 0, 0) };
        }

        /// <summary>Cancela o laudo, com quem cancelou, a observação e o motivo.</summary>
        public static void Desativar(int codigo, string observacao, Usuario usuario, MotivoCancelamento motivo)
        {
            // Conteudo is left as it was; Ler overrides the stored Situacao with this column.
            Banco.Executar("UPDATE LaudoDAERRS SET Situacao = @p0, CodUsuarioCancelamento = @p1, MotivoCancelamento = @p2, ObservacaoCancelamento = @p3 WHERE Codigo = @p4",
                (int)SituacaoLITDAERRS.Cancelado, usuario.CodUGC, (int)motivo, observacao, codigo);
        }

        /// <summary>
        /// Reads only the first row; an empty table gives null.
        /// </summary>
        private static InspecaoLaudoDAERRS Ler(DataTable tabela)
        {
            if (tabela.Rows.Count == 0)
                return null;
            DataRow linha = tabela.Rows[0];
            // The document is the source of the report; Codigo and Situacao are then taken from
            // the columns over what it held.
            var inspecao = (InspecaoLaudoDAERRS)Serializador.Deserialize(new StringReader((string)linha["Conteudo"]));
            inspecao.Codigo = Convert.ToInt32(linha["Codigo"]);
            inspecao.Situacao = (SituacaoLITDAERRS)Convert.ToInt32(linha["Situacao"]);
            return inspecao;
        }

        #endregion

        #region Impressão

        /// <summary>A entrada do gerador do laudo: organismo, veículo, proprietário, fotos, características e testes.</summary>
        public EntradaDAERRS Entrada()
        {
            // Organism data for the PDF header; the municipality line is "Nome - UF" and null when
            // no municipality is set.
            Orgao orgao = Orgao.Instancia;
            // Numbers follow the current culture, so 1.5 prints as "1,5" under a Brazilian
            // Portuguese culture.
            Func<decimal, string> numero = v => v.ToString(CultureInfo.CurrentCulture);
            // Photos are mapped by position: 0 front, 1 rear, 2 panoramic, 3 digital and 4
            // additional, with missing positions left null. Only non-conforming tests that have a
            // Teste are listed, with group code 0 when the item or group is missing.
            return new EntradaDAERRS
            {
                Organismo = new Organismo
                {
                    LogoOrganismo = Parametro.Instancia.Logo,
                    NomeOrganismo = orgao.RazaoSocial,
                    CNPJOrganismo = orgao.CNPJ,
                    EnderecoOrganismo = orgao.Endereco,
                    ComplementoEnderecoOrganismo = orgao.Municipio == null ? null : orgao.Municipio.Nome + " - " + orgao.Municipio.UF?.Sigla,
                    TelefoneOrganismo = orgao.Telefone
                },
                VeiculoProprietario = new VeiculoProprietario { NomeProprietario = NomeProprietario, CPF_CNPJ_Proprietario = DocumentoProprietario },
                Veiculo = new GeradorDAERRSDominio.Veiculo
                {
                    EspecieVeiculo = Veiculo.Especie?.Nome,
                    Carrocaria = Veiculo.Carrocaria?.Nome,
                    TipoVeiculo = Veiculo.Tipo?.Nome,
                    RegistroDAERRS = RegistroDAERRS,
                    NumeroFrota = NumeroFrota,
                    MarcaModelo = Veiculo.Marca?.Nome,
                    Cor = Veiculo.Cor?.Nome,
                    AnoFabricacao = numero(Veiculo.AnoFabricacao),
                    AnoModeo = numero(Veiculo.AnoModelo),
                    Placa = Veiculo.Placa?.Valor,
                    Chassi = Veiculo.Chassi,
                    Combustivel = Veiculo.Combustivel?.Nome,
                    Potencia = numero(Veiculo.Potencia),
                    Cilindradas = numero(Veiculo.Cilindradas),
                    Tara = numero(Veiculo.Tara),
                    CMT = numero(Veiculo.CMT),
                    PBT = numero(Veiculo.PBT),
                    Lotacao = numero(Veiculo.CapacidadePassageiros)
                },
                VeiculoFotos = new VeiculoFotos
                {
                    FotoDianteira = Fotos.ElementAtOrDefault(0)?.Binario,
                    FotoTraseira = Fotos.ElementAtOrDefault(1)?.Binario,
                    FotoPanoramica = Fotos.ElementAtOrDefault(2)?.Binario,
                    FotoDigital = Fotos.ElementAtOrDefault(3)?.Binario,
                    FotoAdicional = Fotos.ElementAtOrDefault(4)?.Binario
                },
                VeiculoCaracteristicas = Caracteristicas.Select(c => new VeiculoCaracteristicas { Descricao = c.Caracteristica + ": " + c.Detalhe }).ToList(),
                Inspecao = new GeradorDAERRSDominio.Inspecao
                {
                    NumeroCertificado = NumeroLaudo + "-" + DigitoVerificador,
                    InformacoesAdicionais = InformacoesAdicionais,
                    NomeEngenheiro = Responsavel?.Nome,
                    CREAEngenheiro = Responsavel?.CREA,
                    CREA_ART_Multipla = NumeroCREAARTMultipla,
                    NotaFiscal = NumeroNF,
                    DataInspecao = DataInspecao.ToString("dd/MM/yyyy"),
                    DataEmissao = DataEmissao.ToString("dd/MM/yyyy"),
                    DataValidade = DataVencimento.ToString("dd/MM/yyyy"),
                    Observacao = Observacao
                },
                InspecaoTeste = Todos.Where(t => t.Resultado == ResultadoTeste.Nao_Conforme && t.Teste != null).Select(t => new GeradorDAERRSDominio.InspecaoTeste
                {
                    CodGrupo = t.Teste.Item?.Grupo?.Codigo ?? 0,
                    NomeGrupo = t.Teste.Item?.Grupo?.Nome,
                    NomeTeste = t.Teste.Descricao
                }).ToList()
            };
        }

        #endregion
    }

    /// <summary>Laudo DAER-RS como a busca o mostra.</summary>
    public class InspecaoLITDAERRS
    {
        /// <summary>
        /// A search result row without Conteudo; Obter with this Codigo gives the full report.
        /// </summary>
        public int Codigo { get; set; }
        public int NumeroLaudo { get; set; }
        public int DigitoVerificador { get; set; }
        public DateTime DataInspecao { get; set; }
        /// <summary>
        /// Filled from the Placa text column.
        /// </summary>
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public SituacaoLITDAERRS Situacao { get; set; }
    }

    /// <summary>O PDF de um laudo DAER-RS.</summary>
    public class LITDAERRSBinario
    {
        /// <summary>
        /// Bytes returned by GerarPDF.
        /// </summary>
        public byte[] Binario { get; set; }
    }
}
