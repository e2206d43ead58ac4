using System;
using System.Collections.Generic;
using System.Linq;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Relatório de inspeção (CI) preenchido junto com o CSV do fluxo novo; ao enviar o CSV ele é
    /// gravado como relatório de inspeção do organismo (InspecaoCSVSerpro.CIFinal).
    /// </summary>
    public partial class InspecaoCSVSerproCI
    {
        public InspecaoCSVSerproCI()
        {
        }

        public InspecaoCSVSerproCI(DateTime dataInspecao)
        {
            DataInspecao = dataInspecao;
            DataEmissao = DateTime.Now;
            DataVencimento = dataInspecao.AddYears(1);
        }

        public TipoCI TipoCI { get; set; }
        public Checklist Checklist { get; set; }
        public EscopoAcreditacao EscopoAcreditacao { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario ResponsavelTecnico { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public string Procedimentos { get; set; }
        public string DocumentosReferencia { get; set; }
        public string ReferenciaModelo { get; set; }
        public string Modificacao { get; set; }
        public string Observacao { get; set; }
        public string NumeroReinspecao { get; set; }
        /// <summary>Resultado do CSV quando o vencimento foi calculado (null antes do primeiro cálculo).</summary>
        public bool? ConformeAnterior { get; set; }
        public List<InspecaoFoto> Fotos { get; set; } = new List<InspecaoFoto>();
        /// <summary>Testes respondidos da lista de verificação.</summary>
        public List<InspecaoTeste> Testes { get; set; } = new List<InspecaoTeste>();
        /// <summary>Todos os itens da lista de verificação, com o resultado de cada um.</summary>
        public List<InspecaoTeste> TodosItensChecklist { get; set; } = new List<InspecaoTeste>();

        public void CarregaTestes(List<InspecaoTeste> testes)
        {
            Testes = testes.ToList();
        }

        /// <summary>Vencimento do relatório: um ano da inspeção quando o CSV é conforme; sem validade (a própria data) quando não.</summary>
        public void CalculaVencimento(bool conforme)
        {
            ConformeAnterior = conforme;
            DataVencimento = conforme ? DataInspecao.AddYears(1) : DataInspecao;
        }

        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = Acrescenta(Observacao, observacao.Descricao);
        }

        public void AcrescentaProcedimento(ProcedimentoInterno procedimento)
        {
            Procedimentos = Acrescenta(Procedimentos, procedimento.Descricao);
        }

        public void AcrescentaDocumentoReferencia(DocumentoReferencia documento)
        {
            DocumentosReferencia = Acrescenta(DocumentosReferencia, documento.Descricao);
        }

        internal static string Acrescenta(string texto, string acrescimo)
        {
            return string.IsNullOrEmpty(texto) ? acrescimo : texto + Environment.NewLine + acrescimo;
        }
    }
}
