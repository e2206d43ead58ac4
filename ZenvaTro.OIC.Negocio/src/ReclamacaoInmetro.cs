using System;
using System.Collections.Generic;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Reclamação/apelação Inmetro. As reclamações e o histórico delas ficam no portal UGC; um
    /// objeto desta classe é a reclamação como a impressão a mostra (datas e situação em texto).
    /// </summary>
    public class ReclamacaoInmetro
    {
        public string NumeroProtocolo { get; set; }
        public string Empresa { get; set; }
        public string NomeReclamante { get; set; }
        public string CpfCnpj { get; set; }
        public string DataHoraCadastro { get; set; }
        public string Descricao { get; set; }
        public string Situacao { get; set; }
        public List<Cadastro.ReclamacaoInmetroHistorico> Historico { get; set; }

        /// <summary>Registra a reclamação no portal; devolve o número de protocolo que o portal deu.</summary>
        public static string Gravar(Servicos.UGC.ReclamacaoInmetro reclamacao)
        {
            return WSEnvioUGC.GravarReclamacaoInmetro(reclamacao);
        }

        /// <summary>
        /// Reclamações do organismo cadastradas de dataInicio a dataFim (dias inteiros), com o número de
        /// protocolo e o nome do reclamante dados. DateTime.MinValue ou null deixa o filtro de fora.
        /// </summary>
        public static List<Servicos.UGC.ReclamacaoInmetro> Listar(DateTime dataInicio, DateTime dataFim, string numeroProtocolo, string nomeReclamante)
        {
            return WSEnvioUGC.ListarReclamacaoInmetro(dataInicio, dataFim, numeroProtocolo, nomeReclamante);
        }

        /// <summary>Passos da investigação da reclamação, na ordem em que foram gravados.</summary>
        public static List<Servicos.UGC.ReclamacaoInmetroHistorico> ListarHistorico(string numeroProtocolo)
        {
            return WSEnvioUGC.ListarReclamacaoInmetroHistorico(numeroProtocolo);
        }

        /// <summary>Grava um passo da investigação; a reclamação passa para a situação do passo.</summary>
        public static void GravarHistorico(Servicos.UGC.ReclamacaoInmetroHistorico historico)
        {
            WSEnvioUGC.GravarReclamacaoInmetroHistorico(historico);
        }

        /// <summary>Texto mostrado para a situação (o mesmo da escolha de situação do histórico).</summary>
        public static string TratarSituacao(StatusReclamacaoInmetro situacao)
        {
            switch (situacao)
            {
                case StatusReclamacaoInmetro.AguardandoInspecao:
                    return "Aguardando Inspeção";
                case StatusReclamacaoInmetro.EmInvestigacao:
                    return "Em Investigação";
                case StatusReclamacaoInmetro.Resolvida:
                    return "Encerrada";
                default:
                    return situacao.ToString();
            }
        }
    }
}
