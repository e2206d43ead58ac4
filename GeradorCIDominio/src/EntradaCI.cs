/*
 * Gathers every input needed to build one inspection document into a single object: document
 * settings, inspection body, owner, original and current vehicle data, the inspection itself,
 * nonconformities, gas, emission, brake and photo sections.
 */
namespace GeradorCIDominio
{
    using System.Collections.Generic;

    public class EntradaCI
    {
        public PropriedadesDocumento PropriedadesDocumento { get; set; }
        public Organismo Organismo { get; set; }
        public Proprietario Proprietario { get; set; }
        public Veiculo DadosOriginaisVeiculo { get; set; }
        public Veiculo DadosAtuaisVeiculo { get; set; }
        public Inspecao Inspecao { get; set; }
        public List<ItemInspecao> Inconformidades { get; set; }
        public GNV GNV { get; set; }
        public List<GNVComponente> ComponentesGNV { get; set; }
        public AnaliseGases AnaliseGases { get; set; }
        public LinhaMecanizada LinhaInspecaoMecanizada { get; set; }
        public FrenagemMotocicleta FrenagemMotocicleta { get; set; }
        public Opacidade Opacidade { get; set; }
        public Frenometro Frenometro { get; set; }
        public List<FotosAdicionais> FotosAdicionais { get; set; }

        /// <summary>
        /// Creates every nested object and list up front, so a caller can write into a fresh
        /// instance without null checks. For example, it can set entrada.Inspecao.NumeroCI or call
        /// entrada.FotosAdicionais.Add directly. Original and current vehicle data get two separate
        /// Veiculo instances. Lists inside the nested objects are not created here, such as
        /// GNV.Cilindros and Inspecao.ItensInspecionados, so they stay null until assigned.
        /// </summary>
        public EntradaCI()
        {
            this.AnaliseGases = new AnaliseGases();
            ComponentesGNV = new List<GNVComponente>();
            DadosAtuaisVeiculo = new Veiculo();
            DadosOriginaisVeiculo = new Veiculo();
            this.FotosAdicionais = new List<FotosAdicionais>();
            this.FrenagemMotocicleta = new FrenagemMotocicleta();
            this.GNV = new GNV();
            Inconformidades = new List<ItemInspecao>();
            this.Inspecao = new Inspecao();
            LinhaInspecaoMecanizada = new LinhaMecanizada();
            this.Opacidade = new Opacidade();
            this.Frenometro = new Frenometro();
            this.Organismo = new Organismo();
            this.PropriedadesDocumento = new PropriedadesDocumento();
            this.Proprietario = new Proprietario();
        }

    }

}
