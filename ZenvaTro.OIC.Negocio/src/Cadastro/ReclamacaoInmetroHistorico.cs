namespace ZenvaTro.OIC.Negocio.Cadastro
{
    /// <summary>Passo da investigação como a impressão da reclamação o mostra (datas e situação em texto).</summary>
    public class ReclamacaoInmetroHistorico
    {
        public string DataHoraCadastro { get; set; }
        public string Descricao { get; set; }
        public string Situacao { get; set; }
    }
}
