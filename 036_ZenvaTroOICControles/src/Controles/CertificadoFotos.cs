using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.Controles.Controles
{
    /// <summary>Fotos de um certificado: a lista, e os botões para acrescentar e retirar fotos.</summary>
    public class CertificadoFotos : UserControl
    {
        private readonly ListBox lstFotos;
        private readonly Button btnAdicionar;
        private readonly Button btnRemover;
        private List<InspecaoFoto> _fotos = new List<InspecaoFoto>();

        public CertificadoFotos()
        {
            lstFotos = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Descricao" };
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            btnAdicionar = new Button { Text = "Adicionar foto", Width = 120 };
            btnRemover = new Button { Text = "Remover foto", Width = 120 };
            btnAdicionar.Click += (s, e) => Adicionar();
            btnRemover.Click += (s, e) => Remover();
            botoes.Controls.Add(btnAdicionar);
            botoes.Controls.Add(btnRemover);
            Controls.Add(lstFotos);
            Controls.Add(botoes);
        }

        public Certificado Certificado { get; private set; }

        /// <summary>Mostra as fotos da inspeção do portal; editavel deixa acrescentar e retirar.</summary>
        public void InicializaUGC(Certificado certificado, List<InspecaoFoto> fotos, int codigo, bool editavel)
        {
            Certificado = certificado;
            _fotos = fotos ?? new List<InspecaoFoto>();
            btnAdicionar.Enabled = btnRemover.Enabled = editavel;
            Atualiza();
        }

        public List<InspecaoFoto> GetFotos()
        {
            return _fotos;
        }

        /// <summary>Foto nova (ainda não gravada) com a imagem em JPEG.</summary>
        public InspecaoFoto NovaFoto(Image imagem)
        {
            return new InspecaoFoto { Binario = Imagem.ImageToBytes(imagem) };
        }

        /// <summary>Acrescenta a foto do arquivo, com o nome dele como descrição.</summary>
        private void AdicionaArquivo(string arquivo)
        {
            _fotos.Add(new InspecaoFoto { Descricao = Path.GetFileNameWithoutExtension(arquivo), Binario = File.ReadAllBytes(arquivo) });
            Atualiza();
        }

        private void Adicionar()
        {
            using (var dialogo = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp", Multiselect = true })
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    foreach (string arquivo in dialogo.FileNames)
                        AdicionaArquivo(arquivo);
        }

        private void Remover()
        {
            if (lstFotos.SelectedItem is InspecaoFoto foto)
            {
                _fotos.Remove(foto);
                Atualiza();
            }
        }

        private void Atualiza()
        {
            lstFotos.DataSource = null;
            lstFotos.DataSource = _fotos;
            lstFotos.DisplayMember = "Descricao";
        }
    }
}
