/*
 * Gathers every part of one input record for the generator into a single object. The constructor
 * creates each nested object and list, so callers can fill fields without null checks, except
 * ImagensVeiculo, which is not created and stays null, while Imagens282 is.
 */
using System.Collections.Generic;

namespace GeradorCsvDominio
{
	public class EntradaCSV
	{
		#region Construtores

		public EntradaCSV()
		{
			Cabecalho = new Cabecalho();
			CabecalhoNaoConforme = new CabecalhoNaoConforme();
			DadosCadastrais = new DadosCadastrais();
			DadosEspecificos = new List<DadoEspecifico>();
			Documento = new Documento();
			// EscoposAprovados and TestesReprovados share the ResultadoTeste type; the caller
			// decides which list an entry goes into.
			EscoposAprovados = new List<ResultadoTeste>();
			Imagens282 = new ImagensVeiculo();
			Inspecao = new Inspecao();
			Proprietario = new Proprietario();
			TestesReprovados = new List<ResultadoTeste>();
			Veiculo = new Veiculo();
			// VeiculoDadosOriginais gets its own Veiculo instance, separate from Veiculo, so
			// writing to one leaves the other unchanged.
			VeiculoDadosOriginais = new Veiculo();
		}

		#endregion Construtores

		#region Propriedades Públicas

		public Cabecalho Cabecalho { get; set; }
		public CabecalhoNaoConforme CabecalhoNaoConforme { get; set; }
		public List<DadoEspecifico> DadosEspecificos { get; set; }
		public Documento Documento { get; set; }
		public DadosCadastrais DadosCadastrais { get; set; }
		public ImagensVeiculo ImagensVeiculo { get; set; }
		public ImagensVeiculo Imagens282 { get; set; }
		public Inspecao Inspecao { get; set; }
		public Proprietario Proprietario { get; set; }
		public List<ResultadoTeste> EscoposAprovados { get; set; }
		public List<ResultadoTeste> TestesReprovados { get; set; }
		public Veiculo VeiculoDadosOriginais { get; set; }
		public Veiculo Veiculo { get; set; }

		#endregion Propriedades Públicas
	}
}
