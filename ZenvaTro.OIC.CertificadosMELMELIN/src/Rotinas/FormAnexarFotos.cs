/*
 * Lets the user attach rear, front and panoramic JPEG photos to an inspection record and then
 * confirm it. The constructor binds the record to bsMovimento after calling CarregaObjeto. Each
 * attach button opens a file dialog, stores the loaded image on the record, shows a resized copy
 * in its picture box and refreshes the binding. Saving fills in the confirmation fields, calls
 * CapturarSemOCR(true) and only then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormAnexarFotos : FormPadrao
    {
        public InspecaoMovelCSV _movimento;

        public FormAnexarFotos(InspecaoMovelCSV movimento)
        {
            InitializeComponent();
            // With no DialogResult on the button, a click on Salvar does not close the form by
            // itself; the form closes only when btSalvar_Click reaches its last line, so an
            // exception from CapturarSemOCR leaves it open.
            btSalvar.DialogResult = DialogResult.None;
            _movimento = movimento;
            // BindingControles reads _movimento, so the assignment must come first.
            BindingControles();
        }

        private void btAnexarTraseira_Click(object sender, EventArgs e)
        {
            AnexarTraseira();
        }

        private void btAnexarDianteira_Click(object sender, EventArgs e)
        {
            AnexarDianteira();
        }

        private void btAnexarPanoramica_Click(object sender, EventArgs e)
        {
            AnexarPanoramica();
        }

        private void AnexarTraseira()
        {
            ((InspecaoMovel) _movimento).FotoTraseira = ObterImagem(TipoCategoriaFotoCSV.TRASEIRA_M, pcbTraseira);
        }

        private void AnexarDianteira()
        {
            ((InspecaoMovel) _movimento).FotoDianteira = ObterImagem(TipoCategoriaFotoCSV.DIANTEIRA_M, pcbDianteira);
        }

        private void AnexarPanoramica()
        {
            ((InspecaoMovel) _movimento).FotoPanoramica = ObterImagem(TipoCategoriaFotoCSV.PANORAMICA_BARCO, pcbPanoramica);
        }

        /// <summary>
        /// The record keeps the full-size image, while the picture box gets a copy resized to its
        /// own 182x190 size within the limits from ObterTamanhosImagem. A cancelled dialog returns
        /// null, which clears both the picture box and the record's photo.
        /// </summary>
        private Image ObterImagem(TipoCategoriaFotoCSV tipoFoto, PictureBox pictureBox)
        {
            var tamanhosArquivo = ObterTamanhosImagem();
            var image = AnexarImagem(tipoFoto);
            pictureBox.Image = image != null
                ? Imagem.Redimensionar(image, 182, 190, tamanhosArquivo["MAX"], tamanhosArquivo["MIN"])
                : null;
            bsMovimento.ResetBindings(false);
            return image;
        }

        internal Dictionary<string, int> ObterTamanhosImagem()
        {
            // Both keys are always present, which ObterImagem relies on when it indexes them.
            var tamanhos = new Dictionary<string, int>
            {
                {"MIN", 0},
                {"MAX", 25}
            };

            if (Orgao.Instancia.Tipo == TipoOrgao.Copromar)
            {
                tamanhos.Clear();
                tamanhos.Add("MIN", 20);
                tamanhos.Add("MAX", 95);
            }

            return tamanhos;
        }

        private Image AnexarImagem(TipoCategoriaFotoCSV tipo)
        {
            openFileDialog.Filter = "(Jpeg Files)| *.jpg; *.jpeg";
            openFileDialog.Title = "Selecione um arquivo JPG para a imagem " + tipo;
            // Returns null when the dialog is cancelled or the file is missing; a load failure
            // becomes a NegocioException carrying a message for the user.
            if (openFileDialog.ShowDialog() != DialogResult.OK || !File.Exists(openFileDialog.FileName))
                return null;

            try { return Image.FromFile(openFileDialog.FileName); }
            catch { throw new NegocioException("Não foi possível carregar a imagem. Tente outro arquivo."); }
        }

        private void BindingControles()
        {
            var binds = new List<BindingSource> { bsMovimento };
            foreach (var binding in binds)
            {
                // The base-form handlers are attached before DataSource is set.
                binding.BindingComplete += base.bs_BindingComplete;
                binding.DataError += base.bs_DataError;
            }

            ((InspecaoMovel) _movimento).CarregaObjeto();
            bsMovimento.DataSource = _movimento;
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // Takes the first line returned by BuscarTodos, or null when there are none.
            var linha = LinhaInspecao.BuscarTodos().FirstOrDefault();
            ((InspecaoMovel) _movimento).Situacao = SituacaoInspecaoMovel.Confirmado;
            ((InspecaoMovel) _movimento).Linha = linha;
            ((InspecaoMovel) _movimento).GravouVideo = false;
            ((InspecaoMovel) _movimento).CapturarSemOCR(true);
            DialogResult = DialogResult.OK;
        }
    }
}
