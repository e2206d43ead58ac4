using System;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Relatório de inspeção (CI) preenchido junto com o CSV do fluxo antigo.
    /// </summary>
    public class InspecaoCSVCI
    {
        public InspecaoCSVCI(DateTime dataInspecao)
        {
            DataInspecao = dataInspecao;
        }

        public DateTime DataInspecao { get; set; }
        public int? NumeroAutorizacao { get; set; }

        /// <summary>Guarda o número da autorização escolhida.</summary>
        public void SelecionaAutorizacao(Autorizacao autorizacao)
        {
            NumeroAutorizacao = autorizacao.Numero;
        }
    }
}
