using System.ComponentModel;
using System.Reflection;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>Tipo do CSV do fluxo novo (SERPRO), dado pelo escopo inspecionado.</summary>
    public enum TipoCSVSerpro
    {
        [Description("CSV Livre - Automóvel")]
        LvreAutomovel = 1,
        [Description("CSV Livre - Caminhão/Trator")]
        LvreCamTan = 2,
        [Description("Peso e Arrasto")]
        PesoArrasto = 3,
        [Description("CITV")]
        CITV = 4,
        [Description("CITV Finalizadora")]
        CITVFinalizadora = 5,
        [Description("LIT ANTT")]
        ANTT = 6,
        [Description("CSV ANTT")]
        CSVANTT = 7
    }

    public static class TipoCSVSerproExtensoes
    {
        /// <summary>A descrição do tipo (atributo Description), ou o nome quando não há.</summary>
        public static string ObterDescricao(this TipoCSVSerpro tipo)
        {
            FieldInfo campo = typeof(TipoCSVSerpro).GetField(tipo.ToString());
            var descricao = campo?.GetCustomAttribute<DescriptionAttribute>();
            return descricao != null ? descricao.Description : tipo.ToString();
        }
    }
}
