// Stand-in for the UGC portal's record types (see Portal.cs).
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Situação do CIPP no portal (o valor é o do filtro de situação da consulta).</summary>
    public enum SituacaoCIPP
    {
        Aprovado = 1,
        Reprovado = 2,
        Cancelado = 3
    }
}
