using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;
using RegistroCSV = ZenvaTro.OIC.Servicos.UGC.InspecaoCSV;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Cadastro do CSV do fluxo antigo a partir de uma inspeção da linha: salvo localmente fica no
    /// banco local (a inspeção inteira como documento) até ser enviado; enviado, o portal o repassa ao
    /// DENATRAN, que o numera, e o guarda.
    /// </summary>
    public partial class InspecaoCSV : Inspecao, IMedicao
    {
        /// <summary>
        /// O CSV da inspeção da linha: o salvo localmente dela, se há; senão um novo, com o veículo e a
        /// data da inspeção.
        /// </summary>
        public InspecaoCSV(InspecaoMovelCSV inspecaoMovel) : this()
        {
            DataEmissao = DateTime.Now;
            DataVencimento = DataEmissao.Date.AddDays(30);
            var salvo = Banco.Consultar("SELECT Codigo, Conteudo FROM InspecaoCSV WHERE CodInspecaoMovel = @p0 ORDER BY Codigo DESC LIMIT 1", inspecaoMovel.Codigo);
            if (salvo.Rows.Count > 0)
            {
                Copiar((InspecaoCSV)Serializador.Deserialize(new StringReader((string)salvo.Rows[0]["Conteudo"])));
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

        #region Dados

        /// <summary>Código do CSV no portal.</summary>
        public int CodigoInspecaoUGC { get; set; }
        /// <summary>Veículo como estava antes da última consulta à BIN.</summary>
        public Veiculo VeiculoAnterior { get; set; }
        public string RENAVAM { get; set; }
        public long? NumeroConsultaBIN { get; set; }
        public string NumeroOS { get; set; }
        public string NomeCondutor { get; set; }
        public Checklist CheckList { get; set; }
        public InspecaoCSVCI CI { get; set; }

        public InspecaoOpacidade Opacidade { get; set; }
        public InspecaoAnaliseGases AnaliseGasesCL { get; set; }
        public InspecaoAnaliseGases AnaliseGasesGNV { get; set; }
        public Medicao LinhaMecanizada { get; set; }
        public Medicao FrenagemMotocicleta { get; set; }

        Medicao IMedicao.Opacidade { get { return Opacidade; } set { Opacidade = (InspecaoOpacidade)value; } }
        Medicao IMedicao.AnaliseGasesCL { get { return AnaliseGasesCL; } set { AnaliseGasesCL = (InspecaoAnaliseGases)value; } }
        Medicao IMedicao.AnaliseGasesGNV { get { return AnaliseGasesGNV; } set { AnaliseGasesGNV = (InspecaoAnaliseGases)value; } }

        /// <summary>Os dados do veículo vieram da consulta à BIN.</summary>
        public bool CarregouIntegracao { get; set; }
        /// <summary>Os dados vieram de uma inspeção anterior do veículo.</summary>
        public bool CarregouAnterior { get; set; }
        /// <summary>O veículo foi reprovado por outro organismo (null enquanto não verificado).</summary>
        public bool? TemRNC { get; set; }
        /// <summary>A verificação de reprovação não pôde ser feita.</summary>
        public bool ErroValidarRNC { get; set; }

        /// <summary>Relatório de inspeção gravado no envio do CSV.</summary>
        [XmlIgnore]
        public InspecaoCI CIFinal { get; private set; }
        [XmlIgnore]
        public Action IniciaVerificacaoNaoConformidade { get; set; }
        /// <summary>Fim da verificação: reprovado (null: erro) e a mensagem do erro.</summary>
        [XmlIgnore]
        public Action<bool?, string> ConcluiVerificacaoNaoConformidade { get; set; }
        [XmlIgnore]
        public Action<string> MensagemIntegracao { get; set; }
        [XmlIgnore]
        public Action MetodoAnoFabricacaoInterface { get; set; }

        public bool RequerAutorizacao
        {
            get { return Enums.Enums.TiposCSVRequerAutorizacao()[Tipo]; }
        }

        #endregion

        #region Preenchimento

        /// <summary>Muda o tipo do CSV; os testes já respondidos deixam de valer (o aviso diz que foram desmarcados).</summary>
        public void SelecionaTipo(TipoCSV tipo, Action avisoDesmarcou)
        {
            if (Tipo == tipo)
                return;
            Tipo = tipo;
            if (Todos.Any(t => t.Resultado == ResultadoTeste.Nao_Conforme))
            {
                Todos = new List<InspecaoTeste>();
                avisoDesmarcou?.Invoke();
            }
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes.ToList();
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

        /// <summary>O número da ordem de serviço escolhida, a nota fiscal, o proprietário e o condutor dela.</summary>
        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero.ToString();
            if (!string.IsNullOrEmpty(os.NotaFiscal))
                NumeroNF = os.NotaFiscal;
            CopiarProprietarioOS(os);
            if (!string.IsNullOrEmpty(os.NomeCondutor))
                NomeCondutor = os.NomeCondutor;
        }

        public void AutenticarInspetor(Usuario usuario)
        {
            Inspetor = usuario;
        }

        public void AutenticarResponsavelTecnico(Usuario usuario)
        {
            ResponsavelTecnico = usuario;
        }

        #endregion

        #region Veículo

        /// <summary>Corrige a placa da inspeção da linha; os dados do veículo recomeçam só com a placa e o chassi.</summary>
        public void CorrigePlaca(NumeroPlaca placa)
        {
            InspecaoMovelCSV.CorrigePlaca(placa, true);
            RecomecaVeiculo();
        }

        /// <summary>Corrige o chassi da inspeção da linha; os dados do veículo recomeçam só com a placa e o chassi.</summary>
        public void CorrigeChassi(NumeroChassi chassi)
        {
            InspecaoMovelCSV.CorrigeChassi(chassi);
            RecomecaVeiculo();
        }

        private void RecomecaVeiculo()
        {
            Veiculo = new Veiculo { Placa = InspecaoMovelCSV.PlacaLogica ?? InspecaoMovelCSV.Placa, Chassi = InspecaoMovelCSV.Chassi?.Valor };
            VeiculoOriginal = null;
            NumeroConsultaBIN = null;
            CarregouIntegracao = false;
        }

        /// <summary>
        /// Consulta o veículo da inspeção da linha na BIN (pela placa, ou pelo chassi quando ele é
        /// identificado por chassi): os dados atuais ficam em VeiculoAnterior. A BIN não traz a UF, a
        /// categoria e a classificação: ficam as já escolhidas.
        /// </summary>
        public void BuscarBIN()
        {
            string placa = InspecaoMovelCSV.IdentificadoPorPlaca ? InspecaoMovelCSV.PlacaLogica?.Valor : null;
            string chassi = InspecaoMovelCSV.IdentificadoPorPlaca ? null : InspecaoMovelCSV.Chassi?.Valor;
            ConsultaBINCSV consulta = WSEnvioUGC.ConsultarBINCSV(placa, chassi, null, null);
            VeiculoAnterior = Veiculo;
            VeiculoOriginal = InspecaoCSVSerpro.VeiculoDaBIN(consulta);
            Veiculo = InspecaoCSVSerpro.VeiculoDaBIN(consulta);
            Veiculo.SiglaUF = VeiculoAnterior?.SiglaUF;
            Veiculo.Categoria = VeiculoAnterior?.Categoria;
            Veiculo.Classificacao = VeiculoAnterior?.Classificacao ?? ClassificacaoVeiculo.Vazio;
            RENAVAM = consulta.Renavam;
            NumeroConsultaBIN = consulta.NumeroConsulta;
            if (EGNV && GNV == null)
                GNV = new InspecaoVeiculoGNV();
            CarregouIntegracao = true;
        }

        /// <summary>
        /// Verifica no portal se o veículo foi reprovado (CSV não conforme) por outro organismo; o
        /// início e o fim da verificação são avisados à tela.
        /// </summary>
        public void VerificaNaoConformidade()
        {
            IniciaVerificacaoNaoConformidade?.Invoke();
            try
            {
                TemRNC = WSEnvioUGC.VeiculoReprovadoOutroOrgao(InspecaoMovelCSV.PlacaLogica?.Valor, InspecaoMovelCSV.Chassi?.Valor);
                ErroValidarRNC = false;
                ConcluiVerificacaoNaoConformidade?.Invoke(TemRNC, null);
            }
            catch (Exception ex)
            {
                ErroValidarRNC = true;
                ConcluiVerificacaoNaoConformidade?.Invoke(null, ex.Message);
            }
        }

        #endregion

        #region Persistência

        /// <summary>Grava o CSV no banco local (sem enviar) e o resultado na inspeção da linha.</summary>
        public void SalvarLocalmente()
        {
            CodInspecaoMovel = InspecaoMovelCSV.Codigo;
            string conteudo = Escrever();
            if (Codigo == 0)
                Codigo = Convert.ToInt32(Banco.Escalar("INSERT INTO InspecaoCSV (CodInspecaoMovel, Conteudo) VALUES (@p0, @p1); SELECT last_insert_rowid()", InspecaoMovelCSV.Codigo, conteudo));
            else
                Banco.Executar("UPDATE InspecaoCSV SET Conteudo = @p0 WHERE Codigo = @p1", conteudo, Codigo);
            InspecaoMovelCSV.SalvarLocalmente(Conforme);
        }

        /// <summary>
        /// Envia o CSV ao DENATRAN pelo portal, que o numera e o guarda, e devolve o PDF dele; o número
        /// fica também na inspeção da linha. Com relatório de inspeção, este é gravado no portal (CIFinal).
        /// </summary>
        public byte[] SalvarDENATRAN()
        {
            CodInspecaoMovel = InspecaoMovelCSV.Codigo;
            // A BIN não traz a UF do veículo: vale a escolhida na tela.
            if (VeiculoOriginal != null && VeiculoOriginal.SiglaUF == null)
                VeiculoOriginal.SiglaUF = Veiculo.SiglaUF;
            string documento = DocumentoProprietario?.Trim();
            var registro = new RegistroCSV
            {
                DataInspecao = DataInspecao,
                DataEmissao = DataEmissao,
                Situacao = Conforme ? Servicos.UGC.SituacaoCSV.Conforme : Servicos.UGC.SituacaoCSV.NaoConforme,
                Proprietario = NomeProprietario,
                CPF = documento != null && documento.Length == 11 ? documento : null,
                CNPJ = documento != null && documento.Length == 14 ? documento : null,
                Tipo = new RegistroCSV.TipoInspecao { Codigo = (int)Tipo, Nome = Tipo.ToString() },
                Autorizacao = NumeroAutorizacao.HasValue ? new AutorizacaoVeiculo { Codigo = NumeroAutorizacao.Value } : null,
                Conteudo = Escrever()
            };
            registro.VeiculoAtual.Placa = Veiculo.Placa;
            registro.VeiculoAtual.Chassi = Veiculo.Chassi;
            byte[] pdf = WSEnvioUGC.EnviarCSV(registro);
            NumeroCSV = registro.NumeroCSV;
            DigitoVerificador = registro.DigitoVerificadorCSV;
            // O não conforme sai como documento de não conformidade, com o mesmo número.
            if (!Conforme)
                NumeroNaoConformidade = registro.NumeroCSV;
            CodigoInspecaoUGC = registro.NumeroCSV;
            InspecaoMovelCSV.NumeroCSV = NumeroCSV;
            InspecaoMovelCSV.SalvarLocalmente(Conforme);
            if (CI != null)
            {
                CIFinal = new InspecaoCI(this);
                CIFinal.Grava();
            }
            return pdf;
        }

        #endregion
    }
}
