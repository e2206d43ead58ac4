using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;
using RegistroCPSV = ZenvaTro.OIC.Servicos.UGC.InspecaoCPSV;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Certificado periódico de segurança veicular (CPSV) de um veículo inspecionado na linha. Pode
    /// ser salvo localmente (e retomado) antes de ir ao DETRAN pelo portal, que o numera, o guarda e
    /// devolve o PDF.
    /// </summary>
    public class InspecaoCPSV : Inspecao
    {
        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoCPSV));

        public InspecaoCPSV()
        {
            Veiculo = new Veiculo();
            DataInspecao = DateTime.Now;
        }

        /// <summary>
        /// O CPSV da inspeção da linha: o salvo localmente dela ou, sem ele, um novo com placa, chassi,
        /// data e fotos; o veículo vem do último CPSV reprovado do organismo para ele (dado RNC anterior).
        /// </summary>
        public InspecaoCPSV(InspecaoMovelCSV inspecaoMovel) : this()
        {
            InspecaoMovel = inspecaoMovel;
            var salvo = Banco.Escalar("SELECT Conteudo FROM InspecaoCPSV WHERE CodInspecaoMovel = @p0", inspecaoMovel.Codigo) as string;
            if (salvo != null)
            {
                var lida = (InspecaoCPSV)Serializador.Deserialize(new StringReader(salvo));
                foreach (PropertyInfo propriedade in typeof(InspecaoCPSV).GetProperties())
                    if (propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0 && !propriedade.IsDefined(typeof(XmlIgnoreAttribute)))
                        propriedade.SetValue(this, propriedade.GetValue(lida));
            }
            else
            {
                Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
                Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
                DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
                var anterior = WSEnvioUGC.ObterUltimoCPSV(Veiculo.Placa?.Valor, Veiculo.Chassi, true);
                if (anterior != null && anterior.Situacao == SituacaoCPSV.Reprovado)
                {
                    var veiculo = ((InspecaoCPSV)Serializador.Deserialize(new StringReader(anterior.Conteudo))).Veiculo;
                    veiculo.Placa = Veiculo.Placa;
                    veiculo.Chassi = Veiculo.Chassi ?? veiculo.Chassi;
                    Veiculo = veiculo;
                    CarregouAnterior = true;
                }
            }
            Fotos = inspecaoMovel.Fotos.Select(f => new InspecaoFoto { Descricao = f.Descricao, Binario = f.Foto }).ToList();
        }

        protected override string NomeCertificado { get { return Certificado.CPSV.ToString(); } }

        #region Dados

        [XmlIgnore]
        public InspecaoMovelCSV InspecaoMovel { get; private set; }
        [XmlIgnore]
        public int NumeroCPSV { get; private set; }
        [XmlIgnore]
        public int DigitoVerificador { get; private set; }
        public DateTime DataInspecao { get; set; }
        public Veiculo Veiculo { get; set; }
        public decimal Comprimento { get; set; }
        /// <summary>Data e hora da consulta do veículo na BIN (DETRAN); null enquanto não consultado.</summary>
        public string NumeroConsultaBIN { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public string Observacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        /// <summary>Testes do certificado com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        /// <summary>Os grupos de testes a marcar; sem lista de verificação do CPSV, null.</summary>
        [XmlIgnore]
        public List<GrupoTeste> GruposTestes { get; set; }

        /// <summary>O veículo veio do CPSV reprovado anterior.</summary>
        [XmlIgnore]
        public bool CarregouAnterior { get; private set; }
        /// <summary>Outro organismo reprovou o veículo; null enquanto a consulta ao DETRAN não terminou.</summary>
        [XmlIgnore]
        public bool? TemRNC { get; private set; }
        [XmlIgnore]
        public bool ErroValidarRNC { get; private set; }
        [XmlIgnore]
        public Action IniciaVerificacaoNaoConformidade { get; set; }
        /// <summary>Chamado ao fim da consulta com a restrição (null se a consulta falhou) e a mensagem do erro.</summary>
        [XmlIgnore]
        public Action<bool?, string> ConcluiVerificacaoNaoConformidade { get; set; }

        /// <summary>Aprovado quando nenhum teste ficou não conforme.</summary>
        [XmlIgnore]
        public bool Conforme
        {
            get { return Todos.All(t => t.Resultado != ResultadoTeste.Nao_Conforme); }
        }

        #endregion

        #region Veículo

        /// <summary>Consulta no DETRAN, em segundo plano, se outro organismo reprovou o veículo.</summary>
        public void VerificaNaoConformidade()
        {
            TemRNC = null;
            ErroValidarRNC = false;
            IniciaVerificacaoNaoConformidade?.Invoke();
            string placa = Veiculo.Placa?.Valor, chassi = Veiculo.Chassi;
            Task.Run(() =>
            {
                try
                {
                    var ultimo = WSEnvioUGC.ObterUltimoCPSV(placa, chassi, false);
                    TemRNC = ultimo != null && ultimo.Situacao == SituacaoCPSV.Reprovado;
                    ConcluiVerificacaoNaoConformidade?.Invoke(TemRNC, null);
                }
                catch (Exception ex)
                {
                    ErroValidarRNC = true;
                    ConcluiVerificacaoNaoConformidade?.Invoke(null, ex.Message);
                }
            });
        }

        /// <summary>Traz os dados do veículo da base do DETRAN (BIN) pela placa.</summary>
        public void BuscarBIN()
        {
            RecepcaoMELMELIN dados = WSEnvioUGC.RecepcionarMELMELIN(Veiculo.Placa?.Valor, null, Certificado.CPSV.ToString(), null, null, null);
            Veiculo.Chassi = dados.Chassi?.Valor ?? Veiculo.Chassi;
            Veiculo.Marca = string.IsNullOrEmpty(dados.MarcaModelo) ? null : new MarcaModelo { Nome = dados.MarcaModelo };
            Veiculo.Tipo = TipoVeiculo.BuscarTodos().FirstOrDefault(t => t.Nome == dados.TipoVeiculo) ?? Veiculo.Tipo;
            Veiculo.Especie = Especie.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Especie?.Nome) ?? Veiculo.Especie;
            Veiculo.Cor = Cor.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Cor?.Nome) ?? Veiculo.Cor;
            Veiculo.Combustivel = Combustivel.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Combustivel?.Nome) ?? Veiculo.Combustivel;
            Veiculo.Carrocaria = Carrocaria.BuscarTodos().FirstOrDefault(t => t.Nome == dados.Carrocaria?.Nome) ?? Veiculo.Carrocaria;
            Veiculo.AnoFabricacao = decimal.TryParse(dados.AnoFabricacao, out var fabricacao) ? fabricacao : Veiculo.AnoFabricacao;
            Veiculo.AnoModelo = decimal.TryParse(dados.AnoModelo, out var modelo) ? modelo : Veiculo.AnoModelo;
            Veiculo.Potencia = (decimal)dados.Potencia;
            Veiculo.Cilindradas = (decimal)dados.Cilindradas;
            Veiculo.CapacidadePassageiros = dados.CapacidadePassageiros;
            Veiculo.CMT = dados.CMT;
            Veiculo.PBT = dados.PBT;
            Veiculo.CapacidadeCarga = dados.CapacidadeCarga;
            NumeroConsultaBIN = dados.DataHora.ToString("dd/MM/yyyy HH:mm:ss");
        }

        /// <summary>Corrige a placa da inspeção da linha; os dados do veículo recomeçam e a consulta ao DETRAN é refeita.</summary>
        public void CorrigePlaca(NumeroPlaca placa)
        {
            InspecaoMovel.CorrigePlaca(placa, true);
            Veiculo = new Veiculo { Placa = placa, Chassi = InspecaoMovel.Chassi?.Valor };
            NumeroConsultaBIN = null;
            CarregouAnterior = false;
            VerificaNaoConformidade();
        }

        #endregion

        #region Cópias

        /// <summary>Traz o número e o proprietário da ordem de serviço escolhida.</summary>
        public void CopiarOrdemServico(OrdemServico os)
        {
            NumeroOS = os.Numero.ToString();
            if (!string.IsNullOrEmpty(os.NomeProprietario))
            {
                NomeProprietario = os.NomeProprietario;
                DocumentoProprietario = string.IsNullOrEmpty(os.CPFProprietario) ? os.CNPJProprietario : os.CPFProprietario;
            }
        }

        /// <summary>Acrescenta o texto da observação padronizada ao fim da observação.</summary>
        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = string.IsNullOrEmpty(Observacao) ? observacao.Descricao : Observacao + Environment.NewLine + observacao.Descricao;
        }

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Todos = testes.ToList();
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

        #region Persistência

        /// <summary>Guarda o CPSV no banco local, para ser retomado da inspeção da linha, e o resultado nela.</summary>
        public void SalvarLocalmente()
        {
            var escrito = new StringWriter();
            Serializador.Serialize(escrito, this);
            Banco.Executar("INSERT OR REPLACE INTO InspecaoCPSV (CodInspecaoMovel, Conteudo) VALUES (@p0, @p1)", InspecaoMovel.Codigo, escrito.ToString());
            InspecaoMovel.SalvarLocalmente(Conforme);
        }

        /// <summary>
        /// Envia o CPSV ao DETRAN, que lhe dá número e dígito; a inspeção da linha sai das pendentes e
        /// volta o PDF do certificado. Sem responsável técnico o certificado não é enviado.
        /// </summary>
        public byte[] SalvarDETRAN(bool aceite)
        {
            if (ResponsavelTecnico == null)
                throw new NegocioException("O Responsável Técnico deve se autenticar biometricamente!");
            var escrito = new StringWriter();
            Serializador.Serialize(escrito, this);
            RegistroCPSV registro = WSEnvioUGC.EnviarCPSV(new RegistroCPSV
            {
                DataHoraVistoria = DataInspecao,
                Situacao = Conforme ? SituacaoCPSV.Aprovado : SituacaoCPSV.Reprovado,
                Proprietario = NomeProprietario,
                Placa = Veiculo.Placa,
                Chassi = Veiculo.Chassi,
                Conteudo = escrito.ToString()
            });
            Codigo = registro.Codigo;
            NumeroCPSV = registro.Numero;
            DigitoVerificador = registro.DigitoVerificador;
            GravarFotos();
            Banco.Executar("DELETE FROM InspecaoCPSV WHERE CodInspecaoMovel = @p0", InspecaoMovel.Codigo);
            InspecaoMovel.JaImpresso();
            return WSEnvioUGC.ObterPdfCPSV(NumeroCPSV, DigitoVerificador);
        }

        /// <summary>CPSVs do organismo vistoriados de inicio a fim, com o chassi e a placa dados (null deixa o filtro de fora).</summary>
        public static List<CPSVCabecalho> Buscar(NumeroChassi chassi, NumeroPlaca placa, DateTime inicio, DateTime fim)
        {
            return WSEnvioUGC.BuscarCPSV(placa?.Valor, chassi?.Valor, inicio, fim).Select(r => new CPSVCabecalho
            {
                Numero = r.Numero,
                DigitoVerificador = r.DigitoVerificador,
                Placa = r.Placa?.Valor,
                Chassi = r.Chassi?.Valor,
                Situacao = r.Situacao,
                DataHoraVistoria = r.DataHoraVistoria,
                DataHoraEmissao = r.DataHoraEmissao
            }).ToList();
        }

        /// <summary>O PDF do CPSV com esse número e dígito.</summary>
        public static byte[] ObterCertificado(int numero, int digito)
        {
            return WSEnvioUGC.ObterPdfCPSV(numero, digito);
        }

        /// <summary>Cancela o CPSV no DETRAN, com o número DENATRAN do responsável técnico.</summary>
        public static void Desativar(int numero, int digito, long numeroDENATRAN)
        {
            WSEnvioUGC.DesativarCPSV(numero, digito, numeroDENATRAN);
        }

        /// <summary>Créditos pré-pagos do organismo no portal, ou null quando ele não usa créditos.</summary>
        public static SaldoPrePago ObterSaldoPrePago()
        {
            return WSEnvioUGC.ObterSaldoPrePago();
        }

        #endregion
    }

    /// <summary>Linha da busca de CPSVs.</summary>
    public class CPSVCabecalho
    {
        public int Numero { get; set; }
        public int DigitoVerificador { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public SituacaoCPSV Situacao { get; set; }
        public DateTime DataHoraVistoria { get; set; }
        public DateTime DataHoraEmissao { get; set; }

        /// <summary>Só os aprovados e os reprovados podem ser cancelados.</summary>
        public bool PodeDesativar
        {
            get { return Situacao == SituacaoCPSV.Aprovado || Situacao == SituacaoCPSV.Reprovado; }
        }
    }
}
