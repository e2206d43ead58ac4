using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Uteis;
using RegistroCSV = ZenvaTro.OIC.Servicos.UGC.InspecaoCSVSerpro;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// CSV do fluxo novo (SERPRO), emitido de uma inspeção da linha. Salvo localmente ele fica no banco
    /// local até ser enviado; enviado, o portal o repassa ao SERPRO e o guarda (campos de busca à parte
    /// e a inspeção inteira como documento).
    /// </summary>
    public partial class InspecaoCSVSerpro : Inspecao, IMedicao
    {
        /// <summary>Escopos de GNV (instalação, retirada e periódica): o CSV com um deles traz o sistema de GNV.</summary>
        public static readonly int[] EscoposGNV = { 1007, 1079, 2002 };

        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoCSVSerpro));

        public InspecaoCSVSerpro()
        {
            Veiculo = new Veiculo();
            DataInspecao = DateTime.Now;
        }

        /// <summary>
        /// O CSV da inspeção da linha: o salvo localmente dela, se há; senão um novo, com o veículo e a
        /// data da inspeção.
        /// </summary>
        public InspecaoCSVSerpro(InspecaoMovelCSV inspecaoMovel) : this()
        {
            var salvo = Banco.Consultar("SELECT Codigo, Conteudo FROM InspecaoCSVSerpro WHERE CodInspecaoMovel = @p0 ORDER BY Codigo DESC LIMIT 1", inspecaoMovel.Codigo);
            if (salvo.Rows.Count > 0)
            {
                Copiar(Ler((string)salvo.Rows[0]["Conteudo"]));
                Codigo = Convert.ToInt32(salvo.Rows[0]["Codigo"]);
            }
            else
            {
                Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
                Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
                DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
            }
            InspecaoMovelCSV = inspecaoMovel;
        }

        /// <summary>O CSV enviado com esse número, como o portal o guarda (para edição).</summary>
        public InspecaoCSVSerpro(string numeroCSV) : this()
        {
            RegistroCSV registro = WSEnvioUGC.ObterCSVNovo(numeroCSV);
            if (registro == null || string.IsNullOrEmpty(registro.Conteudo))
                throw new InvalidOperationException("CSV " + numeroCSV + " não encontrado no portal.");
            CopiarRegistro(registro);
        }

        protected override string NomeCertificado { get { return "CSV"; } }

        #region Dados

        /// <summary>Código do CSV no portal.</summary>
        public int CodigoInspecaoUGC { get; set; }
        public string NumeroCSV { get; set; }
        public int CodInspecaoMovel { get; set; }

        [XmlIgnore]
        public InspecaoMovelCSV InspecaoMovelCSV { get; set; }

        public DateTime DataInspecao { get; set; }
        public DateTime? DataEmissao { get; set; }
        [XmlIgnore]
        public bool Edicao { get; set; }
        public Veiculo Veiculo { get; set; }
        /// <summary>Veículo como a BIN o trouxe.</summary>
        public Veiculo VeiculoOriginal { get; set; }
        /// <summary>Veículo como estava antes da última consulta à BIN.</summary>
        public Veiculo VeiculoAnterior { get; set; }
        public string RENAVAM { get; set; }
        public string NomeCondutor { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public bool Reinspecao { get; set; }
        public string NumeroReinspecao { get; set; }
        /// <summary>Observações do SERPRO sobre o veículo, da consulta à BIN.</summary>
        public string Observacoes { get; set; }
        public Checklist CheckList { get; set; }
        public Usuario InspetorCSV { get; set; }
        public Usuario ResponsavelTecnicoCSV { get; set; }
        public List<EscopoCSV> Escopos { get; set; } = new List<EscopoCSV>();
        public List<InspecaoVeiculoCaracteristica> DadosEspecificos { get; set; } = new List<InspecaoVeiculoCaracteristica>();
        /// <summary>Resultados dos testes da lista de verificação do CSV.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        public InspecaoCSVSerproCI CI { get; set; }
        public InspecaoVeiculoGNV GNV { get; set; }
        public InspecaoSinistro Sinistro { get; set; }
        public InspecaoCITV CITV { get; set; }

        public InspecaoOpacidade Opacidade { get; set; }
        public InspecaoAnaliseGases AnaliseGasesCL { get; set; }
        public InspecaoAnaliseGases AnaliseGasesGNV { get; set; }
        public Medicao LinhaMecanizada { get; set; }
        public Medicao FrenagemMotocicleta { get; set; }

        #region Consulta à BIN

        public long? NumeroConsultaBIN { get; set; }
        /// <summary>A BIN permite emitir o CSV dos escopos marcados.</summary>
        public bool Prossiga { get; set; }
        public Sinalizacoes Sinalizacoes { get; set; }
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; set; }
        /// <summary>Os dados do veículo vieram da consulta à BIN.</summary>
        public bool CarregouIntegracao { get; set; }
        /// <summary>Os dados vieram de uma inspeção anterior do veículo.</summary>
        public bool CarregouAnterior { get; set; }

        #endregion

        /// <summary>Relatório de inspeção gravado no envio do CSV.</summary>
        [XmlIgnore]
        public InspecaoCI CIFinal { get; private set; }

        /// <summary>Mostra ao usuário uma mensagem da integração.</summary>
        [XmlIgnore]
        public Action<string> MensagemIntegracao { get; set; }
        /// <summary>Atualiza a tela quando a integração muda o ano de fabricação.</summary>
        [XmlIgnore]
        public Action MetodoAnoFabricacaoInterface { get; set; }

        /// <summary>O tipo do CSV: o do primeiro escopo que o define.</summary>
        public TipoCSVSerpro? Tipo
        {
            get { return Escopos?.Where(e => e.TipoCSV.HasValue).Select(e => e.TipoCSV).FirstOrDefault(); }
        }

        /// <summary>Conforme quando nenhum teste da lista de verificação ficou não conforme.</summary>
        public bool Conforme
        {
            get { return Todos.All(t => t.Resultado != ResultadoTeste.Nao_Conforme); }
        }

        public bool EGNV
        {
            get { return Escopos != null && Escopos.Any(e => EscoposGNV.Contains(e.Codigo)); }
        }

        public bool ESinistro
        {
            get { return Escopos != null && Escopos.Any(e => e.Codigo == (int)EscopoCSVEnum.Sinistro); }
        }

        public bool ECITV
        {
            get { return Tipo == TipoCSVSerpro.CITV || Tipo == TipoCSVSerpro.CITVFinalizadora; }
        }

        public bool EANTT
        {
            get { return Tipo == TipoCSVSerpro.ANTT || Tipo == TipoCSVSerpro.CSVANTT; }
        }

        #endregion

        #region Preenchimento

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes.ToList();
        }

        /// <summary>Vencimento do relatório de inspeção junto, conforme o resultado do CSV.</summary>
        public void CalculaDataVencimento()
        {
            if (CI != null)
                CI.CalculaVencimento(Conforme);
        }

        /// <summary>Traz para o CSV a observação do relatório de inspeção.</summary>
        public void CopiarObservacaoCI()
        {
            if (CI != null)
                Observacao = CI.Observacao;
        }

        /// <summary>Leva para o relatório de inspeção a observação do CSV.</summary>
        public void CopiarObservacaoCSV()
        {
            if (CI != null)
                CI.Observacao = Observacao;
        }

        /// <summary>
        /// Consulta o veículo na BIN para os escopos dados: traz os dados do veículo (os atuais ficam
        /// em VeiculoAnterior), as restrições, as observações, as autorizações prévias e se o CSV pode
        /// ser emitido.
        /// </summary>
        public void BuscarBIN(int codigoEmpresa, int codigoUsuario, string placa, string chassi, string renavam, long[] escopos, string documentoProprietario, string siglaUF)
        {
            ConsultaBINCSV consulta = WSEnvioUGC.ConsultarBINCSV(string.IsNullOrEmpty(placa) ? null : placa, string.IsNullOrEmpty(chassi) ? null : chassi,
                string.IsNullOrEmpty(renavam) ? null : renavam, escopos);
            VeiculoAnterior = Veiculo;
            VeiculoOriginal = VeiculoDaBIN(consulta);
            Veiculo = VeiculoDaBIN(consulta);
            RENAVAM = consulta.Renavam;
            NumeroConsultaBIN = consulta.NumeroConsulta;
            Prossiga = consulta.Prossiga;
            AutorizacoesPrevias = consulta.AutorizacoesPrevias;
            Observacoes = consulta.Observacoes == null ? null : string.Join(Environment.NewLine, consulta.Observacoes.Select(o => o.Observacao));
            Sinalizacoes = new Sinalizacoes();
            foreach (string indicador in consulta.Indicadores)
                typeof(Sinalizacoes).GetProperty(indicador)?.SetValue(Sinalizacoes, true);
            if (!string.IsNullOrEmpty(documentoProprietario))
                DocumentoProprietario = documentoProprietario;
            if (!string.IsNullOrEmpty(siglaUF))
                Veiculo.SiglaUF = siglaUF;
            if (EGNV && GNV == null)
                GNV = new InspecaoVeiculoGNV();
            CarregouIntegracao = true;
        }

        internal static Veiculo VeiculoDaBIN(ConsultaBINCSV consulta)
        {
            return new Veiculo
            {
                Placa = consulta.Placa,
                Chassi = consulta.Chassi,
                Renavam = consulta.Renavam,
                Marca = Item<MarcaModelo>(consulta.MarcaModelo),
                Tipo = Item<TipoVeiculo>(consulta.TipoVeiculo),
                Especie = Item<Especie>(consulta.Especie),
                Cor = Item<Cor>(consulta.Cor),
                Combustivel = Item<Combustivel>(consulta.Combustivel),
                Carrocaria = Item<Carrocaria>(consulta.Carrocaria),
                AnoFabricacao = consulta.AnoFabricacao,
                AnoModelo = consulta.AnoModelo,
                Potencia = consulta.Potencia,
                Cilindradas = consulta.Cilindradas,
                CapacidadePassageiros = consulta.CapacidadePassageiros,
                CMT = consulta.CMT,
                PBT = consulta.PBT,
                CapacidadeCarga = consulta.CapacidadeCarga
            };
        }

        /// <summary>O item da tabela local com o nome que a BIN dá; null se ela não tem.</summary>
        private static T Item<T>(string nome) where T : TabelaVeiculo, new()
        {
            if (string.IsNullOrEmpty(nome))
                return null;
            var linhas = Banco.Consultar("SELECT Codigo, Nome FROM " + typeof(T).Name + " WHERE Nome = @p0", nome);
            return linhas.Rows.Count == 0 ? new T { Nome = nome } : new T { Codigo = Convert.ToInt32(linhas.Rows[0]["Codigo"]), Nome = nome };
        }

        #endregion

        #region Persistência

        /// <summary>Grava o CSV no banco local (sem enviar) e o resultado na inspeção da linha.</summary>
        public void SalvarLocalmente()
        {
            CodInspecaoMovel = InspecaoMovelCSV.Codigo;
            string conteudo = Escrever();
            if (Codigo == 0)
                Codigo = Convert.ToInt32(Banco.Escalar("INSERT INTO InspecaoCSVSerpro (CodInspecaoMovel, Conteudo) VALUES (@p0, @p1); SELECT last_insert_rowid()", CodInspecaoMovel, conteudo));
            else
                Banco.Executar("UPDATE InspecaoCSVSerpro SET CodInspecaoMovel = @p0, Conteudo = @p1 WHERE Codigo = @p2", CodInspecaoMovel, conteudo, Codigo);
            InspecaoMovelCSV.SalvarLocalmente(Conforme);
        }

        /// <summary>
        /// Envia o CSV ao SERPRO pelo portal e devolve o PDF do certificado. Um CSV novo recebe o
        /// número; com relatório de inspeção, este é gravado no portal (CIFinal).
        /// </summary>
        public byte[] SalvarDENATRAN()
        {
            // O ciclomotor, sem placa nem chassi, não passa pela consulta na BIN.
            if (!Edicao && !Prossiga && string.IsNullOrEmpty(Veiculo?.IdentificadorCiclomotor))
                throw new InvalidOperationException("A consulta na BIN não permite emitir o CSV dos escopos marcados.");
            if (InspecaoMovelCSV != null)
                CodInspecaoMovel = InspecaoMovelCSV.Codigo;
            string documento = DocumentoProprietario?.Trim();
            var registro = new RegistroCSV
            {
                NumeroCSV = NumeroCSV,
                DataInspecao = DataInspecao,
                Conforme = Conforme,
                CodTipoCSV = Tipo.HasValue ? (int)Tipo.Value : 0,
                Proprietario = NomeProprietario,
                CPF = documento != null && documento.Length == 11 ? documento : null,
                CNPJ = documento != null && documento.Length == 14 ? documento : null,
                NomeCondutor = NomeCondutor,
                ResponsavelTecnico = ResponsavelTecnicoCSV == null ? null : new UsuarioPortal { Codigo = ResponsavelTecnicoCSV.CodUGC ?? ResponsavelTecnicoCSV.Codigo, Nome = ResponsavelTecnicoCSV.Nome },
                NumeroPlaca = Veiculo.Placa,
                NumeroChassi = Veiculo.Chassi,
                VeiculoAtual = new RegistroCSV.Veiculo { Placa = Veiculo.Placa, Chassi = Veiculo.Chassi, Marca = new RegistroCSV.Marca { Nome = Veiculo.Marca?.Nome } },
                Escopos = Escopos
            };
            if (string.IsNullOrEmpty(NumeroCSV))
            {
                // O número e a data de emissão só existem depois do envio: o documento vai numa segunda gravação; um CSV editado guarda os seus.
                registro.Conteudo = Escrever();
                WSEnvioUGC.EnviarCSVNovo(registro, out _);
                NumeroCSV = registro.NumeroCSV;
                DataEmissao = registro.DataEmissao;
            }
            registro.Conteudo = Escrever();
            WSEnvioUGC.EnviarCSVNovo(registro, out byte[] pdf);
            CodigoInspecaoUGC = registro.Codigo;
            if (Fotos.Any(f => f.Binario != null))
            {
                Codigo = CodigoInspecaoUGC;
                GravarFotos();
            }
            if (CI != null)
                GravarCI();
            return pdf;
        }

        private void GravarCI()
        {
            CIFinal = new InspecaoCI(this);
            CIFinal.Grava();
        }

        /// <summary>CSVs enviados do organismo que atendem aos filtros (data mínima, texto vazio e null ficam de fora).</summary>
        public static List<RegistroCSV> BuscarNovo(DateTime dataInicial, DateTime dataFinal, string numeroCSV, int codTipoCSV, NumeroPlaca placa, NumeroChassi chassi)
        {
            var lista = WSEnvioUGC.BuscarCSVNovo(dataInicial == DateTime.MinValue ? (DateTime?)null : dataInicial, dataFinal == DateTime.MinValue ? (DateTime?)null : dataFinal,
                string.IsNullOrWhiteSpace(numeroCSV) ? null : numeroCSV.Trim(), placa?.Valor, chassi?.Valor);
            return codTipoCSV > 0 ? lista.Where(c => c.CodTipoCSV == codTipoCSV).ToList() : lista;
        }

        /// <summary>O CSV enviado com esse número; null se o portal não o tem.</summary>
        public static InspecaoCSVSerpro ObterCSV(string numeroCSV)
        {
            RegistroCSV registro = WSEnvioUGC.ObterCSVNovo(numeroCSV);
            if (registro == null || string.IsNullOrEmpty(registro.Conteudo))
                return null;
            var csv = new InspecaoCSVSerpro();
            csv.CopiarRegistro(registro);
            return csv;
        }

        /// <summary>O PDF do certificado que o SERPRO devolveu (final: o da última emissão).</summary>
        public static byte[] ObterBinarioFinal(string numeroCSV, bool visualizar)
        {
            return WSEnvioUGC.ObterPdfCSVNovo(numeroCSV);
        }

        /// <summary>O PDF da autorização prévia de número dado, ou null.</summary>
        public static byte[] ObterPdfAutorizacaoPreviaCSV(string numero)
        {
            return WSEnvioUGC.ObterPdfAutorizacaoPreviaCSV(numero);
        }

        private void CopiarRegistro(RegistroCSV registro)
        {
            Copiar(Ler(registro.Conteudo));
            NumeroCSV = registro.NumeroCSV;
            DataEmissao = registro.DataEmissao;
            CodigoInspecaoUGC = registro.Codigo;
            Codigo = registro.Codigo;
            InspecaoMovelCSV = CodInspecaoMovel > 0 ? InspecaoMovelCSV.BuscarInspecaoMovelCSV(CodInspecaoMovel) : null;
            Fotos = Enumerable.Range(0, WSEnvioUGC.ObterFotos(NomeCertificado, Codigo).Count).Select(i => new InspecaoFoto()).ToList();
        }

        private static InspecaoCSVSerpro Ler(string conteudo)
        {
            return (InspecaoCSVSerpro)Serializador.Deserialize(new StringReader(conteudo));
        }

        #endregion
    }
}
