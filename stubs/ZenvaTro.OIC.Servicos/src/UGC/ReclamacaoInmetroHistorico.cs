// Stand-in for the UGC portal's record types (see Portal.cs).
using System;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Passo da investigação de uma reclamação/apelação Inmetro.</summary>
    public class ReclamacaoInmetroHistorico
    {
        /// <summary>Número do protocolo da reclamação.</summary>
        public string Protocolo { get; set; }
        public DateTime DataHoraCadastro { get; set; }
        public string Descricao { get; set; }
        public StatusReclamacaoInmetro Situacao { get; set; }
        public UsuarioPortal UsuarioCadastrante { get; set; }
    }
}
