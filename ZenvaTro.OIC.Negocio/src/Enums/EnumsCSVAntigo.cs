/*
 * Defines the situation and the type of a CSV in the old flow, along with their display texts.
 * SituacaoCSV takes its numbers from member order, while TipoCSV has explicit codes.
 * TiposCSVRequerAutorizacao is built by going over every TipoCSV value.
 */
using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>
    /// Situação do CSV do fluxo antigo: antes do envio, e depois as do DENATRAN
    /// (Servicos.UGC.SituacaoCSV, na mesma ordem, duas posições adiante).
    /// </summary>
    public enum SituacaoCSV
    {
        /// <summary>
        /// No explicit values are given, so Nova is 0, SalvaLocalmente 1, Conforme 2 and so on.
        /// Inserting or moving a member renumbers every member after it.
        /// </summary>
        Nova,
        SalvaLocalmente,
        Conforme,
        NaoConforme,
        AguardandoPrazo,
        Cancelado
    }

    /// <summary>Tipo do CSV do fluxo antigo (DENATRAN); o valor é o código do tipo no DENATRAN.</summary>
    public enum TipoCSV
    {
        /// <summary>
        /// Selecione (0) is the placeholder choice. It has a display text, and
        /// TiposCSVRequerAutorizacao maps it to false like any type without authorization.
        /// </summary>
        Selecione = 0,
        Modificacao = 1,
        GNVInicial = 2,
        GNVPeriodica = 3,
        GNVRetirada = 4,
        CITV = 5,
        ANTT = 6,
        Sinistro = 7,
        FabricacaoArtesanal = 8,
        Acessibilidade = 9,
        GNV = 10,
        Reinspecao = 11,
        Revistoria = 12,
        Sinistro2Mais = 13,
        Suplementar = 14
    }

    public static partial class Enums
    {
        /// <summary>
        /// All fifteen TipoCSV values have a text. Entries are grouped by kind rather than by code;
        /// for example, GNV (10) comes right after GNVRetirada (4).
        /// </summary>
        public static Dictionary<TipoCSV, string> TiposCSV()
        {
            return new Dictionary<TipoCSV, string>
            {
                { TipoCSV.Selecione, "Selecione" },
                { TipoCSV.Modificacao, "Modificação" },
                { TipoCSV.GNVInicial, "GNV - Inicial" },
                { TipoCSV.GNVPeriodica, "GNV - Periódica" },
                { TipoCSV.GNVRetirada, "GNV - Retirada" },
                { TipoCSV.GNV, "GNV" },
                { TipoCSV.CITV, "CITV" },
                { TipoCSV.ANTT, "ANTT" },
                { TipoCSV.Sinistro, "Sinistro" },
                { TipoCSV.Sinistro2Mais, "Sinistro - 2ª inspeção ou mais" },
                { TipoCSV.FabricacaoArtesanal, "Fabricação Artesanal" },
                { TipoCSV.Acessibilidade, "Acessibilidade" },
                { TipoCSV.Reinspecao, "Reinspeção" },
                { TipoCSV.Suplementar, "Suplementar" },
                { TipoCSV.Revistoria, "Revistoria" }
            };
        }

        /// <summary>
        /// Covers all six situations, including the two local ones from before sending.
        /// </summary>
        public static Dictionary<SituacaoCSV, string> SituacoesCSV()
        {
            return new Dictionary<SituacaoCSV, string>
            {
                { SituacaoCSV.Nova, "Nova" },
                { SituacaoCSV.SalvaLocalmente, "Salva localmente" },
                { SituacaoCSV.Conforme, "Conforme" },
                { SituacaoCSV.NaoConforme, "Não Conforme" },
                { SituacaoCSV.AguardandoPrazo, "Aguardando Prazo" },
                { SituacaoCSV.Cancelado, "Cancelado" }
            };
        }
    }
}
