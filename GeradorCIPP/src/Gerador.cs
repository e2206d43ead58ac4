/*
 * Builds printable CIPP certificates, reports, RNC pages, repair and supplement pages by loading
 * an embedded RDLC layout into a WinForms ReportViewer and feeding it data from an EntradaCIPP.
 * Each report method follows the same sequence: clear the viewer's data sources, refill the
 * instance's BindingSource fields from the input, choose the layout, register named
 * ReportDataSources and refresh. The BindingSources are instance state shared by all methods, so
 * on one Gerador each call replaces the data left by the previous call. FormatarExcel fills an
 * .xls template through NPOI instead, and GerarPDF renders the RNC front page to PDF bytes.
 */
using GeradorCIPPDominio;
using Microsoft.Reporting.WinForms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GeradorCIPP
{
    /// <summary>
    /// Holds one BindingSource per report dataset; the same source, such as bdsInspecaoCIPP or
    /// bdsOIAPP, is cleared and refilled by every method that uses it.
    /// </summary>
    public class Gerador
    {
        /// <summary>
        /// Rows for the supplement report, one per edition, numbered by GeraSuplementoCIPP.
        /// </summary>
        private BindingSource bdsEdicaoCIPP
        {
            get;
            set;
        }
        /// <summary>
        /// Sources 1 to 3 take the three consecutive slices of test items that GerarRelatorioCIPP
        /// builds; source 4 takes every item that has an observation.
        /// </summary>
        private BindingSource bdsItemTesteCIPP1
        {
            get;
            set;
        }
        private BindingSource bdsItemTesteCIPP2
        {
            get;
            set;
        }
        private BindingSource bdsItemTesteCIPP3
        {
            get;
            set;
        }
        private BindingSource bdsItemTesteCIPP4
        {
            get;
            set;
        }
        private BindingSource bdsInspecaoCIPP
        {
            get;
            set;
        }
        private BindingSource bdsNaoConformidadeCIPP
        {
            get;
            set;
        }
        private BindingSource bdsOIAPP
        {
            get;
            set;
        }
        private BindingSource bdsRNC
        {
            get;
            set;
        }
        private BindingSource bdsReinspecaoCIPP
        {
            get;
            set;
        }
        private BindingSource bdsReparoCIPP
        {
            get;
            set;
        }


        /// <summary>
        /// Created anew on every GeraCIPPFrente call rather than in the constructor, so it stays
        /// null until that method runs and each call starts with zero rows.
        /// </summary>
        private BindingSource bdsMargemSuperiorSegViaFrente
        {
            get;
            set;
        }

        /// <summary>
        /// Same pattern as the front margin source, created by each GeraCIPPVerso call.
        /// </summary>
        private BindingSource bdsMargemSuperiorSegViaVerso
        {
            get;
            set;
        }

        /// <summary>
        /// Setting DataSource to a Type gives each BindingSource an empty list of that item type,
        /// so Clear and Add work before any data arrives; the two margin sources are not set up
        /// here.
        /// </summary>
        public Gerador()
        {
            this.bdsEdicaoCIPP = new BindingSource();
            this.bdsEdicaoCIPP.DataSource = typeof(EdicaoCIPP);

            this.bdsItemTesteCIPP1 = new BindingSource();
            this.bdsItemTesteCIPP1.DataSource = typeof(ItemTesteCIPP);

            this.bdsItemTesteCIPP2 = new BindingSource();
            this.bdsItemTesteCIPP2.DataSource = typeof(ItemTesteCIPP);

            this.bdsItemTesteCIPP3 = new BindingSource();
            this.bdsItemTesteCIPP3.DataSource = typeof(ItemTesteCIPP);

            this.bdsItemTesteCIPP4 = new BindingSource();
            this.bdsItemTesteCIPP4.DataSource = typeof(ItemTesteCIPP);
                        
            this.bdsInspecaoCIPP = new BindingSource();
            this.bdsInspecaoCIPP.DataSource = typeof(InspecaoCIPP);

            this.bdsNaoConformidadeCIPP = new BindingSource();
            this.bdsNaoConformidadeCIPP.DataSource = typeof(NaoConformidadeCIPP);

            this.bdsOIAPP = new BindingSource();
            this.bdsOIAPP.DataSource = typeof(OIAPP);

            this.bdsRNC = new BindingSource();
            this.bdsRNC.DataSource = typeof(RNC_CIPP);

            this.bdsReinspecaoCIPP = new BindingSource();
            this.bdsReinspecaoCIPP.DataSource = typeof(ReinspecaoCIPP);

            this.bdsReparoCIPP = new BindingSource();
            this.bdsReparoCIPP.DataSource = typeof(ReparoCIPP);           

        }

        /// <summary>
        /// MargemSuperiorSegundaVia is a row count, not a length: the report's margin dataset
        /// receives that many placeholder rows.
        /// </summary>
        public void GeraCIPPFrente(ReportViewer reportViewer,EntradaCIPP entradaCIPP, double marginLeft, double marginTop, int MargemSuperiorSegundaVia)
        {
            this.bdsMargemSuperiorSegViaFrente = new BindingSource();
            this.bdsMargemSuperiorSegViaFrente.DataSource = typeof(Margem);

            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();
                
            #endregion

            #region Dados Gerais
                this.bdsInspecaoCIPP.Clear();
                this.bdsOIAPP.Clear();
                this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);
                this.bdsOIAPP.Add(entradaCIPP.OIAPP);
            #endregion

            #region Dados para ajuste da escrita na segunda via do CIPP

                // One "-" row per unit, so 3 gives three rows; 0 or a negative value leaves the
                // dataset empty.
                for (int i = 1; i <= MargemSuperiorSegundaVia; i++)
                {
                    bdsMargemSuperiorSegViaFrente.Add(new Margem { UnidadeMedida = "-" });
                }

            //Limpa dataSource
            reportViewer.LocalReport.DataSources.Clear();

            #endregion

            #region Pega o certificado de acordo com o ano
            // Only a value of true selects the 2020 front layout; any other value falls back to
            // the 2017 front layout.
            if(entradaCIPP.Inspecao.CIPP2020 == true) // PARA CIPP 2020
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPP2020Frente.rdlc";
            else  // PARA CIPP 2017
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPPFrente.rdlc";
            #endregion

            reportViewer.Refresh();

            // These Name strings must match the dataset names declared in the chosen RDLC, or the
            // report cannot bind its data.
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsOIAPP", Value = this.bdsOIAPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "dtsMargemSuperiorSegundaVia", Value = this.bdsMargemSuperiorSegViaFrente });

            // Replaces the viewer's left and top margins with the caller's offsets and sets right
            // and bottom to zero; see SetMargins for the unit conversion.
            PageSettings PageSettings = SetMargins(reportViewer.GetPageSettings(), marginLeft, marginTop);
            reportViewer.SetPageSettings(PageSettings);            

            reportViewer.Refresh();
            
        }

        /// <summary>
        /// Back side of the certificate; it uses only the inspection and margin datasets, and the
        /// layout depends on the two signature flags.
        /// </summary>
        public void GeraCIPPVerso(ReportViewer reportViewer, EntradaCIPP entradaCIPP, double marginLeft, double marginTop, int MargemSuperiorSegundaVia)
        {
            this.bdsMargemSuperiorSegViaVerso = new BindingSource();
            this.bdsMargemSuperiorSegViaVerso.DataSource = typeof(Margem);

            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();
                this.bdsInspecaoCIPP.Clear();
                this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);

            #endregion

            #region Dados para ajuste da escrita na segunda via do CIPP

                for (int i = 1; i <= MargemSuperiorSegundaVia; i++)
                {
                    bdsMargemSuperiorSegViaVerso.Add(new Margem { UnidadeMedida = "-" });
                }

                //Limpa dataSource
                reportViewer.LocalReport.DataSources.Clear();
            #endregion

            #region Pega o certificado de acordo com o verso
                // These two flags choose between the four back layouts in PegarRDLC.
                bool responsavelTecnico = entradaCIPP.Inspecao.MostrarAssinaturaRTVersoCIPP;
                bool assInspetorVerso = entradaCIPP.Inspecao.MostrarAssinaturaInspetorVersoCIPP;                
                PegarRDLC(reportViewer, responsavelTecnico, assInspetorVerso);
            #endregion

            reportViewer.Refresh();            
                        
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "dtsMargemSuperiorSegundaVia", Value = this.bdsMargemSuperiorSegViaVerso });
            
            PageSettings PageSettings = SetMargins(reportViewer.GetPageSettings(), marginLeft, marginTop);
            reportViewer.SetPageSettings(PageSettings);

            reportViewer.Refresh();
        }

        /// <summary>
        /// Covers all four flag combinations: inspector only, technical manager only, neither, and
        /// both (the else branch), with one embedded layout each.
        /// </summary>
        private static void PegarRDLC(ReportViewer reportViewer, bool responsavelTecnico,bool assInspetorVerso)
        {
            if(assInspetorVerso && !responsavelTecnico)
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPPVerso.rdlc";

            else if(!assInspetorVerso && responsavelTecnico)
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPPVersoRT.rdlc";

            else if(!assInspetorVerso && !responsavelTecnico)
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPPVersoSemAss.rdlc";

            else
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptCIPPVersoAssERT.rdlc";
        }

        /// <summary>
        /// Flattens every test, group and item in the input into a single ordered list of
        /// ItemTesteCIPP rows, then spreads them over three column datasets plus an observations
        /// dataset.
        /// </summary>
        public void GerarRelatorioCIPP(ReportViewer reportViewer,EntradaCIPP entradaCIPP)
        {
            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();
                this.bdsInspecaoCIPP.Clear();
                this.bdsOIAPP.Clear();
                this.bdsItemTesteCIPP1.Clear();
                this.bdsItemTesteCIPP2.Clear();
                this.bdsItemTesteCIPP3.Clear();
                this.bdsItemTesteCIPP4.Clear();

            #endregion

            #region Dados Gerais

                this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);
                this.bdsOIAPP.Add(entradaCIPP.OIAPP);

            #endregion
            
            int quantidadeRegistros = 0;
            int primeiroTerco = 0;
            int segundoTerco = 0;
            
            List<ItemTesteCIPP> itens = new List<ItemTesteCIPP>();

            // The nesting order sets the row order: tests in input order, then their groups, then
            // each group's items.
            foreach (var teste in entradaCIPP.RTQTestes)
	        {
                foreach (var grupoTeste in teste.Grupos)
	            {
                    foreach (var itemTeste in grupoTeste.Itens)
	                {
                        itens.Add(new ItemTesteCIPP
                        {
                            CodGrupo = grupoTeste.CodGrupo,
                            NomeGrupo = grupoTeste.Grupo,
                            Nome = itemTeste.Nome,
                            Observacao = itemTeste.Observacao,
                            Resultado = itemTeste.Resultado
                        }
                        
                        );
	                }	                
	            }	            	
            }

            // primeiroTerco uses integer division, so it rounds down.
            quantidadeRegistros = itens.Count;
            primeiroTerco = quantidadeRegistros/3;
            segundoTerco = quantidadeRegistros-primeiroTerco;

            for (int i = 0; i < itens.Count; i++)
            {
                // Column 1 takes indexes 0 to primeiroTerco. For 9 items (third 3, segundoTerco 6)
                // the split is 4 rows, then 2 (indexes 4 and 5), then 3 (indexes 6 to 8); for 10
                // items it is 4, 3, 3; for 3 items it is 2, 1, 0; no items gives three empty
                // columns.
                if (i <= primeiroTerco) 
                    this.bdsItemTesteCIPP1.Add(itens[i]);
                else if (i == primeiroTerco+1 || i < segundoTerco)
                    this.bdsItemTesteCIPP2.Add(itens[i]);                
                else
                    this.bdsItemTesteCIPP3.Add(itens[i]);                               
            }

            // Independent of the column split, so an item with a non-empty Observacao appears in
            // its column and again in source 4.
            foreach (var item in itens)
            {
                if(!string.IsNullOrEmpty(item.Observacao))
                    this.bdsItemTesteCIPP4.Add(item);
                
            }
                      
            #region Limpar dados de entrada para o relatório          
            
                reportViewer.LocalReport.DataSources.Clear();
            #endregion

            #region Pega o certificado de acordo com o ano

                // This one layout is used regardless of the inspection year.
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptRelatorioCIPP.rdlc";

            #endregion

            reportViewer.Refresh();

            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsOIAPP", Value = this.bdsOIAPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsItemTesteCIPP1", Value = this.bdsItemTesteCIPP1});
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsItemTesteCIPP2", Value = this.bdsItemTesteCIPP2});
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsItemTesteCIPP3", Value = this.bdsItemTesteCIPP3 });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsItemTesteCIPP4", Value = this.bdsItemTesteCIPP4 });

            // This second refresh is the first one made with all six data sources attached.
            reportViewer.Refresh();
            
        }

        /// <summary>
        /// RNC front page; besides filling datasets it rewrites display fields on the input's
        /// reinspection objects, so the caller's EntradaCIPP is changed.
        /// </summary>
        public void GeraRNCFrente(ReportViewer reportViewer, EntradaCIPP entradaCIPP)
        {
            #region Dados Gerais
            this.bdsInspecaoCIPP.Clear();
            this.bdsOIAPP.Clear();
            this.bdsReinspecaoCIPP.Clear();
            this.bdsRNC.Clear();
            this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);
            this.bdsOIAPP.Add(entradaCIPP.OIAPP);
            this.bdsRNC.Add(entradaCIPP.RNC);

            // Replaced with a fresh source instead of cleared, so earlier non-conformity rows
            // never carry over.
            this.bdsNaoConformidadeCIPP = new BindingSource();
            this.bdsNaoConformidadeCIPP.DataSource = typeof(NaoConformidadeCIPP);
            #endregion

            #region Não-Conformidades
            foreach (var reinspecao in entradaCIPP.Inspecao.Reisnpecoes)
            {
                // First block: an approved first inspection gets an empty approval text and an
                // asterisk line in the rejection text; a rejected one keeps any existing rejection
                // text.
                reinspecao.Tiulo = reinspecao.PrimeiraInspecao1 ? "INSPEÇÃO" : "REINSPEÇÃO";
                reinspecao.TextoAprovado1 = reinspecao.InspecaoAprovado1 ? string.Empty : "*****************************";
                reinspecao.TextoReprovado1 = reinspecao.InspecaoAprovado1 ? "*****************************" : (!string.IsNullOrEmpty(reinspecao.TextoReprovado1) ? reinspecao.TextoReprovado1 : string.Empty);

                // Second block, traced: with no date, both texts become asterisk lines and the
                // date becomes the dash pattern; with a date and approved, the approval text is
                // empty and the rejection text is asterisks; with a date and not approved, the
                // approval text is asterisks and the rejection text is empty.
                reinspecao.TextoAprovado2 = (!string.IsNullOrEmpty(reinspecao.DataInspecao2) && reinspecao.InspecaoAprovado2) ? string.Empty : "*****************************";

                if (string.IsNullOrEmpty(reinspecao.DataInspecao2) || reinspecao.InspecaoAprovado2)
                {
                    reinspecao.TextoReprovado2 = "*****************************";
                    // After the previous line, a non-blank TextoAprovado2 here can only mean
                    // DataInspecao2 was empty, so the pattern is written only into missing dates.
                    // Because the input objects are changed, a second call on the same EntradaCIPP
                    // sees that pattern as a date.
                    if (!string.IsNullOrWhiteSpace(reinspecao.TextoAprovado2))
                        reinspecao.DataInspecao2 = "*-*-*-*-*-*-*-*-*-*-*-*";
                }
                else { reinspecao.TextoReprovado2 = string.Empty; }

                this.bdsReinspecaoCIPP.Add(reinspecao);
            }

            // Non-conformities are copied in input order.
            foreach (var naoconformidade in entradaCIPP.RNC.NaoConformidades)
            {
                this.bdsNaoConformidadeCIPP.Add(naoconformidade);
            }
            #endregion

            #region Pega o Rdlc frente da RNC
                reportViewer.LocalReport.DataSources.Clear();
                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptRNCFrente.rdlc";
            #endregion

            reportViewer.Refresh();

            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsNaoConformidadeCIPP", Value = this.bdsNaoConformidadeCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsOIAPP", Value = this.bdsOIAPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsRNC", Value = this.bdsRNC });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsReinspecaoCIPP", Value = this.bdsReinspecaoCIPP });

            reportViewer.Refresh();
        }

        /// <summary>
        /// Only switches the viewer to the RNC back layout; no data sources are attached.
        /// </summary>
        public void GeraRNCVerso(Microsoft.Reporting.WinForms.ReportViewer reportViewer, EntradaCIPP entradaCIPP)
        {

            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();

            #endregion

            #region Pega o Rdlc do verso da RNC

                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptRNCVerso.rdlc";

            #endregion

            reportViewer.Refresh();

            reportViewer.Refresh();
        }


        /// <summary>
        /// Repair page: inspection, OIAPP and the single Reparo object, one row each.
        /// </summary>
        public void GerarReparoCIPP(Microsoft.Reporting.WinForms.ReportViewer reportViewer, EntradaCIPP entradaCIPP)
        {
            reportViewer.LocalReport.DataSources.Clear();

            #region Dados Gerais
                this.bdsInspecaoCIPP.Clear();
                this.bdsOIAPP.Clear();
                this.bdsReparoCIPP.Clear();
                this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);
                this.bdsOIAPP.Add(entradaCIPP.OIAPP);
                this.bdsReparoCIPP.Add(entradaCIPP.Reparo);
            #endregion

            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();

            #endregion

            #region Pega o Rdlc do Reparo

                reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptReparoCIPP.rdlc";

            #endregion

            reportViewer.Refresh();

            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsOIAPP", Value = this.bdsOIAPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsReparoCIPP", Value = this.bdsReparoCIPP });

            reportViewer.Refresh();
        }

        /// <summary>
        /// Supplement pages: one row per edition; each edition object is stamped with its page
        /// number and the page total before it is added.
        /// </summary>
        public void GeraSuplementoCIPP(ReportViewer reportViewer, EntradaCIPP entradaCIPP)
        {         
            #region Datasource Limpos

                reportViewer.LocalReport.DataSources.Clear();

            #endregion

            #region Dados Gerais

                this.bdsInspecaoCIPP.Clear();
                this.bdsOIAPP.Clear();
                this.bdsEdicaoCIPP.Clear();
                this.bdsInspecaoCIPP.Add(entradaCIPP.Inspecao);
                this.bdsOIAPP.Add(entradaCIPP.OIAPP);


                // Numbering starts at 1 and the total is the edition count as text, so 3 editions
                // get PageNumber "1", "2", "3" with TotalPages "3"; no editions gives an empty
                // dataset.
                int count = 1;
                string total = entradaCIPP.Edicoes.Count.ToString();

                foreach (var Edicao in entradaCIPP.Edicoes)
                {
                    Edicao.PageNumber = count.ToString();
                    Edicao.TotalPages = total;

                    this.bdsEdicaoCIPP.Add(Edicao);

                    count++;
                }
            #endregion

            reportViewer.LocalReport.ReportEmbeddedResource = "GeradorCIPP.Reports.rptSuplementoCIPP.rdlc";
            
            reportViewer.Refresh();

            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsInspecaoCIPP", Value = this.bdsInspecaoCIPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsOIAPP", Value = this.bdsOIAPP });
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "bdsEdicaoCIPP", Value = this.bdsEdicaoCIPP });
            
            reportViewer.Refresh();
        }

        /// <summary>
        /// Fills the Excel mask (.xls) at caminho in place: each "[Campo]" in a cell's text becomes the
        /// value of that property of Inspecao, OIAPP, RNC or Reparo (the first that has it).
        /// </summary>
        public void FormatarExcel(string caminho, EntradaCIPP entradaCIPP)
        {
            // The workbook is read fully and the read handle closed before the same path is
            // reopened for writing below.
            HSSFWorkbook planilha;
            using (var arquivo = File.OpenRead(caminho))
                planilha = new HSSFWorkbook(arquivo);

            // The array order sets precedence when several objects share a property name; null
            // entries are skipped in the lookup.
            var fontes = new object[] { entradaCIPP.Inspecao, entradaCIPP.OIAPP, entradaCIPP.RNC, entradaCIPP.Reparo };
            for (int i = 0; i < planilha.NumberOfSheets; i++)
                foreach (IRow linha in planilha.GetSheetAt(i))
                    foreach (ICell celula in linha.Cells)
                    {
                        // Only string cells are searched, so numeric, formula and blank cells are
                        // left as they are.
                        if (celula.CellType != CellType.String)
                            continue;
                        // \w+ allows letters, digits and underscore inside the brackets; the name
                        // is matched to a public instance property, case-sensitively.
                        string texto = Regex.Replace(celula.StringCellValue, @"\[(\w+)\]", campo =>
                        {
                            foreach (var fonte in fontes)
                            {
                                // A property whose value is null is written as an empty string,
                                // because Convert.ToString(object) returns String.Empty for null.
                                var propriedade = fonte == null ? null : fonte.GetType().GetProperty(campo.Groups[1].Value);
                                if (propriedade != null)
                                    return Convert.ToString(propriedade.GetValue(fonte));
                            }
                            // Unknown names keep their original text, brackets included, so "[X]"
                            // stays "[X]" when no source has a property X.
                            return campo.Value;
                        });
                        // Cells whose text did not change are not rewritten.
                        if (texto != celula.StringCellValue)
                            celula.SetCellValue(texto);
                    }

            // File.Create truncates the file at caminho, so the filled workbook replaces the
            // template there.
            using (var arquivo = File.Create(caminho))
                planilha.Write(arquivo);
        }

        /// <summary>
        /// Exceptions from ReleaseComObject, such as the ArgumentException thrown for an object
        /// that is not a COM object, are swallowed, and GC.Collect runs in every case.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Changes the Margins of the settings object it receives and returns that same object.
        /// Margins are in hundredths of an inch, and dividing by .25 multiplies by 4: 2.5 becomes
        /// 10. Math.Round rounds halves to even, so 0.375 gives 2 and 0.625 also gives 2; a very
        /// large value makes Int32.Parse throw OverflowException.
        /// </summary>
        private PageSettings SetMargins(PageSettings settings, double marginLeft, double marginTop)
        {
            PageSettings pageSettings = settings;
            pageSettings.Margins = new Margins
            {
                Left = Int32.Parse(Math.Round(marginLeft / .25).ToString()),
                Right = 0,
                Top = Int32.Parse(Math.Round(marginTop / .25).ToString()),
                Bottom = 0
            };

            return pageSettings;
        }

        /// <summary>
        /// Renders the RNC front page for the given input to PDF on a new viewer that is never
        /// shown; other report types are not produced here.
        /// </summary>
        public byte[] GerarPDF(EntradaCIPP entrada)
        {
            Warning[] warnings;

           string[] streamids;

          string mimeType, encoding, extension;

            ReportViewer reportViewer = new ReportViewer();

            // Page size set to 21 cm by 29.7 cm, which is A4.
            string deviceInfo = "<DeviceInfo>" +
              " <OutputFormat>PDF</OutputFormat>" +
            " <PageWidth>21cm</PageWidth>" +
            " <PageHeight>29.7cm</PageHeight>" +
              "</DeviceInfo>";

            #region Caso seja RNC
            GeraRNCFrente(reportViewer, entrada);
            #endregion
            
            // The MIME type, encoding, extension, stream ids and warnings returned by Render are
            // not used; only the bytes are returned.
            byte[] bytes = reportViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
           
            return bytes;
        }
    }
}
