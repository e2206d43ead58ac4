/*
 * Converts a complaint or appeal from the UGC service types into the business ReclamacaoInmetro
 * model, renders it through RelatorioReclamacaoInmetro in a ReportViewer and prints it. The
 * constructor does the conversion and display, and Load then refreshes the report. The viewer's
 * rendering events keep renderizado current, and printing is refused until it is true. Closing the
 * form hands the viewer to Viewer.Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Cadastro;
using ZenvaTro.OIC.Relatorios;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Controles;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Impressoes
{
    public partial class FormImprimirReclamacaoInmetro : FormConfiguracao
    {
        #region Atributos

        /// <summary>
        /// Starts false, is set by RenderingComplete and cleared by RenderingBegin, so a print
        /// click before the first render only shows an alert.
        /// </summary>
        private bool renderizado;

        #endregion

        #region Construtores

        public FormImprimirReclamacaoInmetro(ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro)
        {
            InitializeComponent();

            Icon = Tema.Instancia.Icone;
            btnImprimir.BackgroundImage = Tema.Instancia.FundoBotaoLogin;

            MostraDocumento(reclamacaoInmetro);
        }

        #endregion

        #region Inicialização

        private void MostraDocumento(ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetro reclamacaoInmetro)
        {
            ZenvaTro.OIC.Negocio.ReclamacaoInmetro reclamacaoInmetroObjeto = new ZenvaTro.OIC.Negocio.ReclamacaoInmetro();
            // CPF is tried first and CNPJ is the fallback when CPF is null or empty; for example,
            // with an empty CPF and a filled CNPJ, the CNPJ is stored.
            reclamacaoInmetroObjeto.CpfCnpj = reclamacaoInmetro.CPF;

            if (string.IsNullOrEmpty(reclamacaoInmetroObjeto.CpfCnpj))
                reclamacaoInmetroObjeto.CpfCnpj = reclamacaoInmetro.CNPJ;

            // Dates reach the report model as text produced by ToString, both here and in each
            // history entry.
            reclamacaoInmetroObjeto.DataHoraCadastro = reclamacaoInmetro.DataHoraCadastro.ToString();
            reclamacaoInmetroObjeto.Descricao = reclamacaoInmetro.Descricao;
            // Only the company's name is copied, so Empresa must be non-null for this line to
            // succeed.
            reclamacaoInmetroObjeto.Empresa = reclamacaoInmetro.Empresa.Nome;
            reclamacaoInmetroObjeto.NomeReclamante = reclamacaoInmetro.NomeReclamante;
            reclamacaoInmetroObjeto.NumeroProtocolo = reclamacaoInmetro.NumeroProtocolo;
            // The service situation value goes through TratarSituacao, the same translation
            // applied to every history entry below.
            reclamacaoInmetroObjeto.Situacao = ZenvaTro.OIC.Negocio.ReclamacaoInmetro.TratarSituacao(reclamacaoInmetro.Situacao);

            // A fresh list is always created, so an empty service history yields an empty list
            // rather than null.
            reclamacaoInmetroObjeto.Historico = new List<ReclamacaoInmetroHistorico>();

            // Entries are copied in the order the service returns them, and
            // reclamacaoInmetro.Historico must be non-null for the loop to start.
            foreach (ZenvaTro.OIC.Servicos.UGC.ReclamacaoInmetroHistorico reclamacaoInmetroHistorico in reclamacaoInmetro.Historico)
            {
                reclamacaoInmetroObjeto.Historico.Add(new ReclamacaoInmetroHistorico()
                {
                    DataHoraCadastro = reclamacaoInmetroHistorico.DataHoraCadastro.ToString(),
                    Descricao = reclamacaoInmetroHistorico.Descricao,
                    Situacao = ZenvaTro.OIC.Negocio.ReclamacaoInmetro.TratarSituacao(reclamacaoInmetroHistorico.Situacao)
                });
            }

            // This report class receives the viewer itself rather than its LocalReport.
            RelatorioReclamacaoInmetro relatorio = new RelatorioReclamacaoInmetro(reclamacaoInmetroObjeto, rptReclamacaoInmetro);

            Viewer.Show(rptReclamacaoInmetro);
        }

        #endregion

        #region Controles

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (renderizado)
            {
                // The do-while always prints once, and the parameter only decides whether to ask
                // for more. With it false, one dialog is shown; with it true, the dialog repeats
                // until the user answers no to the question.
                bool Continuar = Parametro.Instancia.MostrarContinuarImprimindo;
                do
                {
                    rptReclamacaoInmetro.PrintDialog();
                    if (Continuar && !Dialogo.MostraPergunta("Continuar imprimindo?"))
                    {
                        Continuar = false;
                    }

                } while (Continuar);

                // Set after the loop ends, whatever the print dialogs returned.
                DialogResult = DialogResult.OK;
            }
            else
            {
                Dialogo.MostraAlerta("Por favor aguarde a geração da visualização.");
            }
        }

        private void FormImprimirReclamacaoInmetro_FormClosing(object sender, FormClosingEventArgs e)
        {

            Viewer.Close(rptReclamacaoInmetro);
        }

        private void FormImprimirReclamacaoInmetro_Load(object sender, EventArgs e)
        {
            // Este método garante que a primeira página esteja renderizada mesmo que somente 
            // 1 página seja mostrada.
            rptReclamacaoInmetro.RefreshReport();
        }

        private void rptReclamacaoInmetro_RenderingBegin(object sender, CancelEventArgs e)
        {
            renderizado = false;
        }

        private void rptReclamacaoInmetro_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            renderizado = true;
        }

        #endregion
    }
}
