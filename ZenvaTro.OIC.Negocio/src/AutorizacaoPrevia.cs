/*
 * Wraps a prior modification authorization record from the service layer in a plain object that
 * the screens can list. Its vehicle fields are copied as they are. Nothing here calls the service;
 * the caller supplies the record.
 */
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Autorização prévia de modificação (SERPRO) do veículo, como as telas a listam.</summary>
    public class AutorizacaoPrevia
    {
        public long Numero { get; set; }
        public string Escopo { get; set; }
        public string Descricao { get; set; }
        public string Especie { get; set; }
        public string TipoVeiculo { get; set; }
        public string Carroceria { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }

        /// <summary>
        /// Copies the eight fields one to one, with no conversion, trimming or checking of any
        /// value.
        /// </summary>
        public AutorizacaoPrevia(AutorizacaoPreviaCSV autorizacao)
        {
            Numero = autorizacao.Numero;
            Escopo = autorizacao.Escopo;
            Descricao = autorizacao.Descricao;
            Especie = autorizacao.Especie;
            TipoVeiculo = autorizacao.TipoVeiculo;
            Carroceria = autorizacao.Carroceria;
            Combustivel = autorizacao.Combustivel;
            Lotacao = autorizacao.Lotacao;
        }
    }
}
