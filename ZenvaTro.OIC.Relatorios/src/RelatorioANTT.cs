/*
 * Builds the input for the ANTT inspection report (LIT ANTT) and hands it to the GeradorANTT
 * generator, which fills the given local report. Both constructors accept one of the two CSV
 * inspection types and feed the same private builder, Entrada. Entrada starts from the inspection
 * body's header, taken from EntradaOrgao. It then adds the owner, dates, responsible people,
 * vehicle data, non-conforming tests and two photos. The constructor does all the work, and the
 * object keeps no state afterwards.
 */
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
            // When the new-flow inspection has no emission date, the current time is used. That
            // value is also the base of the due date when no CI is linked: an emission on day D
            // gives a due date of D plus one year.
            var emissao = inspecao.DataEmissao ?? System.DateTime.Now;
            new Gerador().Gerar(localReport, Entrada(inspecao, inspecao.Veiculo, inspecao.NumeroCSV, inspecao.DataInspecao, emissao,
                inspecao.CI != null ? inspecao.CI.DataVencimento : emissao.AddYears(1), inspecao.Observacao, inspecao.ResponsavelTecnicoCSV, inspecao.InspetorCSV, inspecao.Todos));
        }

        /// <summary>Laudo do CSV do fluxo antigo, com os mesmos dados.</summary>
        public RelatorioANTT(InspecaoCSV inspecao, LocalReport localReport)
        {
            // The old flow passes its own stored emission and due dates unchanged. NumeroCSV
            // becomes text only when it has a value; otherwise the report number is null.
            new Gerador().Gerar(localReport, Entrada(inspecao, inspecao.Veiculo, inspecao.NumeroCSV?.ToString(), inspecao.DataInspecao, inspecao.DataEmissao,
                inspecao.DataVencimento, inspecao.Observacao, inspecao.ResponsavelTecnico, inspecao.Inspetor, inspecao.Todos));
        }

        /// <summary>
        /// Owner data and photos are read from the common Inspecao base. Vehicle, number, dates,
        /// observation, people and tests are passed separately because the two CSV types expose
        /// them under different members.
        /// </summary>
        private static EntradaANTT Entrada(Inspecao inspecao, Veiculo veiculo, string numero, System.DateTime dataInspecao, System.DateTime emissao, System.DateTime vencimento,
            string observacao, Usuario responsavelTecnico, Usuario inspetor, List<InspecaoTeste> todos)
        {
            EntradaANTT entrada = EntradaOrgao();
            // A missing vehicle is replaced by an empty one, so the vehicle fields below get null
            // names and default numbers instead of failing on null.
            veiculo = veiculo ?? new Veiculo();

            entrada.Numero = numero;
            entrada.Proprietario = inspecao.NomeProprietario;
            entrada.Cnpj_Cpf = inspecao.DocumentoProprietario;
            entrada.Endereco = inspecao.Endereco;
            entrada.Cep = inspecao.CEP;
            entrada.Municipio = inspecao.MunicipioProprietario;
            entrada.UF = inspecao.UFProprietario;
            // Phone and email are joined with " / ", and null or empty parts are skipped. For
            // example, both present gives "phone / email", only a phone gives just the phone, and
            // neither gives an empty string.
            entrada.TelefoneFaxEmail = string.Join(" / ", new[] { inspecao.Telefone, inspecao.Email }.Where(t => !string.IsNullOrEmpty(t)));
            entrada.DataInspecao = FormatadorRelatorio.FormataData(dataInspecao);
            entrada.DataEmissao = FormatadorRelatorio.FormataData(emissao);
            entrada.DataVencimento = FormatadorRelatorio.FormataData(vencimento);
            entrada.OBS = observacao;
            // With no responsible technician or inspector, the name and CREA fields stay null.
            entrada.ResponsavelTecnco = responsavelTecnico?.Nome;
            entrada.crea_responsavelTecnico = responsavelTecnico?.CREA;
            entrada.Inspetor = inspetor?.Nome;
            entrada.crea_inspetor = inspetor?.CREA;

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
            entrada.Testes = todos.Where(t => t.Resultado == ResultadoTeste.Nao_Conforme && t.Teste != null).Select(t => new Teste
            {
                GrupoId = t.Teste.Item?.Grupo?.Codigo ?? 0,
                GrupoNome = t.Teste.Item?.Grupo?.Nome,
                TesteNome = t.Teste.Descricao
            }).ToList();

            // Only photos that carry binary data count. The rear image prefers a photo typed
            // Traseira and otherwise falls back to the first photo. The front image prefers
            // Dianteira and otherwise falls back to the second. For example, a single photo typed
            // Dianteira fills the front, and because the rear falls back to index 0, the same
            // image fills the rear too.
            List<InspecaoFoto> fotos = inspecao.Fotos.Where(f => f.Binario != null).ToList();
            entrada.ImagemTraseira = fotos.FirstOrDefault(f => f.TipoFoto?.Codigo == TipoFoto.Traseira)?.Binario ?? fotos.ElementAtOrDefault(0)?.Binario;
            entrada.ImagemDianteira = fotos.FirstOrDefault(f => f.TipoFoto?.Codigo == TipoFoto.Dianteira)?.Binario ?? fotos.ElementAtOrDefault(1)?.Binario;

            return entrada;
        }

        /// <summary>
        /// Header fields come from the Orgao singleton and the logo from the Parametro singleton.
        /// The municipality and its UF are read null-safely.
        /// </summary>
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
