using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using RegistroCI = ZenvaTro.OIC.Servicos.UGC.InspecaoCI;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Relatório de inspeção (RI/CI). O registro é guardado pelo portal: os campos de busca à parte
    /// e a inspeção inteira como documento (Conteudo).
    /// </summary>
    public class InspecaoCI : Inspecao, IMedicao
    {
        public InspecaoCI()
        {
            Veiculo = new Veiculo();
            DataInspecao = DateTime.Now;
            DataEmissao = DateTime.Now;
            DataAprovacao = DateTime.Now;
            DataValidade = DateTime.Now.AddYears(1);
        }

        /// <summary>A inspeção guardada no registro do portal.</summary>
        public InspecaoCI(RegistroCI registro) : this()
        {
            var lida = (InspecaoCI)Serializador.Deserialize(new StringReader(registro.Conteudo));
            foreach (PropertyInfo propriedade in typeof(InspecaoCI).GetProperties())
                if (propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0)
                    propriedade.SetValue(this, propriedade.GetValue(lida));
            Codigo = registro.Codigo;
            NumeroCIGlobal = registro.NumeroCIGlobal;
            NumeroCIConforme = registro.NumeroCIConforme;
            NumeroCINaoConforme = registro.NumeroCINaoConforme;
            Situacao = registro.Situacao;
        }

        /// <summary>Uma inspeção nova com o veículo e as fotos da inspeção feita na linha.</summary>
        public InspecaoCI(InspecaoMovelCSV inspecaoMovel) : this()
        {
            CopiarInspecaoMovel(inspecaoMovel);
        }

        /// <summary>O relatório de inspeção preenchido junto com o CSV do fluxo novo (para visualizar ou gravar).</summary>
        public InspecaoCI(InspecaoCSVSerpro csv) : this()
        {
            CopiarRelatorioCSV(csv.CI, csv, csv, csv.Veiculo, csv.GNV, csv.Sinistro, csv.CI.TodosItensChecklist);
            NumeroOS = csv.NumeroOS;
            NotaFiscal = csv.NumeroNF;
            NumeroCSVNovo = csv.NumeroCSV;
            Reinspecao = csv.Reinspecao;
            NomeCondutor = csv.NomeCondutor;
        }

        /// <summary>O relatório de inspeção preenchido junto com o CSV do fluxo antigo (para visualizar ou gravar), com os testes do CSV.</summary>
        public InspecaoCI(InspecaoCSV csv) : this()
        {
            CopiarRelatorioCSV(csv.CI, csv, csv, csv.Veiculo, csv.GNV, csv.Sinistro, csv.Todos);
            NumeroOS = csv.NumeroOS;
            NotaFiscal = csv.NumeroNF;
            NumeroCSV = csv.NumeroCSV;
            DigitoVerificadorCSV = csv.DigitoVerificador;
            NomeCondutor = csv.NomeCondutor;
        }

        private void CopiarRelatorioCSV(InspecaoCSVSerproCI ci, Inspecao csv, IMedicao medicoes, Veiculo veiculo, InspecaoVeiculoGNV gnv, InspecaoSinistro sinistro, List<InspecaoTeste> testes)
        {
            Tipo = ci.TipoCI;
            EscopoAcreditacao = ci.EscopoAcreditacao;
            Inspetor = ci.Inspetor;
            ResponsavelTecnico = ci.ResponsavelTecnico;
            CheckList = ci.Checklist;
            DataInspecao = ci.DataInspecao;
            DataEmissao = ci.DataEmissao;
            DataValidade = ci.DataVencimento;
            NumeroReinspecao = ci.NumeroReinspecao;
            Procedimento = ci.Procedimentos;
            DocumentosReferencia = ci.DocumentosReferencia;
            ReferenciaModelo = ci.ReferenciaModelo;
            Modificacao = ci.Modificacao;
            Observacao = ci.Observacao;
            Veiculo = veiculo;
            GNV = gnv;
            Sinistro = sinistro;
            Opacidade = medicoes.Opacidade;
            AnaliseGasesCL = medicoes.AnaliseGasesCL;
            AnaliseGasesGNV = medicoes.AnaliseGasesGNV;
            LinhaMecanizada = medicoes.LinhaMecanizada;
            FrenagemMotocicleta = medicoes.FrenagemMotocicleta;
            TodosItensChecklist = testes;
            CopiarProprietario(csv);
            Fotos = ci.Fotos;
        }

        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoCI));

        protected override string NomeCertificado { get { return "CI"; } }

        #region Dados

        public int NumeroCIGlobal { get; set; }
        public int? NumeroCIConforme { get; set; }
        public int? NumeroCINaoConforme { get; set; }
        public SituacaoCI Situacao { get; set; }
        public TipoCI Tipo { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        public Checklist CheckList { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataAprovacao { get; set; }
        public DateTime DataValidade { get; set; }
        public string NumeroOS { get; set; }
        public string NotaFiscal { get; set; }
        public string NotaFiscalVeiculo { get; set; }
        public int? NumeroCSV { get; set; }
        public int? DigitoVerificadorCSV { get; set; }
        public string AnoCSV { get; set; }
        public string NumeroCSVNovo { get; set; }
        public string NumeracaoEspecial { get; set; }
        public bool Reinspecao { get; set; }
        public string NumeroReinspecao { get; set; }
        public string NomeCondutor { get; set; }
        public string Procedimento { get; set; }
        public string DocumentosReferencia { get; set; }
        public string ReferenciaModelo { get; set; }
        public string Modificacao { get; set; }
        public Veiculo Veiculo { get; set; }
        public InspecaoVeiculoGNV GNV { get; set; }
        public InspecaoSinistro Sinistro { get; set; }

        /// <summary>Resultados das medições da linha de inspeção (não existem numa inspeção nova).</summary>
        public Medicao Opacidade { get; set; }
        public Medicao AnaliseGasesCL { get; set; }
        public Medicao AnaliseGasesGNV { get; set; }
        public Medicao LinhaMecanizada { get; set; }
        public Medicao FrenagemMotocicleta { get; set; }

        /// <summary>Itens da lista de verificação com o resultado de cada um.</summary>
        public List<InspecaoTeste> TodosItensChecklist { get; set; } = new List<InspecaoTeste>();

        [XmlIgnore]
        public NumeroPlaca NumeroPlaca { get { return Veiculo.Placa; } }

        /// <summary>Conforme quando nenhum item da lista de verificação ficou inconforme.</summary>
        [XmlIgnore]
        public bool Conforme
        {
            get { return TodosItensChecklist.All(t => t.Resultado != ResultadoTeste.Nao_Conforme); }
        }

        #endregion

        #region Cópia de outras inspeções

        private void CopiarInspecaoMovel(InspecaoMovelCSV inspecaoMovel)
        {
            Veiculo.Placa = inspecaoMovel.PlacaLogica ?? inspecaoMovel.Placa;
            Veiculo.Chassi = inspecaoMovel.Chassi?.Valor;
            DataInspecao = inspecaoMovel.DataHoraAquisicaoLocal;
            Fotos = inspecaoMovel.Fotos.Select(f => new InspecaoFoto { Descricao = f.Descricao, Binario = f.Foto }).ToList();
        }

        /// <summary>Copia o veículo e as fotos da inspeção da linha da qual o CSV (NumeroCSV) foi emitido.</summary>
        public void CopiarCSV()
        {
            CopiarInspecaoMovel(InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(NumeroCSV.Value));
        }

        /// <summary>Copia o veículo e as fotos da inspeção da linha da qual o CSV novo (NumeroCSVNovo) foi emitido.</summary>
        public void CopiarCSVNovo()
        {
            CopiarInspecaoMovel(InspecaoMovelCSV.BuscarInspecaoMovelNumeroCSV(Convert.ToInt32(NumeroCSVNovo.Trim())));
        }

        #endregion

        #region Persistência

        /// <summary>
        /// Grava a inspeção no portal: uma nova recebe o código e os números do relatório (geral e
        /// da sequência dos conformes ou dos não conformes), uma editada leva os seus; depois vão as fotos.
        /// </summary>
        public void Grava()
        {
            if (Situacao != SituacaoCI.Desativado)
                Situacao = Conforme ? SituacaoCI.Conforme : SituacaoCI.NaoConforme;
            RegistroCI registro = WSEnvioUGC.GravarInspecaoCI(new RegistroCI
            {
                Codigo = Codigo,
                NumeroCIGlobal = NumeroCIGlobal,
                NumeroCIConforme = NumeroCIConforme,
                NumeroCINaoConforme = NumeroCINaoConforme,
                Situacao = Situacao,
                DataInspecao = DataInspecao,
                NumeroPlaca = Veiculo.Placa,
                NumeroChassi = Veiculo.Chassi,
                NumeroCSV = NumeroCSV,
                NumeroCSVNovo = NumeroCSVNovo,
                NumeroOS = NumeroOS,
                NumeracaoEspecial = NumeracaoEspecial,
                Conteudo = Escrever()
            });
            Codigo = registro.Codigo;
            NumeroCIGlobal = registro.NumeroCIGlobal;
            NumeroCIConforme = registro.NumeroCIConforme;
            NumeroCINaoConforme = registro.NumeroCINaoConforme;
            GravarFotos();
        }

        /// <summary>Relatórios do organismo que atendem a todos os filtros dados (null deixa o filtro de fora).</summary>
        public static List<RegistroCI> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? dataInicial, DateTime? dataFinal, int? numeroCsv,
            string numeroOs, int? numeroCi, int? numeroCiConforme, int? numeroCiNaoConforme, string numeracaoEspecial)
        {
            return WSEnvioUGC.BuscarInspecaoCI(placa?.Valor, chassi?.Valor, dataInicial, dataFinal, numeroCsv,
                string.IsNullOrEmpty(numeroOs) ? null : numeroOs, numeroCi, numeroCiConforme, numeroCiNaoConforme,
                string.IsNullOrEmpty(numeracaoEspecial) ? null : numeracaoEspecial);
        }

        public static RegistroCI Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoCI(codigo);
        }

        /// <summary>Cancela o relatório no portal, com quem cancelou, o motivo e a observação.</summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao)
        {
            WSEnvioUGC.DesativarInspecaoCI(codigo, usuario.CodUGC, (int)motivo, observacao);
        }

        #endregion
    }
}
