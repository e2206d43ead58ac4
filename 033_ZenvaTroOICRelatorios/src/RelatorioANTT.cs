using System.Collections.Generic;
using System.Linq;
using GeradorANTT;
using GeradorANTTDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>Laudo de inspeção técnica da ANTT (LIT ANTT) do CSV.</summary>
    public class RelatorioANTT
    {
        /// <summary>Laudo do CSV do fluxo novo: veículo, proprietário, testes não conformes, fotos e responsáveis.</summary>
        public RelatorioANTT(InspecaoCSVSerpro inspecao, LocalReport localReport)
        {
            EntradaANTT entrada = EntradaOrgao();
            Veiculo veiculo = inspecao.Veiculo ?? new Veiculo();
            var emissao = inspecao.DataEmissao ?? System.DateTime.Now;

            entrada.Numero = inspecao.NumeroCSV;
            entrada.Proprietario = inspecao.NomeProprietario;
            entrada.Cnpj_Cpf = inspecao.DocumentoProprietario;
            entrada.Endereco = inspecao.Endereco;
            entrada.Cep = inspecao.CEP;
            entrada.Municipio = inspecao.MunicipioProprietario;
            entrada.UF = inspecao.UFProprietario;
            entrada.TelefoneFaxEmail = string.Join(" / ", new[] { inspecao.Telefone, inspecao.Email }.Where(t => !string.IsNullOrEmpty(t)));
            entrada.DataInspecao = FormatadorRelatorio.FormataData(inspecao.DataInspecao);
            entrada.DataEmissao = FormatadorRelatorio.FormataData(emissao);
            entrada.DataVencimento = FormatadorRelatorio.FormataData(inspecao.CI != null ? inspecao.CI.DataVencimento : emissao.AddYears(1));
            entrada.OBS = inspecao.Observacao;
            entrada.ResponsavelTecnco = inspecao.ResponsavelTecnicoCSV?.Nome;
            entrada.crea_responsavelTecnico = inspecao.ResponsavelTecnicoCSV?.CREA;
            entrada.Inspetor = inspecao.InspetorCSV?.Nome;
            entrada.crea_inspetor = inspecao.InspetorCSV?.CREA;

            entrada.Placa = veiculo.Placa?.Valor;
            entrada.Chassi = veiculo.Chassi;
            entrada.Pot = FormatadorRelatorio.FormataInteiro(veiculo.Potencia);
            entrada.Cil = FormatadorRelatorio.FormataInteiro(veiculo.Cilindradas);
            entrada.Tara = FormatadorRelatorio.FormataDecimal(veiculo.Tara);
            entrada.Pbt = FormatadorRelatorio.FormataDecimal(veiculo.PBT);
            entrada.Cmt = FormatadorRelatorio.FormataDecimal(veiculo.CMT);
            entrada.AnoFab = FormatadorRelatorio.FormataInteiro(veiculo.AnoFabricacao);
            entrada.AnoMod = FormatadorRelatorio.FormataInteiro(veiculo.AnoModelo);
            entrada.UF_Veiculo = veiculo.SiglaUF;
            entrada.NomeEspecie = veiculo.Especie?.Nome;
            entrada.NomeTipoVeiculo = veiculo.Tipo?.Nome;
            entrada.NomeCor = veiculo.Cor?.Nome;
            entrada.NomeMarcaModelo = veiculo.Marca?.Nome;
            entrada.NomeCarrocaria = veiculo.Carrocaria?.Nome;
            entrada.NomeCombustivel = veiculo.Combustivel?.Nome;
            entrada.CapacidadeCarga = FormatadorRelatorio.FormataDecimal(veiculo.CapacidadeCarga);
            entrada.CapacidadePassageiros = FormatadorRelatorio.FormataInteiro(veiculo.CapacidadePassageiros);

            // O laudo lista os itens não conformes, por grupo.
            entrada.Testes = inspecao.Todos.Where(t => t.Resultado == ResultadoTeste.Nao_Conforme && t.Teste != null).Select(t => new Teste
            {
                GrupoId = t.Teste.Item?.Grupo?.Codigo ?? 0,
                GrupoNome = t.Teste.Item?.Grupo?.Nome,
                TesteNome = t.Teste.Descricao
            }).ToList();

            List<InspecaoFoto> fotos = inspecao.Fotos.Where(f => f.Binario != null).ToList();
            entrada.ImagemTraseira = fotos.FirstOrDefault(f => f.TipoFoto?.Codigo == 11)?.Binario ?? fotos.ElementAtOrDefault(0)?.Binario;
            entrada.ImagemDianteira = fotos.FirstOrDefault(f => f.TipoFoto?.Codigo == 12)?.Binario ?? fotos.ElementAtOrDefault(1)?.Binario;

            new Gerador().Gerar(localReport, entrada);
        }

        /// <summary>Laudo do CSV do fluxo antigo: o número e o veículo da inspeção da linha.</summary>
        public RelatorioANTT(InspecaoCSV inspecao, LocalReport localReport)
        {
            EntradaANTT entrada = EntradaOrgao();
            entrada.Numero = inspecao.NumeroCSV?.ToString();
            entrada.Testes = new List<Teste>();
            if (inspecao.InspecaoMovelCSV != null)
            {
                entrada.Placa = inspecao.InspecaoMovelCSV.PlacaLogica?.Valor;
                entrada.Chassi = inspecao.InspecaoMovelCSV.Chassi?.Valor;
                entrada.DataInspecao = FormatadorRelatorio.FormataData(inspecao.InspecaoMovelCSV.DataHoraAquisicaoLocal);
            }
            new Gerador().Gerar(localReport, entrada);
        }

        private static EntradaANTT EntradaOrgao()
        {
            Orgao orgao = Orgao.Instancia;
            return new EntradaANTT
            {
                LogoImagem = Parametro.Instancia.Logo,
                NomeFantasia = orgao.NomeFantasia,
                RazaoSocial = orgao.RazaoSocial,
                Cnpj = orgao.CNPJ,
                MunicipioOrgao = orgao.Municipio?.Nome,
                UFOrgao = orgao.Municipio?.UF?.Sigla,
                Fax = orgao.Fax,
                CepOrgao = orgao.CEP,
                Telefone = orgao.Telefone,
                EnderecoOrgao = orgao.Endereco,
                Email = orgao.Email
            };
        }
    }
}
