/*
 * Fills an RDLC local report with the data of one EntradaDAERRS and renders it to PDF bytes.
 * GerarPDF creates a fresh LocalReport, calls GerarDAERRS to load it, then renders it on an A4
 * page with margins taken from its arguments. GerarDAERRS clears and refills the binding sources
 * the Gerador holds, putting at most 40 inspection tests in the first test source and the rest in
 * a second one. It then registers each source as a report data source under its own name. Because
 * the sources are instance state, each call on the same Gerador replaces the previous entrada's
 * data.
 */
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GeradorDAERRSDominio;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace GeradorDAERRS
{
    /// <summary>
    /// Holds one BindingSource per report dataset, and each property is handed to the report under
    /// a name equal to the property name.
    /// </summary>
    public class Gerador
    {
        public BindingSource bdsInspecao { get; set; }
        public BindingSource bdsInspecaoTeste { get; set; }
        public BindingSource bdsInspecaoTeste2 { get; set; }
        public BindingSource bdsOrganismo { get; set; }
        public BindingSource bdsVeiculo { get; set; }
        public BindingSource bdsVeiculoCaracteristicas { get; set; }
        public BindingSource bdsVeiculoFotos { get; set; }
        public BindingSource bdsVeiculoProprietario { get; set; }

        /// <summary>
        /// Only five sources are created here; the two test sources and the characteristics source
        /// stay null until GerarDAERRS builds new ones on each call.
        /// </summary>
        public Gerador()
        {
            bdsInspecao = new BindingSource();
            bdsInspecao.DataSource = typeof(Inspecao);

            bdsOrganismo = new BindingSource();
            bdsOrganismo.DataSource = typeof(Organismo);

            bdsVeiculo = new BindingSource();
            bdsVeiculo.DataSource = typeof(Veiculo);

            bdsVeiculoFotos = new BindingSource();
            bdsVeiculoFotos.DataSource = typeof(VeiculoFotos);

            bdsVeiculoProprietario = new BindingSource();
            bdsVeiculoProprietario.DataSource = typeof(VeiculoProprietario);
        }

        /// <summary>
        /// Loads localReport with entrada's data and must run before Render, as GerarPDF does;
        /// Inspecao, Organismo, Veiculo, VeiculoFotos and VeiculoProprietario each become a
        /// single-item source.
        /// </summary>
        public void GerarDAERRS(LocalReport localReport, EntradaDAERRS entrada)
        {
            // Writes the logo as JPEG bytes into the caller's Inspecao object before it is bound,
            // so this call changes the entrada.
            entrada.Inspecao.LogoSolvotra = GetBytesFromImage(Properties.Resources.LogoSOLVOTRA_64x64);
            localReport.DataSources.Clear();

            // Clearing keeps items from an earlier call on the same Gerador out of this report.
            bdsInspecao.Clear();
            bdsOrganismo.Clear();
            bdsVeiculo.Clear();
            bdsVeiculoFotos.Clear();
            bdsVeiculoProprietario.Clear();

            bdsInspecao.Add(entrada.Inspecao);
            bdsOrganismo.Add(entrada.Organismo);
            bdsVeiculo.Add(entrada.Veiculo);
            bdsVeiculoFotos.Add(entrada.VeiculoFotos);
            bdsVeiculoProprietario.Add(entrada.VeiculoProprietario);

            bdsInspecaoTeste = new BindingSource();
            bdsInspecaoTeste.DataSource = typeof(InspecaoTeste);
            bdsInspecaoTeste2 = new BindingSource();
            bdsInspecaoTeste2.DataSource = typeof(InspecaoTeste);

            bdsVeiculoCaracteristicas = new BindingSource();
            bdsVeiculoCaracteristicas.DataSource = typeof(VeiculoCaracteristicas);

            // Variáveis para controlar o número de testes na página 1
            int iqtdTestesRetorno;
            // Example: 55 tests give 40 here and 15 in the second list; 12 tests give 12 here and
            // leave the second source empty; 0 tests give an empty GetRange.
            int iQtdeRegistrosLista = entrada.InspecaoTeste.Count;
            if (iQtdeRegistrosLista > 40)
                iqtdTestesRetorno = 40;
            else
                iqtdTestesRetorno = iQtdeRegistrosLista;


            List<InspecaoTeste> iLista1 = entrada.InspecaoTeste.GetRange(0, iqtdTestesRetorno);

            foreach (InspecaoTeste item in iLista1)
            {
                bdsInspecaoTeste.Add(item);
            }
            List<InspecaoTeste> iLista2;

            // Verificação se tem mais registros na lista inspecaoTeste, se sim vai add no segundo bindSource que será
            // usado pelo report com objetivo de colocar os testes na página 2
            if (iQtdeRegistrosLista > 40)
            {

                // Always the count minus 40, since this branch runs only above 40.
                int iQtdeResto = iQtdeRegistrosLista - iqtdTestesRetorno;

                iLista2 = entrada.InspecaoTeste.GetRange(iqtdTestesRetorno, iQtdeResto);
                foreach (InspecaoTeste item in iLista2)
                {
                    bdsInspecaoTeste2.Add(item);
                }
            }

            foreach (VeiculoCaracteristicas item in entrada.VeiculoCaracteristicas)
            {
                bdsVeiculoCaracteristicas.Add(item);
            }

            // Each dataset the embedded report defines needs a data source added below with the
            // same name.
            localReport.ReportEmbeddedResource = "GeradorDAERRS.Reports.rptDAERRS.rdlc";
            localReport.Refresh(); 
            localReport.DataSources.Add(new ReportDataSource("bdsInspecao", bdsInspecao));
            localReport.DataSources.Add(new ReportDataSource("bdsInspecaoTeste", bdsInspecaoTeste));
            localReport.DataSources.Add(new ReportDataSource("bdsInspecaoTeste2", bdsInspecaoTeste2));
            localReport.DataSources.Add(new ReportDataSource("bdsOrganismo", bdsOrganismo));
            localReport.DataSources.Add(new ReportDataSource("bdsVeiculo", bdsVeiculo));
            localReport.DataSources.Add(new ReportDataSource("bdsVeiculoCaracteristicas", bdsVeiculoCaracteristicas));
            localReport.DataSources.Add(new ReportDataSource("bdsVeiculoFotos", bdsVeiculoFotos));
            localReport.DataSources.Add(new ReportDataSource("bdsVeiculoProprietario", bdsVeiculoProprietario));
            localReport.Refresh();

        }

        /// <summary>
        /// Returns the rendered PDF bytes; the mime type, encoding, extension, stream ids and
        /// warnings from Render are discarded.
        /// </summary>
        public byte[] GerarPDF(EntradaDAERRS entrada, int margemEsquerda, int margemTopo)
        {
            LocalReport localReport;

            localReport = new LocalReport();

            Warning[] warnings;
            string[] streamIds;
            string mimeType;
            string encoding;
            string extension;
            byte[] bytes;

            GerarDAERRS(localReport, entrada);

            // Margins are whole centimetres from integer division: margemTopo 15 gives 15 / 7 =
            // 2cm, and any value under 7 gives 0cm.
            string deviceInfo =
                          "<DeviceInfo> " +
                          "<OutputFormat>PDF</OutputFormat> " +
                          "<PageWidth>21cm</PageWidth> " +
                          "<PageHeight>29.7cm</PageHeight> " +
                          "<MarginTop>" + margemTopo / 7 + "cm</MarginTop> " +
                          "<MarginLeft>" + margemEsquerda / 7 + "cm</MarginLeft> " +
                          "<MarginRight>0,5cm</MarginRight> " +
                          "<MarginBottom>0,5cm</MarginBottom>" +
                          "</DeviceInfo>";

            bytes = localReport.Render(
                "PDF", deviceInfo, out mimeType, out encoding, out extension, out streamIds, out warnings);
            return bytes;
        }

        /// <summary>
        /// Encodes the image as JPEG into a memory buffer, and ToArray copies the bytes out before
        /// the stream is disposed.
        /// </summary>
        static byte[] GetBytesFromImage(Image imageIn)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imageIn.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
