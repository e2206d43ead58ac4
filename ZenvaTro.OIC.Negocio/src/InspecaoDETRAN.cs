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

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Certificado de um veículo inspecionado na linha que vai ao DETRAN do estado (CPSV, CVC). Pode
    /// ser salvo localmente (e retomado) antes de ir ao DETRAN pelo portal, que o numera, o guarda e
    /// devolve o PDF. NomeCertificado dá o tipo ao portal e a tabela local (Inspecao + tipo).
    /// </summary>
    public abstract class InspecaoDETRAN : Inspecao
    {
        protected InspecaoDETRAN()
        {
            Veiculo = new Veiculo();
            DataInspecao = DateTime.Now;
        }

        /// <summary>
        /// O certificado da inspeção da linha: o salvo localmente dela ou, sem ele, um novo com placa,
        /// chassi, data e fotos; o veículo vem do último certificado do tipo reprovado do organismo
        /// para ele (dado RNC anterior). Com retomaDoVeiculo (aberto numa cópia nova da inspeção da
        /// linha), o salvo localmente de outra cópia do mesmo veículo, ainda não enviado, passa a esta.
        /// </summary>
        protected InspecaoDETRAN(InspecaoMovelCSV inspecaoMovel, bool retomaDoVeiculo = false) : this()
        {
            InspecaoMovel = inspecaoMovel;
            if (retomaDoVeiculo)
                Banco.Executar("UPDATE OR IGNORE Inspecao" + NomeCertificado + " SET CodInspecaoMovel = @p0 WHERE CodInspecaoMovel = (SELECT MAX(m.Codigo) FROM InspecaoMovel m " +
                    "JOIN Inspecao" + NomeCertificado + " c ON c.CodInspecaoMovel = m.Codigo WHERE m.Chassi = @p1 OR m.Placa = @p2)", inspecaoMovel.Codigo, inspecaoMovel.Chassi?.Valor, inspecaoMovel.Placa?.Valor);
            var salvo = Banco.Escalar("SELECT Conteudo FROM Inspecao" + NomeCertificado + " WHERE CodInspecaoMovel = @p0", inspecaoMovel.Codigo) as string;
            if (salvo != null)
            {
                Copiar(Ler(salvo));
            }
            else
            {
                Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
                Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
                DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
                var anterior = WSEnvioUGC.ObterUltimoCertificadoDETRAN(NomeCertificado, Veiculo.Placa?.Valor, Veiculo.Chassi, true);
                if (anterior != null && anterior.Situacao == SituacaoCertificadoDETRAN.Reprovado)
                {
                    var veiculo = Ler(anterior.Conteudo).Veiculo;
                    veiculo.Placa = Veiculo.Placa;
                    veiculo.Chassi = Veiculo.Chassi ?? veiculo.Chassi;
                    Veiculo = veiculo;
                    CarregouAnterior = true;
                }
            }
            Fotos = inspecaoMovel.Fotos.Select(f => new InspecaoFoto { Descricao = f.Descricao, Binario = f.Foto }).ToList();
        }

        #region Dados

        [XmlIgnore]
        public InspecaoMovelCSV InspecaoMovel { get; private set; }
        /// <summary>Número dado pelo DETRAN no envio.</summary>
        [XmlIgnore]
        public int Numero { get; private set; }
        [XmlIgnore]
        public int DigitoVerificador { get; private set; }
        public DateTime DataInspecao { get; set; }
        public Veiculo Veiculo { get; set; }
        public decimal Comprimento { get; set; }
        /// <summary>Data e hora da consulta do veículo na BIN (DETRAN); null enquanto não consultado.</summary>
        public string NumeroConsultaBIN { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        /// <summary>Testes do certificado com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        /// <summary>Os grupos de testes a marcar; sem lista de verificação do certificado, null.</summary>
        [XmlIgnore]
        public List<GrupoTeste> GruposTestes { get; set; }

        /// <summary>O veículo veio do certificado reprovado anterior.</summary>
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
                    var ultimo = WSEnvioUGC.ObterUltimoCertificadoDETRAN(NomeCertificado, placa, chassi, false);
                    TemRNC = ultimo != null && ultimo.Situacao == SituacaoCertificadoDETRAN.Reprovado;
                    ConcluiVerificacaoNaoConformidade?.Invoke(TemRNC, null);
                }
                catch (Exception ex)
                {
                    ErroValidarRNC = true;
                    ConcluiVerificacaoNaoConformidade?.Invoke(null, ex.Message);
                }
            });
        }

        /// <summary>Traz os dados do veículo da base do DETRAN (BIN) pela placa ou, sem placa, pelo chassi.</summary>
        public void BuscarBIN()
        {
            RecepcaoMELMELIN dados = WSEnvioUGC.RecepcionarMELMELIN(Veiculo.Placa?.Valor, string.IsNullOrEmpty(Veiculo.Placa?.Valor) ? Veiculo.Chassi : null, NomeCertificado, null, null, null);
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
            Recomecar();
        }

        /// <summary>Corrige o chassi da inspeção da linha; os dados do veículo recomeçam e a consulta ao DETRAN é refeita.</summary>
        public void CorrigeChassi(NumeroChassi chassi)
        {
            InspecaoMovel.CorrigeChassi(chassi);
            Recomecar();
        }

        private void Recomecar()
        {
            Veiculo = new Veiculo { Placa = InspecaoMovel.PlacaLogica, Chassi = InspecaoMovel.Chassi?.Valor };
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

        private InspecaoDETRAN Ler(string conteudo)
        {
            return (InspecaoDETRAN)new XmlSerializer(GetType()).Deserialize(new StringReader(conteudo));
        }

        /// <summary>Guarda o certificado no banco local, para ser retomado da inspeção da linha, e o resultado nela.</summary>
        public void SalvarLocalmente()
        {
            Banco.Executar("INSERT OR REPLACE INTO Inspecao" + NomeCertificado + " (CodInspecaoMovel, Conteudo) VALUES (@p0, @p1)", InspecaoMovel.Codigo, Escrever());
            InspecaoMovel.SalvarLocalmente(Conforme);
        }

        /// <summary>
        /// Envia o certificado ao DETRAN, que lhe dá número e dígito; a inspeção da linha sai das
        /// pendentes e volta o PDF do certificado. Sem responsável técnico o certificado não é enviado.
        /// </summary>
        public byte[] SalvarDETRAN(bool aceite)
        {
            if (ResponsavelTecnico == null)
                throw new NegocioException("O Responsável Técnico deve se autenticar biometricamente!");
            CertificadoDETRAN registro = WSEnvioUGC.EnviarCertificadoDETRAN(NomeCertificado, new CertificadoDETRAN
            {
                DataHoraVistoria = DataInspecao,
                Situacao = Conforme ? SituacaoCertificadoDETRAN.Aprovado : SituacaoCertificadoDETRAN.Reprovado,
                Proprietario = NomeProprietario,
                Placa = Veiculo.Placa,
                Chassi = Veiculo.Chassi,
                Conteudo = Escrever()
            });
            Codigo = registro.Codigo;
            Numero = registro.Numero;
            DigitoVerificador = registro.DigitoVerificador;
            GravarFotos();
            Banco.Executar("DELETE FROM Inspecao" + NomeCertificado + " WHERE CodInspecaoMovel = @p0", InspecaoMovel.Codigo);
            InspecaoMovel.JaImpresso();
            return WSEnvioUGC.ObterPdfCertificadoDETRAN(NomeCertificado, Numero, DigitoVerificador);
        }

        /// <summary>Certificados do tipo do organismo vistoriados de inicio a fim, com o chassi e a placa dados (null deixa o filtro de fora).</summary>
        protected static List<T> Buscar<T>(Certificado certificado, NumeroChassi chassi, NumeroPlaca placa, DateTime inicio, DateTime fim) where T : CabecalhoDETRAN, new()
        {
            return WSEnvioUGC.BuscarCertificadosDETRAN(certificado.ToString(), placa?.Valor, chassi?.Valor, inicio, fim).Select(r => new T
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

        #endregion
    }

    /// <summary>Linha da busca de certificados enviados ao DETRAN.</summary>
    public abstract class CabecalhoDETRAN
    {
        public int Numero { get; set; }
        public int DigitoVerificador { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public SituacaoCertificadoDETRAN Situacao { get; set; }
        public DateTime DataHoraVistoria { get; set; }
        public DateTime DataHoraEmissao { get; set; }

        /// <summary>Só os aprovados e os reprovados podem ser cancelados.</summary>
        public bool PodeDesativar
        {
            get { return Situacao == SituacaoCertificadoDETRAN.Aprovado || Situacao == SituacaoCertificadoDETRAN.Reprovado; }
        }
    }
}
