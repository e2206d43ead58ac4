using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Classificação do veículo quanto ao uso.</summary>
    public enum ClassificacaoVeiculo
    {
        Vazio,
        Particular,
        Comercial
    }

    public static partial class Enums
    {
        /// <summary>Os tipos de CSV que o DENATRAN só aceita com a autorização de modificação do veículo.</summary>
        public static Dictionary<TipoCSV, bool> TiposCSVRequerAutorizacao()
        {
            var tipos = new Dictionary<TipoCSV, bool>();
            foreach (TipoCSV tipo in System.Enum.GetValues(typeof(TipoCSV)))
                tipos.Add(tipo, tipo == TipoCSV.Modificacao || tipo == TipoCSV.GNVInicial || tipo == TipoCSV.GNVRetirada || tipo == TipoCSV.FabricacaoArtesanal);
            return tipos;
        }
    }
}
