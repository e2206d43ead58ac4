using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    public partial class InspecaoCSVSerproCI
    {
        /// <summary>
        /// Referência do modelo: o documento legal do escopo, quando todos os testes se aplicam ao
        /// veículo; sem referência, quando algum não se aplica.
        /// </summary>
        public void CarregarReferenciaModelo(bool aprovado)
        {
            ReferenciaModelo = aprovado && EscopoAcreditacao != null ? EscopoAcreditacao.DocumentoLegal : string.Empty;
        }

        /// <summary>Recalcula o vencimento já calculado, agora também com a referência do modelo.</summary>
        public void RecalcularVencimento(bool aprovado)
        {
            if (ConformeAnterior.HasValue)
                DataVencimento = ConformeAnterior.Value && aprovado ? DataInspecao.AddYears(1) : DataInspecao;
        }

        /// <summary>O último relatório de inspeção do organismo para a placa, no portal; null se não há.</summary>
        public InspecaoAnterior ObterMedicoesInspecaoAnterior(string placa)
        {
            var registro = InspecaoCI.Buscar(placa, null, null, null, null, null, null, null, null, null).OrderBy(r => r.DataInspecao).LastOrDefault();
            if (registro == null)
                return null;
            var anterior = new InspecaoCI(registro);
            return new InspecaoAnterior
            {
                Inspetor = anterior.Inspetor == null ? null : new UsuarioPortal { Codigo = anterior.Inspetor.CodUGC ?? anterior.Inspetor.Codigo, Nome = anterior.Inspetor.Nome, CPF = anterior.Inspetor.CPF, CREA = anterior.Inspetor.CREA },
                VeiculoAtual = anterior.Veiculo,
                NumeroOS = anterior.NumeroOS,
                NumeroNF = anterior.NotaFiscal,
                NumeroCertificado = anterior.NumeroCIGlobal.ToString()
            };
        }
    }

    /// <summary>A inspeção anterior do veículo, de que a reinspeção traz os dados.</summary>
    public class InspecaoAnterior
    {
        public UsuarioPortal Inspetor { get; set; }
        public Veiculo VeiculoAtual { get; set; }
        public string NumeroOS { get; set; }
        public string NumeroNF { get; set; }
        public string NumeroCertificado { get; set; }
    }
}
