/*
 * Describes one gas cylinder: its brand, serial number, capacity, manufacture date, last and next
 * requalification, certification and remaining months, all as text.
 */
namespace GeradorCIDominio
{
    using System;

    public class GNVCilindro
    {
        public String Marca { get; set; }
        public String NumeroSerie { get; set; }
        public String Capacidade { get; set; }
        public String Fabricacao { get; set; }
        public String UltimaRequalificacao { get; set; }
        public String ProximaRequalificacao { get; set; }
        public String Certificacao { get; set; }
        public String MesesFaltantes { get; set; }

        public GNVCilindro()
        {
        }
        /// <summary>
        /// Values are copied as given. MesesFaltantes is not computed from ProximaRequalificacao,
        /// so the caller must keep the two consistent.
        /// </summary>
        public GNVCilindro(String marca, String numeroSerie, String capacidade, String fabricacao, String ultimaRequalificacao, String proximaRequalificacao
            , String certificacao, String mesesFaltantes)
        {
            this.Marca = marca;
            this.NumeroSerie = numeroSerie;
            this.Capacidade = capacidade;
            this.Fabricacao = fabricacao;
            this.UltimaRequalificacao = ultimaRequalificacao;
            this.ProximaRequalificacao = proximaRequalificacao;
            this.Certificacao = certificacao;
            this.MesesFaltantes = mesesFaltantes;

        }
    }
}
