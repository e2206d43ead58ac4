using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis.exception;
using RegistroSISLIT = ZenvaTro.OIC.Servicos.UGC.InspecaoLaudoSISLIT;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Laudo SISLIT. É enviado ao SISLIT pelo portal, que o numera, o guarda (os campos de busca e o
    /// laudo inteiro) e devolve o PDF.
    /// </summary>
    public class InspecaoLaudoSISLIT : Inspecao
    {
        /// <summary>Endereço de quem a resolução dispensa de informá-lo (número e bairro deixam de ser exigidos).</summary>
        public const string EnderecoDispensado = "PREENCHIMENTO NÃO NECESSÁRIO, CONFORME ARTIGO 3º DA RESOLUÇÃO CONTRAN Nº 310/2009";

        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoLaudoSISLIT));

        public InspecaoLaudoSISLIT()
        {
            Veiculo = new Veiculo();
            VeiculoAnterior = new Veiculo();
            DataInspecao = DateTime.Now;
            DataNascimento = DateTime.Today;
        }

        /// <summary>Laudo do veículo inspecionado na linha: placa, chassi, data, resultado e fotos.</summary>
        public InspecaoLaudoSISLIT(InspecaoMovelCSV inspecaoMovel) : this()
        {
            Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
            Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
            DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
            Conforme = inspecaoMovel.Conforme ?? true;
            Fotos = inspecaoMovel.Fotos.Select(f => new InspecaoFoto { Descricao = f.Descricao, Binario = f.Foto }).ToList();
        }

        protected override string NomeCertificado { get { return Certificado.UCG105SISLIT.ToString(); } }

        #region Dados

        [XmlIgnore]
        public int NumeroLaudo { get; set; }
        [XmlIgnore]
        public int DigitoVerificador { get; set; }
        public DateTime DataInspecao { get; set; }
        public bool Conforme { get; set; } = true;
        public Usuario Inspetor { get; set; }
        public Usuario Responsavel { get; set; }

        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string RG { get; set; }
        public DateTime DataNascimento { get; set; }
        public string InscricaoEstadual { get; set; }
        public string InscricaoMunicipal { get; set; }
        public string NumeroEndereco { get; set; }
        public string ComplementoEndereco { get; set; }
        public string Fax { get; set; }
        public string SiglaUF { get; set; }

        [XmlIgnore]
        public UF UF
        {
            get { return UF.Obter(SiglaUF); }
            set { SiglaUF = value?.Sigla; }
        }

        public Municipio Municipio { get; set; }

        public Veiculo Veiculo { get; set; }
        /// <summary>O veículo como constava antes da inspeção (dados anteriores).</summary>
        public Veiculo VeiculoAnterior { get; set; }
        public string RENAVAM { get; set; }

        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public decimal ValorNF { get; set; }

        /// <summary>Testes do laudo com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        /// <summary>Os grupos de testes a marcar; sem lista de verificação do SISLIT, null.</summary>
        [XmlIgnore]
        public List<GrupoTeste> GruposTestes { get; set; }

        /// <summary>Carrega os grupos da lista de verificação de inspeção cujo nome cita o SISLIT.</summary>
        public void CarregarGruposTestes()
        {
            Checklist lista = Checklist.BuscarTodos().FirstOrDefault(c => c.TipoChecklist == 1 && c.Nome.IndexOf("SISLIT", StringComparison.OrdinalIgnoreCase) >= 0);
            GruposTestes = lista == null ? null : lista.GruposTeste;
        }

        #endregion

        #region Cópias

        /// <summary>O endereço dispensado pela resolução CONTRAN 310/2009.</summary>
        public new void SemEndereco()
        {
            Endereco = EnderecoDispensado;
        }

        /// <summary>Traz o proprietário do cadastro de clientes.</summary>
        public void CopiarCliente(Cliente cliente)
        {
            Proprietario = cliente.Proprietario;
            CPF = cliente.CPF;
            CNPJ = cliente.CNPJ;
            Endereco = cliente.Endereco;
            CEP = cliente.CEP;
            UF = cliente.UF;
            Municipio = cliente.UF == null ? null : Municipio.BuscarPorUF(cliente.UF).FirstOrDefault(m => m.Nome == cliente.Municipio);
            Telefone = cliente.Telefone;
            Fax = cliente.Fax;
            Email = cliente.Email;
        }

        /// <summary>Traz o CEP achado; com manterEndereco o endereço digitado fica.</summary>
        public void CopiarCEP(Logradouro logradouro, bool manterEndereco)
        {
            CEP = logradouro.Cep;
            if (!manterEndereco)
            {
                Endereco = logradouro.Nome;
                Bairro = logradouro.Bairro;
            }
            UF = UF.Obter(logradouro.Uf);
            Municipio = UF == null ? null : Municipio.BuscarPorUF(UF).FirstOrDefault(m => m.Nome == logradouro.Municipio);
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
            Conforme = Todos.All(t => t.Resultado != ResultadoTeste.Nao_Conforme);
        }

        public void AutenticarResponsavelTecnico(Usuario usuario)
        {
            Responsavel = usuario;
        }

        public void AutenticarInspetor(Usuario usuario)
        {
            Inspetor = usuario;
        }

        #endregion

        #region SISLIT

        /// <summary>
        /// Envia o laudo ao SISLIT, que lhe dá código, número e dígito verificador; depois vão as
        /// fotos. Sem responsável técnico o laudo não é enviado.
        /// </summary>
        public void SalvarLaudoSISLIT()
        {
            if (Responsavel == null)
                throw new NegocioException("O Responsável Técnico deve se autenticar biometricamente!");
            RegistroSISLIT registro = WSEnvioUGC.EnviarLaudoSISLIT(new RegistroSISLIT
            {
                DataInspecao = DataInspecao,
                Conforme = Conforme,
                Proprietario = Proprietario,
                NumeroPlaca = Veiculo.Placa,
                NumeroChassi = Veiculo.Chassi,
                Conteudo = Escrever()
            });
            Codigo = registro.Codigo;
            NumeroLaudo = registro.NumeroLaudo;
            DigitoVerificador = registro.DigitoVerificador;
        }

        /// <summary>Laudos do organismo que atendem a todos os filtros dados (null deixa o filtro de fora).</summary>
        public static List<RegistroSISLIT> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numero)
        {
            return WSEnvioUGC.BuscarLaudoSISLIT(placa?.Valor, chassi?.Valor, inicio, fim, numero);
        }

        /// <summary>O PDF do laudo com esse número e dígito.</summary>
        public static LaudoSISLITBinario Obter(int numero, int digito)
        {
            return new LaudoSISLITBinario { Binario = WSEnvioUGC.ObterPdfLaudoSISLIT(numero, digito) };
        }

        /// <summary>Cancela o laudo no SISLIT, com o responsável técnico que o cancelou.</summary>
        public static void Desativar(int numero, int digito, Usuario usuario)
        {
            WSEnvioUGC.DesativarLaudoSISLIT(numero, digito, usuario.CodUGC);
        }

        #endregion
    }

    /// <summary>O PDF de um laudo SISLIT.</summary>
    public class LaudoSISLITBinario
    {
        public byte[] Binario { get; set; }
    }
}
