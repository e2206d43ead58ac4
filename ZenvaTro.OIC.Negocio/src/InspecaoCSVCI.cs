using System;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Relatório de inspeção (CI) preenchido junto com o CSV do fluxo antigo: o mesmo do fluxo novo,
    /// com a autorização escolhida; ao enviar o CSV ele é gravado (InspecaoCSV.CIFinal).
    /// </summary>
    public class InspecaoCSVCI : InspecaoCSVSerproCI
    {
        public InspecaoCSVCI()
        {
        }

        public InspecaoCSVCI(DateTime dataInspecao) : base(dataInspecao)
        {
        }

        public int? NumeroAutorizacao { get; set; }

        /// <summary>Guarda o número da autorização escolhida.</summary>
        public void SelecionaAutorizacao(Autorizacao autorizacao)
        {
            NumeroAutorizacao = autorizacao.Numero;
        }
    }
}
