using GeradorDeclaracaoGNVDominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    public class RelatorioDeclaracaoSeloGNV
    {
        /// <summary>
        /// The declaration, with the issuing body's name, CNPJ, e-mail and city, as a PDF; the
        /// inspection date goes out as day, month and year.
        /// </summary>
        public byte[] GeraDados(DeclaracaoSeloGNV declaracao, string nomeFantasia, string cnpj, string email, string municipio)
        {
            var dados = new Declaracao
            {
                Codigo = declaracao.Codigo,
                NomeCondutor = declaracao.NomeCondutor,
                CPFCondutor = declaracao.CPFCondutor,
                Placa = declaracao.Placa,
                Chassi = declaracao.Chassi,
                MarcaModelo = declaracao.MarcaModelo,
                NumeroInspecao = declaracao.NumeroInspecao,
                Motivo = declaracao.Motivo,
                DiaInspecao = declaracao.Data.ToString("dd"),
                MesInspecao = declaracao.Data.ToString("MM"),
                AnoInspecao = declaracao.Data.ToString("yyyy"),
                Empresa = nomeFantasia,
                CNPJEmpresa = cnpj,
                EmailEmpresa = email,
                CidadeEmpresa = municipio
            };

            return new GeradorDeclaracaoGNV.Gerador().GerarPDF(dados);
        }
    }
}
