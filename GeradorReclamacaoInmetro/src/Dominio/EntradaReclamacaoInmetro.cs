/*
 * Holds one complaint's header fields, all strings, plus an optional history list. Gerador sets
 * ExibirHistorico to true when Historico is non-null and non-empty, and binds the entry as the
 * report's single main row.
 */
using System.Collections.Generic;

namespace GeradorReclamacaoInmetro.Dominio
{
    public class EntradaReclamacaoInmetro
    {
        public string NumeroProtocolo { get; set; }

        public string Empresa { get; set; }

        public string UsuarioCadastrante { get; set; }

        public string NomeReclamante { get; set; }

        public string CpfCnpj { get; set; }

        public string DataHoraCadastro { get; set; }

        public string Descricao { get; set; }

        public string Situacao { get; set; }

        public bool ExibirHistorico { get; set; }

        public List<ReclamacaoInmetroHistorico> Historico { get; set; }
    }
}
