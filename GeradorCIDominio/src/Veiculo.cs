/*
 * Describes a vehicle as text: kind, type, make and model, engine, color, fuel, capacities, plate,
 * weights, years, chassis, body, purchase invoice and Renavam. EntradaCI keeps two instances, one
 * for the original data and one for the current data.
 */
namespace GeradorCIDominio
{
    public class Veiculo
    {
        public string Especie { get; set; }

        public string Tipo { get; set; }

        public string MarcaModelo { get; set; }

        public string Potencia { get; set; }

        public string Cilindradas { get; set; }

        public string Cor { get; set; }

        public string Combustivel { get; set; }

        public string CapacidadePassageiros { get; set; }

        public string CapacidadeCarga { get; set; }

        public string Placa { get; set; }

        /// <summary>
        /// Weights are stored as text with no unit or numeric check.
        /// </summary>
        public string Tara { get; set; }

        public string PBT { get; set; }

        public string CMT { get; set; }

        public string AnoFabricacao { get; set; }

        public string AnoModelo { get; set; }

        public string Chassi { get; set; }

        public string Carrocaria { get; set; }

        public string CarroceriaOnibus { get; set; }

        public string NotaFiscalCompra { get; set; }

        public string Renavam { get; set; }

        public Veiculo()
        {
        }
    }
}
