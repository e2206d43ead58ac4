/*
 * Builds a SISCSV inspection report as an HTML page, with its images and stylesheet, inside a
 * folder chosen by the caller. GeraHtml first writes the status logo, the vehicle photos and a
 * fixed SISCSV image with the byte SaveFile overload. It then fills the bracketed tokens of an
 * embedded body template with HTML-encoded input values. For rejected reports it appends a second
 * page holding the inspected-items table, then writes the stylesheet and outer page in
 * Windows-1252 and returns the page path. The page refers to the other files by bare name, so all
 * of them must stay together in that folder.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using GeradorLaudoSiscsvNovoHtml.Properties;
using GeradorLaudoSiscsvDominioNovo;
using System.Drawing;

namespace GeradorLaudoSiscsvNovoHtml
{
    public class GeradorHtml
    {
        /// <summary>
        /// Prefix shared by every generated file name, so with the suffixes below the files are
        /// named, for example, siscsvNovo_index.html; repeated calls on the same folder therefore
        /// overwrite one another's output.
        /// </summary>
        private readonly string filePrefix = "siscsvNovo_";

        /// <summary>
        /// Encodes any value as HTML text: the value is turned into a string with Convert.ToString,
        /// which formats numbers and dates with the current culture, and characters such as &lt;
        /// &gt; &amp; and quotes become entities. A null value stays null; String.Replace then
        /// removes the token entirely, and String.Format prints nothing for that argument.
        /// </summary>
        private static string HtmlEncode(object value)
        {
            return value == null ? null : WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Serializes a System.Drawing image to JPEG bytes in memory; ToArray copies only the bytes
        /// written, and the stream is disposed when the method returns. The result is what the byte
        /// SaveFile overload writes to disk.
        /// </summary>
        private byte[] GetBytesFromImage(Image imageIn)
        {
            using (var stream = new MemoryStream())
            {
                imageIn.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Efetua gravação de arquivos
        /// </summary>
        /// <param name="content"></param>
        /// <param name="folderPath"></param>
        /// <param name="fileName"></param>
        /// <param name="encoding"></param>
        /// <returns>Path of the saved file</returns>
        private string SaveFile(string content, string folderPath, string fileName, Encoding encoding)
        {
            // Any exception from building the path or writing the file, such as a missing folder
            // or denied access, is caught and reported only through a null return, so callers must
            // check the result to learn of a failure.
            try
            {
                // Joins folder and name with a backslash, e.g. folderPath "temp" and fileName
                // "siscsvNovo_index.html" give temp\siscsvNovo_index.html; an existing file at
                // that path is overwritten.
                string targetPath = folderPath + "\\" + fileName;
                // The text is written with the given encoding; GeraHtml passes Windows-1252 for
                // both the stylesheet and the page, so the accented Portuguese labels come out as
                // single bytes.
                File.WriteAllText(targetPath, content, encoding);
                return targetPath;
            }
            catch { return null; }
        }

        /// <summary>
        /// Efetua gravação de arquivos
        /// </summary>
        /// <param name="content"></param>
        /// <param name="folderPath"></param>
        /// <param name="fileName"></param>
        /// <returns>Path of the saved file</returns>
        private string SaveFile(byte[] content, string folderPath, string fileName)
        {
            // Same contract as the text overload: the byte array is written unchanged, replacing
            // any existing file, and any failure, including a null array rejected by
            // File.WriteAllBytes, yields null instead of an exception.
            try
            {                
                string targetPath = folderPath + "\\" + fileName;
                File.WriteAllBytes(targetPath, content);
                return targetPath;
            }
            catch { return null; }
        }

        /// <summary>
        /// Gera HTML no formato novo do documento SISCSV
        /// </summary>
        /// <param name="entrada"></param>
        /// <param name="environmentPath">Caminho da pasta temporária para arquivamento dos arquivos gerados.</param>
        /// <returns>Caminho para o HTML gerado</returns>
        public string GeraHtml(EntradaLaudoSISCSVNovo entrada, string environmentPath)
        {
            // Code page 1252 encoder used for the stylesheet and the page; characters outside that
            // code page are replaced by the encoder's fallback character when written.
            Encoding windows1252 = Encoding.GetEncoding(1252);

            // caminhos dos arquivos que serao gerados
            string backgroundFile = filePrefix + "img_situacao.jpg";
            // Relative names of the image files; the same strings are both the names passed to
            // SaveFile and the values placed into the template, which is what links the page to
            // its images.
            string fotosDianteira = filePrefix + "img_foto_dianteira.jpg";
            string fotosTraseira = filePrefix + "img_foto_traseira.jpg";
            string fotosAmbiente = filePrefix + "img_foto_ambiente.jpg";
            string fotoSiscsv = filePrefix + "img_foto_siscsv.jpg";

            #region HTML

            #region Layouts
            // Embedded templates: the outer page, which supplies the [css_href] and [Conteudo]
            // tokens, and the report body whose tokens the following steps fill in.
            string mainLayout = Resources.laudo_siscsv;
            string so_siscsv_layout = Resources.laudo_siscsv_layout;
            #endregion

            // The status image is chosen by the approval flag and stored back into the input's
            // header, so the caller's object is changed by this call; its JPEG bytes are then
            // written as the file the template shows through [logo_situacao].
            if (entrada.Cabecalho.Aprovado)
                entrada.Cabecalho.LogoSituacao = GetBytesFromImage(global::GeradorLaudoSiscsvNovoHtml.Properties.Resources.aprovado);
            else
                entrada.Cabecalho.LogoSituacao = GetBytesFromImage(global::GeradorLaudoSiscsvNovoHtml.Properties.Resources.reprovado);

            SaveFile(entrada.Cabecalho.LogoSituacao, environmentPath, backgroundFile);

            if (entrada.Cabecalho.LogoSituacao != null)
                SaveFile(entrada.Cabecalho.LogoSituacao, environmentPath, backgroundFile);

            // Each photo file is written only when the input carries bytes for it, while the photo
            // tokens further on are filled with the file name whether or not the photo was written
            // here.
            if (entrada.Fotos.FotoDianteira != null)
                SaveFile(entrada.Fotos.FotoDianteira, environmentPath, fotosDianteira);

            if (entrada.Fotos.FotoTraseira != null)
                SaveFile(entrada.Fotos.FotoTraseira, environmentPath, fotosTraseira);

            if (entrada.Fotos.FotoAmbiente != null)
                SaveFile(entrada.Fotos.FotoAmbiente, environmentPath, fotosAmbiente);

            // The SISCSV image from resources replaces whatever the owner section carried in
            // FotoSiscsv, again modifying the input object, and is written as the file used for
            // the [FotoSiscsv] token.
            entrada.Proprietario.FotoSiscsv = GetBytesFromImage(global::GeradorLaudoSiscsvNovoHtml.Properties.Resources.siscsv);

            if (entrada.Proprietario.FotoSiscsv != null)
                SaveFile(entrada.Proprietario.FotoSiscsv, environmentPath, fotoSiscsv);

            // Body principal
            so_siscsv_layout = so_siscsv_layout.Replace("[NumeroCSVDETRAN]", HtmlEncode(entrada.Cabecalho.NumeroCSVDETRAN));
            // Every Replace swaps all occurrences of the token and returns a new string, so each
            // reassignment is needed; the closing bracket keeps a token like [Chassi] from
            // matching inside [ChassiOriginal].
            so_siscsv_layout = so_siscsv_layout.Replace("[Chassi]", HtmlEncode(entrada.Cabecalho.Chassi));
            so_siscsv_layout = so_siscsv_layout.Replace("[TipoCSV]", HtmlEncode(entrada.Cabecalho.TipoCSV));
            so_siscsv_layout = so_siscsv_layout.Replace("[NotaFiscal]", HtmlEncode(entrada.Cabecalho.NotaFiscal));

            so_siscsv_layout = so_siscsv_layout.Replace("[Nome]", HtmlEncode(entrada.Proprietario.Nome));
            so_siscsv_layout = so_siscsv_layout.Replace("[Cpf_Cnpj]", HtmlEncode(entrada.Proprietario.CPF_CNPJ));
            so_siscsv_layout = so_siscsv_layout.Replace("[Municipio]", HtmlEncode(entrada.Proprietario.Municipio));
            so_siscsv_layout = so_siscsv_layout.Replace("[Uf]", HtmlEncode(entrada.Proprietario.UF));
            // Image tokens get the bare file name without encoding; it resolves against the folder
            // where the page itself is saved.
            so_siscsv_layout = so_siscsv_layout.Replace("[FotoSiscsv]", fotoSiscsv);

            // Original-vehicle fields use tokens with an Original suffix, while the
            // current-vehicle block further down uses the unsuffixed token names.
            so_siscsv_layout = so_siscsv_layout.Replace("[PlacaOriginal]", HtmlEncode(entrada.VeiculoOriginal.Placa));
            so_siscsv_layout = so_siscsv_layout.Replace("[ChassiOriginal]", HtmlEncode(entrada.VeiculoOriginal.Chassi));
            so_siscsv_layout = so_siscsv_layout.Replace("[MarcaModeloOriginal]", HtmlEncode(entrada.VeiculoOriginal.MarcaModelo));
            so_siscsv_layout = so_siscsv_layout.Replace("[TipoVeiculoOriginal]", HtmlEncode(entrada.VeiculoOriginal.TipoVeiculo));
            so_siscsv_layout = so_siscsv_layout.Replace("[EspecieVeiculoOriginal]", HtmlEncode(entrada.VeiculoOriginal.Especie));
            so_siscsv_layout = so_siscsv_layout.Replace("[CorOriginal]", HtmlEncode(entrada.VeiculoOriginal.Cor));
            so_siscsv_layout = so_siscsv_layout.Replace("[AnoFabricacaoOriginal]", HtmlEncode(entrada.VeiculoOriginal.AnoFabricacao));
            so_siscsv_layout = so_siscsv_layout.Replace("[AnoModeloOriginal]", HtmlEncode(entrada.VeiculoOriginal.AnoModelo));
            so_siscsv_layout = so_siscsv_layout.Replace("[PotenciaOriginal]", HtmlEncode(entrada.VeiculoOriginal.Potencia));
            so_siscsv_layout = so_siscsv_layout.Replace("[CilindradasOriginal]", HtmlEncode(entrada.VeiculoOriginal.Cilindradas));
            so_siscsv_layout = so_siscsv_layout.Replace("[CmtOriginal]", HtmlEncode(entrada.VeiculoOriginal.CMT));
            so_siscsv_layout = so_siscsv_layout.Replace("[PbtOriginal]", HtmlEncode(entrada.VeiculoOriginal.PBT));
            so_siscsv_layout = so_siscsv_layout.Replace("[CapCargaOriginal]", HtmlEncode(entrada.VeiculoOriginal.CapacidadeCarga));
            so_siscsv_layout = so_siscsv_layout.Replace("[TipoCarroceriaOriginal]", HtmlEncode(entrada.VeiculoOriginal.Carrocaria));
            so_siscsv_layout = so_siscsv_layout.Replace("[CombustivelOriginal]", HtmlEncode(entrada.VeiculoOriginal.Combustivel));
            so_siscsv_layout = so_siscsv_layout.Replace("[LotacaoOriginal]", HtmlEncode(entrada.VeiculoOriginal.Lotacao));

            so_siscsv_layout = so_siscsv_layout.Replace("[Placa]", HtmlEncode(entrada.Veiculo.Placa));
            so_siscsv_layout = so_siscsv_layout.Replace("[Chassi]", HtmlEncode(entrada.Veiculo.Chassi));
            so_siscsv_layout = so_siscsv_layout.Replace("[MarcaModelo]", HtmlEncode(entrada.Veiculo.MarcaModelo));
            so_siscsv_layout = so_siscsv_layout.Replace("[TipoVeiculo]", HtmlEncode(entrada.Veiculo.TipoVeiculo));
            so_siscsv_layout = so_siscsv_layout.Replace("[EspecieVeiculo]", HtmlEncode(entrada.Veiculo.Especie));
            so_siscsv_layout = so_siscsv_layout.Replace("[Cor]", HtmlEncode(entrada.Veiculo.Cor));
            so_siscsv_layout = so_siscsv_layout.Replace("[AnoFabricacao]", HtmlEncode(entrada.Veiculo.AnoFabricacao));
            so_siscsv_layout = so_siscsv_layout.Replace("[AnoModelo]", HtmlEncode(entrada.Veiculo.AnoModelo));
            so_siscsv_layout = so_siscsv_layout.Replace("[Potencia]", HtmlEncode(entrada.Veiculo.Potencia));
            so_siscsv_layout = so_siscsv_layout.Replace("[Cilindradas]", HtmlEncode(entrada.Veiculo.Cilindradas));
            so_siscsv_layout = so_siscsv_layout.Replace("[Cmt]", HtmlEncode(entrada.Veiculo.CMT));
            so_siscsv_layout = so_siscsv_layout.Replace("[Pbt]", HtmlEncode(entrada.Veiculo.PBT));
            so_siscsv_layout = so_siscsv_layout.Replace("[CapCarga]", HtmlEncode(entrada.Veiculo.CapacidadeCarga));
            so_siscsv_layout = so_siscsv_layout.Replace("[TipoCarroceria]", HtmlEncode(entrada.Veiculo.Carrocaria));
            so_siscsv_layout = so_siscsv_layout.Replace("[Combustivel]", HtmlEncode(entrada.Veiculo.Combustivel));
            so_siscsv_layout = so_siscsv_layout.Replace("[Lotacao]", HtmlEncode(entrada.Veiculo.Lotacao));

            so_siscsv_layout = so_siscsv_layout.Replace("[FotoDianteira]", fotosDianteira);
            so_siscsv_layout = so_siscsv_layout.Replace("[FotoTraseira]", fotosTraseira);
            so_siscsv_layout = so_siscsv_layout.Replace("[FotoAmbiente]", fotosAmbiente);

            // Per-axle block for String.Format: {0} is the axle and {1} to {5} are brake
            // imbalance, brake efficiency, suspension imbalance, parking brake and wheel
            // alignment. Any literal brace added to this markup must be doubled, or Format throws
            // a FormatException.
            string layoutMedicao = "<h6 style='margin: 5px 0px;'> MEDIÇÃO DO EIXO {0}:</h6>\r\n" +
                    "                    <div class='content_line'>\r\n" +
                    "                        <div class='content_field' style='width: 20%'>\r\n" +
                    "                            <div class='field_label' style='width: 90%'>DESEQUILÍBRIO FRENAGEM:</div>\r\n" +
                    "                            <div class='field_value' style='width: 90%'>{1}</div>\r\n" +
                    "                        </div>\r\n" +
                    "                        <div class='content_field' style='width: 20%'>\r\n" +
                    "                            <div class='field_label' style='width: 90%'>EFICIÊNCIA FRENAGEM:</div>\r\n" +
                    "                            <div class='field_value' style='width: 90%'>{2}</div>\r\n" +
                    "                        </div>\r\n" +
                    "                        <div class='content_field' style='width: 20%'>\r\n" +
                    "                            <div class='field_label' style='width: 90%'>DESEQUILÍBRIO SUSPENSÃO:</div>\r\n" +
                    "                            <div class='field_value' style='width: 90%'>{3}</div>\r\n" +
                    "                        </div>\r\n" +
                    "                        <div class='content_field' style='width: 20%'>\r\n" +
                    "                            <div class='field_label' style='width: 90%'>FREIO ESTACIONAMENTO:</div>\r\n" +
                    "                            <div class='field_value' style='width: 90%'>{4}</div>\r\n" +
                    "                        </div>\r\n" +
                    "                         <div class='content_field' style='width: 20%'>\r\n" +
                    "                            <div class='field_label' style='width: 90%'>ALINHAMENTO RODAS:</div>\r\n" +
                    "                            <div class='field_value' style='width: 90%'>{5}</div>\r\n" +
                    "                        </div>\r\n" +
                    "                    </div>";
            string medicoes = "";
            // One block per measurement, appended in list order; e.g. when Eixo holds 1 and 2, two
            // blocks with the headings MEDIÇÃO DO EIXO 1 and MEDIÇÃO DO EIXO 2 are produced. With
            // an empty list the token is replaced by nothing.
            if (entrada.MedicoesCSV.Count > 0)
            {
                foreach (MedicaoCSVSerpro medicao in entrada.MedicoesCSV)
                {
                    medicoes = medicoes + String.Format(layoutMedicao
                                           , HtmlEncode(medicao.Eixo)
                                           , HtmlEncode(medicao.DesequilibrioFreios)
                                           , HtmlEncode(medicao.EficienciaFreios)
                                           , HtmlEncode(medicao.DesequilibrioSuspensao)
                                           , HtmlEncode(medicao.FreioEstacionamento)
                                           , HtmlEncode(medicao.AlinhamentoRodas)
                                           );
                }
            }
            so_siscsv_layout = so_siscsv_layout.Replace("[Medicoes]", medicoes);

            // Each specific-data entry becomes a heading with its name followed by a paragraph
            // with its description; a null list leaves the token empty.
            string layoutDadoEspecifico = "<h6 style='margin: 5px 0px;'>{0}</h6>\r\n" +
            "                \t<p style='font-size:11px; margin: 0 0 10px 10px;'>{1}</p>";
            string dadosEspecificos = "";
            if (entrada.DadosEspecificos != null)
            {
                foreach (DadosEspecificosCSV dado in entrada.DadosEspecificos)
                {
                    dadosEspecificos += String.Format(layoutDadoEspecifico, HtmlEncode(dado.Nome), HtmlEncode(dado.Descricao));
                }
            }
            so_siscsv_layout = so_siscsv_layout.Replace("[DadosEspecificos]", dadosEspecificos);

            so_siscsv_layout = so_siscsv_layout.Replace("[NomeMELMELIN]", HtmlEncode(entrada.ResponsavelTecnicoCSV.NomeMELMELIN));
            so_siscsv_layout = so_siscsv_layout.Replace("[CNPJITL]", HtmlEncode(entrada.ResponsavelTecnicoCSV.CNPJITL));
            so_siscsv_layout = so_siscsv_layout.Replace("[RespTecnico]", HtmlEncode(entrada.ResponsavelTecnicoCSV.NomeResponsavelTecnico));
            so_siscsv_layout = so_siscsv_layout.Replace("[CREA]", HtmlEncode(entrada.ResponsavelTecnicoCSV.CREA));
            so_siscsv_layout = so_siscsv_layout.Replace("[CPFRespTecnico]", HtmlEncode(entrada.ResponsavelTecnicoCSV.CPFResponsavelTecnico));

            // Inspector and system observations are each encoded as a single text; HtmlEncode does
            // not turn their line breaks into br tags.
            so_siscsv_layout = so_siscsv_layout.Replace("[ObsInspetor]", HtmlEncode(entrada.Observacoes));
            so_siscsv_layout = so_siscsv_layout.Replace("[ObsSistemicas]", HtmlEncode(entrada.ObservacoesSistemicas));

            // Scope layout: {0} is the scope name and {1} receives pre-built authorization markup,
            // which is inserted unencoded because its own values were already encoded when it was
            // built.
            string layoutEscopo = "<p style='font-size:11px; margin: 5px 0 0px 0px;'>{0}</p> {1}";
            string layoutAutorizacaoPrevia = "	<div class='field_value' style='width: 99,5%; height: 70px;'>\r\n" +
            "                    	<p style='font-size:10px; margin: 5px 0 0px 10px;'>Autorização Prévia:</p>\r\n" +
            "                        <div class='content_field' style='width: 25%; font-size:10px; margin: 5px 0 0px 20px;'>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>Número:</div>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>Nome do autorizador:</div>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>CPF do autorizador:</div>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>Observação:</div>\r\n" +
            "                        </div>\r\n" +
            "                        <div class='content_field' style='width: 70%; font-size:10px; margin: 5px 0 0px 0px;'>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{0}</div>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{1}</div>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{2}</div>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{3}</div>\r\n" +
            "                        </div>\r\n" +
            "                    </div>";
            string escopos = "";
            // Nested build: for each scope, all of its prior authorizations are formatted first
            // and then placed after the scope's name; a scope with a null or empty list gets only
            // its name paragraph. A null or empty scope list leaves [Escopos] blank.
            if (entrada.Escopos != null)
                if (entrada.Escopos.Count > 0)
                {
                    foreach (var escopo in entrada.Escopos)
                    {
                        // Reset for every scope so that authorizations of one scope never carry
                        // over into the next.
                        string autorizacoesPrevias = "";
                        if (escopo.AutorizacoesPrevias != null)
                            if (escopo.AutorizacoesPrevias.Count > 0)
                            {
                                foreach (var autorizacao in escopo.AutorizacoesPrevias)
                                {
                                    autorizacoesPrevias += String.Format(layoutAutorizacaoPrevia, HtmlEncode(autorizacao.Numero), HtmlEncode(autorizacao.Nome), HtmlEncode(autorizacao.CPF), HtmlEncode(autorizacao.Observacao));
                                }
                            }
                        escopos += String.Format(layoutEscopo, HtmlEncode(escopo.Nome), autorizacoesPrevias);
                    }
                }
            so_siscsv_layout = so_siscsv_layout.Replace("[Escopos]", escopos);

            string layoutMotivoReprovacao = "\r\n" +
            "                    <div class='content_line' style='width: 100%'>\r\n" +
            "                        <div class='content_field' style='width: 25%'>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>Defeito:</div>\r\n" +
            "                            <div class='field_label_2' style='width: 95%'>Informação adicional:</div>\r\n" +
            "                        </div>\r\n" +
            "                        <div class='content_field' style='width: 75%'>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{0}</div>\r\n" +
            "                            <div class='field_value_2' style='width: 95%'>{1}</div>\r\n" +
            "                        </div>\r\n" +
            "                    </div>";
            string motivosReprovacao = "";
            // Each rejection reason becomes a two-column row pairing the defect name with its
            // additional information; an empty list yields no rows and a null list is skipped.
            if (entrada.MotivosReprovacao != null)
                foreach (MotivoReprovacaoCSV motivo in entrada.MotivosReprovacao)
                {
                    motivosReprovacao += String.Format(layoutMotivoReprovacao, HtmlEncode(motivo.NomeDefeito), HtmlEncode(motivo.InformacaoAdicional));
                }
            so_siscsv_layout = so_siscsv_layout.Replace("[MotivosReprovacao]", motivosReprovacao);

            // Footer values; the rejected second page fills the same two tokens again from the
            // same input values.
            so_siscsv_layout = so_siscsv_layout.Replace("[NumeroUGC]", HtmlEncode(entrada.Rodape.NumeroUGC));
            so_siscsv_layout = so_siscsv_layout.Replace("[DataHoraEmissao]", HtmlEncode(entrada.Rodape.DataHoraEmissao));

            // Both branches fill the same status tokens; they differ in the status text, the CSS
            // class name put into [SituacaoStyle], the page counter and, on rejection, the added
            // second page. The ProcureDETRAN, DivergenciaDados and VeiculoComRestricoes flags each
            // print a fixed warning or nothing.
            if (entrada.Cabecalho.Aprovado)
            {
                so_siscsv_layout = so_siscsv_layout.Replace("[Situacao]", "APROVADO");
                so_siscsv_layout = so_siscsv_layout.Replace("[SituacaoStyle]", "aprovado");
                so_siscsv_layout = so_siscsv_layout.Replace("[page_count]", "Página 1 de 1");
                so_siscsv_layout = so_siscsv_layout.Replace("[logo_situacao]", backgroundFile);
                so_siscsv_layout = so_siscsv_layout.Replace("[DataHoraVistoria]", HtmlEncode(entrada.Cabecalho.DataHoraVistoria));
                so_siscsv_layout = so_siscsv_layout.Replace("[DataValidadeLaudo]", HtmlEncode(entrada.Cabecalho.DataValidadeLaudo));
                so_siscsv_layout = so_siscsv_layout.Replace("[ProcureDetran]", entrada.Cabecalho.ProcureDETRAN ? "PROCURE O DETRAN" : string.Empty);
                so_siscsv_layout = so_siscsv_layout.Replace("[DivergenciaDados]", entrada.Cabecalho.DivergenciaDados ? "POR DIVERGÊNCIA DE DADOS" : string.Empty);
                so_siscsv_layout = so_siscsv_layout.Replace("[Restricoes]", entrada.Cabecalho.VeiculoComRestricoes ? "VEÍCULO COM RESTRIÇÕES" : string.Empty);
            }
            else
            {
                so_siscsv_layout = so_siscsv_layout.Replace("[Situacao]", "REPROVADO");
                so_siscsv_layout = so_siscsv_layout.Replace("[SituacaoStyle]", "reprovado");
                // A rejected report counts two pages because the inspected-items page is appended
                // below the first.
                so_siscsv_layout = so_siscsv_layout.Replace("[page_count]", "Página 1 de 2");
                so_siscsv_layout = so_siscsv_layout.Replace("[logo_situacao]", backgroundFile);
                so_siscsv_layout = so_siscsv_layout.Replace("[DataHoraVistoria]", HtmlEncode(entrada.Cabecalho.DataHoraVistoria));
                so_siscsv_layout = so_siscsv_layout.Replace("[DataValidadeLaudo]", HtmlEncode(entrada.Cabecalho.DataValidadeLaudo));
                so_siscsv_layout = so_siscsv_layout.Replace("[ProcureDetran]", entrada.Cabecalho.ProcureDETRAN ? "PROCURE O DETRAN" : string.Empty);
                so_siscsv_layout = so_siscsv_layout.Replace("[DivergenciaDados]", entrada.Cabecalho.DivergenciaDados ? "POR DIVERGÊNCIA DE DADOS" : string.Empty);
                so_siscsv_layout = so_siscsv_layout.Replace("[Restricoes]", entrada.Cabecalho.VeiculoComRestricoes ? "VEÍCULO COM RESTRIÇÕES" : string.Empty);

                #region Segunda página
                // The second page is a separate embedded template with its own copy of the header
                // and footer tokens, so each of those values has to be filled again here.
                string secondPageCode = Resources.laudo_siscsv_reprovado_layout;
                secondPageCode = secondPageCode.Replace("[NumeroLaudoDETRAN]", HtmlEncode(entrada.Cabecalho.NumeroLaudoDETRAN));

                secondPageCode = secondPageCode.Replace("[page_count]", "Página 2 de 2");
                secondPageCode = secondPageCode.Replace("[Situacao]", "REPROVADO");
                secondPageCode = secondPageCode.Replace("[SituacaoStyle]", "reprovado");
                secondPageCode = secondPageCode.Replace("[logo_situacao]", backgroundFile);
                secondPageCode = secondPageCode.Replace("[DataHoraVistoria]", HtmlEncode(entrada.Cabecalho.DataHoraVistoria));
                secondPageCode = secondPageCode.Replace("[DataValidadeLaudo]", HtmlEncode(entrada.Cabecalho.DataValidadeLaudo));
                secondPageCode = secondPageCode.Replace("[NumeroUGC]", HtmlEncode(entrada.Rodape.NumeroUGC));
                secondPageCode = secondPageCode.Replace("[DataHoraEmissao]", HtmlEncode(entrada.Rodape.DataHoraEmissao));
                secondPageCode = secondPageCode.Replace("[ProcureDetran]", entrada.Cabecalho.ProcureDETRAN ? "PROCURE O DETRAN" : string.Empty);
                secondPageCode = secondPageCode.Replace("[DivergenciaDados]", entrada.Cabecalho.DivergenciaDados ? "POR DIVERGÊNCIA DE DADOS" : string.Empty);
                secondPageCode = secondPageCode.Replace("[Restricoes]", entrada.Cabecalho.VeiculoComRestricoes ? "VEÍCULO COM RESTRIÇÕES" : string.Empty);

                StringBuilder sb = new StringBuilder();

                // Table rows for the second page: every group in ItensVistoriados, not only
                // rejected items, gets a grey header row with its code and name, then one row per
                // test item. The three flag columns each show X independently, so an item with two
                // flags set shows two marks.
                if (entrada.ItensVistoriados != null)
                    foreach (var grupo in entrada.ItensVistoriados)
                    {
                        sb.AppendLine("<tr style='background: #BEBEBE'>");
                        sb.AppendLine("<td style='border-bottom: 1px solid'>" + HtmlEncode(grupo.Codigo) + "</td>");
                        sb.AppendLine("<td style='border-bottom: 1px solid'>" + HtmlEncode(grupo.NomeGrupo) + "</td>");
                        sb.AppendLine("<td style='border: 1px solid'></td>");
                        sb.AppendLine("<td style='border: 1px solid'></td>");
                        sb.AppendLine("<td style='border: 1px solid'></td>");
                        sb.AppendLine("<td style='padding: 0px 4px;border-bottom: 1px solid'></td>");
                        sb.AppendLine("</tr>");
                        foreach (var item in grupo.ItensTeste)
                        {
                            sb.AppendLine("<tr>");
                            sb.AppendLine("<td style='border-bottom: 1px solid'>" + HtmlEncode(item.CodigoItem) + "</td>");
                            sb.AppendLine("<td style='border-bottom: 1px solid'>" + HtmlEncode(item.NomeItem) + "</td>");
                            sb.AppendLine("<td style='text-align: center; border: 1px solid'>" + (item.Aprovado ? "X" : string.Empty) + "</td>");
                            sb.AppendLine("<td style='text-align: center; border: 1px solid'>" + (item.Reprovado ? "X" : string.Empty) + "</td>");
                            sb.AppendLine("<td style='text-align: center; border: 1px solid'>" + (item.NaoAplicavel ? "X" : string.Empty) + "</td>");
                            sb.AppendLine("<td style='padding: 0px 4px; border-bottom: 1px solid'>" + HtmlEncode(item.Condicao) + "</td>");
                            sb.AppendLine("</tr>");
                        }
                    }
                // The rows are inserted unencoded because each text cell was encoded as it was
                // appended; a null group list leaves the table body empty.
                secondPageCode = secondPageCode.Replace("[ItensReprovados]", sb.ToString());

                // The two pages are joined with a line break inside one body, so a rejected report
                // is still a single HTML file.
                so_siscsv_layout = string.Format("{0}<br/>{1}", so_siscsv_layout, secondPageCode);
                #endregion Fim segunda página.
            }
            #endregion
            // The prefix is applied twice here, giving siscsvNovo_siscsvNovo_css.css; the same
            // string is used for the written file and for the href, so the two match.
            string cssPath = filePrefix + filePrefix + "css.css";
            // The return value of this write is discarded, as are those of the image writes, so
            // only the final page write reports a failure to the caller.
            SaveFile(Resources.laudo_siscsv_style, environmentPath, cssPath, windows1252);
            mainLayout = mainLayout.Replace("[css_href]", cssPath);
            // [Conteudo] receives the finished body, including the second page when rejected; the
            // body must be complete by now because no token inside it is filled after this step.
            mainLayout = mainLayout.Replace("[Conteudo]", so_siscsv_layout);

            // Returns the full path of siscsvNovo_index.html inside environmentPath, or null if
            // writing it failed.
            return SaveFile(mainLayout, environmentPath, filePrefix + "index.html", windows1252);//HTML
        }
    }
}
