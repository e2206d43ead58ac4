/*
 * Sets up the main MEL/MELIN window: the caption carries the inspection body's trade name, the
 * pending panel is built, and each menu entry and each pending-list registration screen is
 * registered with the factory that creates it. AdicionaTela takes a menu group, a caption and a
 * parameterless factory, so a fresh form is built every time the entry is chosen. AdicionaCadastro
 * takes a title and a factory that receives the line inspection picked in the grid. The "1 -" to
 * "5 -" prefixes number the steps of the workflow in the captions.
 */
using ZenvaTro.OIC.CertificadosMELMELIN.Impressoes;
using ZenvaTro.OIC.CertificadosMELMELIN.Relatorios;
using ZenvaTro.OIC.CertificadosMELMELIN.Rotinas;
using ZenvaTro.OIC.Controles.Formularios;
using OrgaoNegocio = ZenvaTro.OIC.Negocio.Orgao;

namespace ZenvaTro.OIC.CertificadosMELMELIN
{
    /// <summary>
    /// Janela principal do módulo MEL/MELIN: o menu abre as telas do programa.
    /// </summary>
    public partial class FormPainelMELMELIN : FormPainel
    {
        public FormPainelMELMELIN()
        {
            Text = "ZenvaTro - Certificados MEL/MELIN - " + OrgaoNegocio.Instancia.NomeFantasia;
            // Must come before the first AdicionaCadastro call, which adds its title to the
            // cmbCadastro created here.
            InicializaPendentes();
            AdicionaTela("Rotinas", "Cadastro de Reclamação/Apelação Inmetro", () => new FormCadastrarReclamacaoInmetro());
            AdicionaTela("Consultas", "Consultar Reclamação/Apelação Inmetro", () => new FormRelatorioReclamacaoInmetro());
            AdicionaTela("Rotinas", "Cadastro de Relatório de Inspeção", () => new FormCadastrarCI());
            AdicionaTela("Consultas", "Consultar Relatório de Inspeção", () => new FormRelatorioCI());
            // A lista traz a inspeção sem as fotos, que as telas do relatório e do ciclomotor leem ao abrir.
            AdicionaCadastro("Relatório de Inspeção", inspecao => { inspecao.CarregaObjeto(); return new FormCadastrarCI(inspecao); });
            // Loaded in full for the same reason as the report screen above.
            AdicionaCadastro("CSV - Ciclomotor", inspecao => { inspecao.CarregaObjeto(); return new FormCadastrarCSVCiclomotor(inspecao); });
            AdicionaTela("Impressões", "5 - Imprimir Selo Acessibilidade Urbano", () => new FormImprimirSeloUrbano());
            AdicionaTela("Impressões", "5 - Imprimir Selo Acessibilidade Rodoviário", () => new FormImprimirSeloRodoviario());
            AdicionaTela("Consultas", "Consultar Relatórios de Inspeção de Linha", () => new FormRelatorioLinha());
            AdicionaTela("Consultas", "Consultar CIV", () => new FormRelatorioCIV(false));
            AdicionaTela("Consultas", "Consultar Certificados de Descontaminação", () => new FormRelatorioDescontaminacao(false));
            AdicionaTela("Rotinas", "Cadastro de Declaração de Selo GNV", () => new FormCadastrarDeclaracaoSeloGNV());
            AdicionaTela("Consultas", "Consultar Declaração de Selo GNV", () => new FormRelatorioDeclaracaoSeloGNV());
            AdicionaTela("Consultas", "Consultar Certificados de Inspeção GLP Fracionado", () => new FormRelatorioGLPFracionado(false));
            AdicionaTela("Consultas", "Consultar GLP Série de Formulários", () => new FormRelatorioSolicitacaoGLPNumeracao());
            AdicionaTela("Rotinas", "Solicitar GLP Série de Formulários", () => new FormSolicitarInspecaoGLPNumeracao());
            AdicionaTela("Consultas", "Consultar Certificados de Inspeção de Produtos Perigosos", () => new FormRelatorioCIPP(false));
            AdicionaTela("Consultas", "Consultar Laudo de Inspeção Técnica", () => new FormRelatorioLIT(false));
            AdicionaTela("Rotinas", "1 - Recepcionar Veículo", () => new FormRecepcionarMELMELIN());
            AdicionaTela("Rotinas", "2 - Cadastro de Ordem de Serviço", () => new FormCadastrarOS());
            AdicionaTela("Consultas", "Consultar Laudo SISLIT", () => new FormRelatorioLaudoSISLIT());
            AdicionaTela("Consultas", "Consultar Autorizações CSV - Antigo", () => new FormRelatorioAutorizacao());
            AdicionaTela("Consultas", "Consultar CPSV", () => new FormRelatorioCPSV());
            AdicionaTela("Consultas", "Consultar CSV Novo", () => new FormRelatorioCSVNovo());
            AdicionaTela("Consultas", "Consultar Autorizações CSV - Novo", () => new FormRelatorioAutorizacaoNovo());
            // The CPSV and CSV screens, like "CSV - Antigo" further down, receive the inspection
            // exactly as listed, without CarregaObjeto.
            AdicionaCadastro("CPSV", inspecao => new FormCadastrarCPSV(inspecao));
            AdicionaCadastro("CSV", inspecao => new FormCadastrarCSVNovo(inspecao));
            // The same screen type opens from the menu with no inspection and from the pending
            // list with one.
            AdicionaTela("Rotinas", "4 - Cadastro de Laudo SISLIT", () => new FormCadastrarLaudoSISLIT());
            AdicionaCadastro("Laudo SISLIT", inspecao => { inspecao.CarregaObjeto(); return new FormCadastrarLaudoSISLIT(inspecao); });
            AdicionaTela("Rotinas", "4 - Cadastro de Laudo DAER-RS", () => new FormCadastrarLaudoDAERRS());
            AdicionaCadastro("Laudo DAER-RS", inspecao => { inspecao.CarregaObjeto(); return new FormCadastrarLaudoDAERRS(inspecao); });
            AdicionaTela("Consultas", "Consultar Laudo LIT DAER-RS", () => new FormRelatorioLaudoDAERRS());
            AdicionaTela("Consultas", "Consultar Certificados de Segurança Veicular - Antigo", () => new FormRelatorioCSV());
            AdicionaTela("Consultas", "Consultar CVC", () => new FormRelatorioCVC());
            // Titles are appended to the drop-down in call order, so "Relatório de Inspeção",
            // registered first, is the one preselected.
            AdicionaCadastro("CSV - Antigo", inspecao => new FormCadastrarCSV(inspecao));
        }
    }
}
