// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>
    /// Situação de uma reclamação/apelação Inmetro. EmInvestigacao e Resolvida são as chaves 0 e 1
    /// da escolha de situação do histórico; AguardandoInspecao é a situação de uma reclamação nova.
    /// </summary>
    public enum StatusReclamacaoInmetro
    {
        EmInvestigacao = 0,
        Resolvida = 1,
        AguardandoInspecao = 2
    }
}
