/*
 * Fills two CITV inputs in one pass, from either CSV inspection type: the new (Mercosul) form and
 * the old (PRF) form. Each constructor calls Dados, which first writes the inspection body's
 * fields through DadosOrgao. Dados then copies owner, vehicle, dates and responsible technician
 * into both entries through chained assignments. Some values reach only one form. After
 * construction, the caller renders one form with GeraFormularioNovo or GeraFormularioAntigo, each
 * passing its entry and margins to its own generator.
 */
using System;
using GeradorCITV;
using GeradorCITVDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>CITV do CSV, no formulário novo (Mercosul) e no antigo (PRF).</summary>
    public class RelatorioCITV
    {
        /// <summary>
        /// Both entries are created with the object and filled once by the constructor. The render
        /// methods only read them.
        /// </summary>
        private readonly EntradaCITV _novo = new EntradaCITV();
        private readonly EntradaAntigoCITV _antigo = new EntradaAntigoCITV();

        /// <summary>CITV do CSV do fluxo novo, com o veículo, o proprietário e o responsável técnico dele.</summary>
        public RelatorioCITV(InspecaoCSVSerpro inspecao)
        {
            // This uses the same fallbacks as the ANTT report: no emission date means now, and no
            // linked CI means a due date one year after emission.
            DateTime emissao = inspecao.DataEmissao ?? DateTime.Now;
            Dados(inspecao, inspecao.Veiculo, inspecao.RENAVAM, inspecao.DataInspecao, emissao, inspecao.CI != null ? inspecao.CI.DataVencimento : emissao.AddYears(1),
                inspecao.CITV, inspecao.NumeroCSV, inspecao.ResponsavelTecnicoCSV, inspecao.Observacao, inspecao.NumeroNF);
        }

        /// <summary>CITV do CSV do fluxo antigo, com os mesmos dados.</summary>
        public RelatorioCITV(InspecaoCSV inspecao)
        {
            // The old flow passes no RENAVAM, so Dados takes the vehicle's.
            Dados(inspecao, inspecao.Veiculo, null, inspecao.DataInspecao, inspecao.DataEmissao, inspecao.DataVencimento,
                inspecao.CITV, inspecao.NumeroCSV?.ToString(), inspecao.ResponsavelTecnico, inspecao.Observacao, inspecao.NumeroNF);
        }

        private void Dados(Inspecao inspecao, Veiculo veiculo, string renavam, DateTime dataInspecao, DateTime emissao, DateTime vencimento,
            InspecaoCITV citv, string numeroCSV, Usuario responsavelTecnico, string observacao, string numeroNF)
        {
            DadosOrgao();
            // A missing vehicle becomes an empty one, so the vehicle fields get null names and
            // default numbers.
            veiculo = veiculo ?? new Veiculo();

            // In each chained assignment, the value goes to the old-form field and then the same
            // value to the new-form field, so both forms show identical owner data.
            _novo.Nome = _antigo.NomeProprietario = inspecao.NomeProprietario;
            _novo.CNPJ = _antigo.CPF_CNPJ = inspecao.DocumentoProprietario;
            _novo.Endereco = _antigo.Endereco = inspecao.Endereco;
            _novo.Municipio = _antigo.Municipio = inspecao.MunicipioProprietario;
            _novo.UF = _antigo.UF = inspecao.UFProprietario;
            _novo.CEP = _antigo.CEP = inspecao.CEP;
            _novo.Telefone = _antigo.Telefone = inspecao.Telefone;
            _novo.Email = _antigo.Email = inspecao.Email;

            _novo.Placa = _antigo.Placa = veiculo.Placa?.Valor;
            _novo.NumeroChassi = _antigo.Chassi = veiculo.Chassi;
            // A RENAVAM passed by the caller wins over the vehicle's own whenever it is not null.
            _novo.RENAVAM = _antigo.RENAVAM = renavam ?? veiculo.Renavam;
            _novo.Ano = _antigo.AnoFabricacao = FormatadorRelatorio.FormataInteiro(veiculo.AnoFabricacao);
            _novo.Marca = _antigo.Marca = veiculo.Marca?.Nome;
            _novo.Tipo = _antigo.Tipo = veiculo.Tipo?.Nome;
            // Species, color, displacement, the technician's CREA and the fiscal receipt are
            // filled only on the old form.
            _antigo.Especie = veiculo.Especie?.Nome;
            _antigo.Cor = veiculo.Cor?.Nome;
            _novo.Combustivel = _antigo.Combustivel = veiculo.Combustivel?.Nome;
            _novo.Potencia = _antigo.Potencia = FormatadorRelatorio.FormataInteiro(veiculo.Potencia);
            _antigo.Cilindrada = FormatadorRelatorio.FormataInteiro(veiculo.Cilindradas);
            _novo.Lotacao = _antigo.Lotacao = FormatadorRelatorio.FormataInteiro(veiculo.CapacidadePassageiros);
            _novo.Tara = _antigo.Tara = FormatadorRelatorio.FormataDecimal(veiculo.Tara);
            _novo.PesoBrutoTotal = _antigo.PBT = FormatadorRelatorio.FormataDecimal(veiculo.PBT);
            _novo.CMT = _antigo.CMT = FormatadorRelatorio.FormataDecimal(veiculo.CMT);

            _novo.DataInspecao = _antigo.DataInspecao = FormatadorRelatorio.FormataData(dataInspecao);
            // The new form shows the emission date as its approval date.
            _novo.DataAprovacao = _antigo.DataEmissao = FormatadorRelatorio.FormataData(emissao);
            _novo.DataVencimento = _antigo.DataVencimento = FormatadorRelatorio.FormataData(vencimento);
            // Only the new form gets a registration number. It is the CITV number when a CITV
            // record exists, otherwise the CSV number text, which is null in the old flow when
            // NumeroCSV has no value.
            _novo.NumeroRegistro = citv != null ? citv.NumeroCITV.ToString() : numeroCSV;
            _novo.ResponsavelTecnico = _antigo.ResponsavelTecnico = responsavelTecnico?.Nome;
            _antigo.CREA_ResponsavelTecnico = responsavelTecnico?.CREA;
            _novo.Observacoes = _antigo.Observacao = observacao;
            _antigo.ComprovanteFiscal = numeroNF;
        }

        private void DadosOrgao()
        {
            _novo.NomeOrgaoInspecao = _antigo.NomeOrgaoInspecao = Orgao.Instancia.NomeFantasia;
            // Both forms identify the body by trade name and by NumeroOIASV as text.
            _novo.CodigoOrgaoInspecao = _antigo.CodigoOrgaoInspecao = Orgao.Instancia.NumeroOIASV.ToString();
        }

        /// <summary>Formulário novo (Mercosul), com as margens em milímetros.</summary>
        public void GeraFormularioNovo(ReportViewer viewer, double marginLeft = 0, double marginTop = 0)
        {
            // Margins pass through unchanged; the default of 0 leaves the form unshifted.
            new Gerador().GerarCITV(viewer, _novo, marginLeft, marginTop);
        }

        /// <summary>Formulário antigo (PRF), com as margens em milímetros.</summary>
        public void GeraFormularioAntigo(ReportViewer viewer, double marginLeft = 0, double marginTop = 0)
        {
            // The old form uses a separate generator class with the same parameters as the new
            // one.
            new GeradorAntigoCITV().GerarCITV(viewer, _antigo, marginLeft, marginTop);
        }
    }
}
