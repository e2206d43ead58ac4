// Stand-in for the UGC portal's record types (see Portal.cs).
using System;

namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Reclamação/apelação Inmetro registrada no portal.</summary>
    public class ReclamacaoInmetro
    {
        /// <summary>Número dado pelo portal ao gravar: ano do cadastro e sequência de 10 dígitos.</summary>
        public string NumeroProtocolo { get; set; }
        public DateTime DataHoraCadastro { get; set; }
        public string NomeReclamante { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string Descricao { get; set; }
        public StatusReclamacaoInmetro Situacao { get; set; }
        public UsuarioPortal UsuarioCadastrante { get; set; }
        /// <summary>Organismo que registrou a reclamação.</summary>
        public Empresa Empresa { get; set; }
        public ReclamacaoInmetroHistorico[] Historico { get; set; }
    }
}
