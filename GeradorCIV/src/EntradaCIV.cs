/*
 * Bundles everything one certificate run needs (OIVA, owner, vehicle, inspection, RNC, back-side
 * data and the edit list) so a single object can be handed to each Gerador report method.
 */
using System.Collections.Generic;
using GeradorCIV.Dominio;

namespace GeradorCIV
{
    public class EntradaCIV
    {
        /// <summary>
        /// Every part except DadosVerso starts as an empty instance, so DadosVerso stays null until
        /// a caller sets it.
        /// </summary>
        public EntradaCIV()
        {
            DadosOIVA = new DadosOIVA();
            DadosProprietario = new DadosProprietario();
            DadosVeiculo = new DadosVeiculo();
            DadosInspecao = new DadosInspecao();
            DadosRNC = new DadosRNC();
            Edicoes = new List<DadosEdicao>();
        }

        public DadosInspecao DadosInspecao { get; set; }
        public DadosOIVA DadosOIVA { get; set; }
        public DadosProprietario DadosProprietario { get; set; }
        public DadosRNC DadosRNC { get; set; }
        public DadosVeiculo DadosVeiculo { get; set; }
        public DadosVerso DadosVerso { get; set; }
        public List<DadosEdicao> Edicoes { get; set; }
    }
}
