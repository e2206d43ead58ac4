namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Categoria do veículo (particular, aluguel, ...).</summary>
    public class CategoriaVeiculo : TabelaVeiculo
    {
        public static System.Collections.Generic.List<CategoriaVeiculo> BuscarTodos() { return Buscar<CategoriaVeiculo>(); }
    }
}
