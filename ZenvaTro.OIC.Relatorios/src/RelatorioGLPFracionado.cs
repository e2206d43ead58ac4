using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Reflection;
using GeradorSeloGLPCIPPDominio;
using GeradorSeloGLPCIVDominio;
using Microsoft.Reporting.WinForms;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    /// <summary>
    /// Certificados de GLP fracionado (CIV-TFGLP e CIPP-TFGLP) de uma inspeção, com as margens dos
    /// parâmetros. O do CIV vem do gerador do selo GLP CIV; o do CIPP não tem gerador, então é
    /// montado no visualizador como os geradores dos selos fazem.
    /// </summary>
    public class RelatorioGLPFracionado
    {
        private readonly InspecaoGLPFracionado _inspecao;

        /// <summary>tipo: "GLP" (a inspeção), "GLP-CIV" ou "GLP-CIPP" (o certificado desse tipo).</summary>
        public RelatorioGLPFracionado(InspecaoGLPFracionado inspecao, string tipo)
        {
            _inspecao = inspecao;
        }

        public ReportViewer FrenteCIV { get; set; }
        public ReportViewer FrenteCIPP { get; set; }

        private static double MargemEsquerda
        {
            get { return (double)Parametro.Instancia.MargemEsquerdaGLP; }
        }

        private static double MargemSuperior
        {
            get { return (double)Parametro.Instancia.MargemSuperiorGLP; }
        }

        /// <summary>Monta o certificado CIV-TFGLP em FrenteCIV.</summary>
        public void GerarImpressaoCIV()
        {
            new GeradorSeloGLPCIV.Gerador().Gerar(FrenteCIV, EntradaCIV(), MargemEsquerda, MargemSuperior);
        }

        /// <summary>Monta o certificado CIPP-TFGLP em FrenteCIPP.</summary>
        public void GerarImpressaoCIPP()
        {
            GerarCIPP(FrenteCIPP);
        }

        /// <summary>O certificado do tipo da inspeção (CIV ou CIPP) em PDF.</summary>
        public byte[] GeraImpressao()
        {
            if (_inspecao.Dados.TipoCIV)
                return new GeradorSeloGLPCIV.Gerador().GerarPDF(EntradaCIV(), MargemEsquerda, MargemSuperior);

            var viewer = new ReportViewer();
            GerarCIPP(viewer);
            string mimeType, encoding, extension;
            string[] streamids;
            Warning[] warnings;
            return viewer.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
        }

        private EntradaSeloGLPCIV EntradaCIV()
        {
            var dados = _inspecao.Dados;
            var posto = _inspecao.PostoInspecao ?? new PostoInspecao();
            return new EntradaSeloGLPCIV
            {
                DataValidade = dados.DataValidade.ToString("MM/yyyy"),
                DataInspecao = dados.DataInspecao.ToString("MM/yyyy"),
                CodigoInspecao = (dados.NumeroCertificado ?? "").PadLeft(18, '0'),
                CertificadoAnterior = dados.CertificadoAnterior,
                RelatorioInspecao = dados.RelatorioNumeroInspecaoString,
                RazaoSocial_NomeProprietario = dados.Proprietario,
                CNPJ_CPF = NumeroCNPJ.Formatar(NumeroCPF.Formatar(dados.CPFCNPJ)),
                NumeroChassi = dados.NumeroChassi == null ? "" : dados.NumeroChassi.Valor,
                NumeroRenavam = dados.Renavam,
                PlacaVeiculo = dados.NumeroPlaca == null ? "" : dados.NumeroPlaca.Valor,
                DataFabricacao = dados.AnoFabricacao,
                Fabricante = dados.Marca,
                TipoEspecie = dados.TipoEspecie,
                ModeloVeiculo = dados.Modelo,
                Nome_Assinatura_NumeroCreaInspetor = posto.SupervisorNome,
                Nome_Assinatura_NumeroCreaRespTecnico = posto.ResponsavelTecnicoNome,
                PostoInspecao_Endereco = string.Join(", ", new[] { posto.Logradouro, posto.LogradouroNumero, posto.LogradouroComplemento }).Trim(',', ' '),
                PostoInspecao_Cidade = posto.Cidade,
                PostoInspecao_UF = posto.UF,
                PostoInspecao_CEP = posto.CEP,
                PostoInspecao_Telefone = posto.TelefoneFixo,
                PostoInspecao_CNPJ = posto.CNPJ,
                NumeroCertificado = dados.NumeroCertificado,
                DataInspecaoFormatado = dados.DataInspecao.ToString("dd/MM/yyyy"),
                DataFabricacaoFormatado = dados.AnoFabricacao
            };
        }

        /// <summary>Mesmos dados do CIV, com a carroceria, a quantidade de inspeções e a marca com o modelo.</summary>
        private void GerarCIPP(ReportViewer rptViewer)
        {
            var civ = EntradaCIV();
            var cipp = new EntradaSeloGLPCIPP();
            foreach (PropertyInfo propriedade in typeof(EntradaSeloGLPCIPP).GetProperties())
            {
                PropertyInfo doCIV = typeof(EntradaSeloGLPCIV).GetProperty(propriedade.Name);
                if (doCIV != null)
                    propriedade.SetValue(cipp, doCIV.GetValue(civ));
            }
            cipp.TipoCarroceria = _inspecao.Dados.TipoCarroceria;
            cipp.QuantidadeInspecao = _inspecao.Dados.QuantidadeInspecao.ToString();
            cipp.ModeloVeiculo = string.Format("{0}/{1}", _inspecao.Dados.Marca, _inspecao.Dados.Modelo);

            rptViewer.LocalReport.DataSources.Clear();
            rptViewer.LocalReport.ReportEmbeddedResource = "ZenvaTro.OIC.Relatorios.Reports.rptSeloGLPCIPP.rdlc";
            rptViewer.LocalReport.DataSources.Add(new ReportDataSource("bdsEntradaSeloGLPCIPP", new List<EntradaSeloGLPCIPP> { cipp }));
            // Margens em centésimos de polegada, como no gerador do selo GLP CIV: o valor dividido por 0,25.
            PageSettings pagina = rptViewer.GetPageSettings();
            pagina.Margins = new Margins((int)Math.Round(MargemEsquerda / 0.25), 0, (int)Math.Round(MargemSuperior / 0.25), 0);
            rptViewer.SetPageSettings(pagina);
        }
    }
}
