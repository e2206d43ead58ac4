using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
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

        /// <summary>A inspeção dona das fotos.</summary>
        public Inspecao _inspecao;

        /// <summary>Mostra as fotos da inspeção do portal; editavel deixa acrescentar e retirar.</summary>
        public void InicializaUGC(Certificado certificado, List<InspecaoFoto> fotos, int codigo, bool editavel)
        {
            Certificado = certificado;
            _fotos = fotos ?? new List<InspecaoFoto>();
            btnAdicionar.Enabled = btnRemover.Enabled = editavel;
            Atualiza();
        }

        /// <summary>
        /// Mostra as fotos guardadas no banco local com a inspeção ou, se não houver, as dadas
        /// (ex.: as da linha de inspeção).
        /// </summary>
        public void InicializaLocal(Certificado certificado, int codigo, List<InspecaoFoto> fotos, bool editavel = true)
        {
            Certificado = certificado;
            var locais = codigo > 0 ? InspecaoFoto.BuscarLocal(certificado, codigo) : new List<InspecaoFoto>();
            _fotos = locais.Count > 0 ? locais : fotos ?? new List<InspecaoFoto>();
            btnAdicionar.Enabled = btnRemover.Enabled = editavel;
            Atualiza();
        }

        /// <summary>Guarda as fotos no banco local com a inspeção salva localmente.</summary>
        public void SalvarFotoLocal(int codigo, Certificado certificado)
        {
            InspecaoFoto.GravarLocal(certificado, codigo, _fotos);
        }

        /// <summary>Envia as fotos ao portal com a inspeção emitida; devolve os erros do envio.</summary>
        public List<string> SalvarFoto(int codigo)
        {
            var erros = new List<string>();
            try
            {
                WSEnvioUGC.GravarFotos(Certificado.ToString(), codigo, _fotos.Select(f => f.Binario).ToList());
            }
            catch (Exception e)
            {
                erros.Add(e.Message);
            }
            return erros;
        }

        /// <summary>Acrescenta à lista a foto dada (ex.: a da linha de inspeção).</summary>
        public void PopularFoto(InspecaoFoto foto)
        {
            _fotos.Add(foto);
            Atualiza();
        }

        /// <summary>Como o Validar de quatro argumentos; com exigirSempre, também a inspeção conforme precisa de ao menos uma foto.</summary>
        public bool Validar(ErrorProvider erros, bool conforme, int minimo, int maximo, bool exigirSempre)
        {
            return Validar(erros, conforme && !exigirSempre, minimo, maximo);
        }

        /// <summary>
        /// A quantidade de fotos fica entre o mínimo e o máximo; uma inspeção não conforme precisa
        /// de ao menos uma foto. O erro é marcado neste controle.
        /// </summary>
        public bool Validar(ErrorProvider erros, bool conforme, int minimo, int maximo)
        {
            int minimoExigido = conforme ? minimo : Math.Max(minimo, 1);
            if (_fotos.Count < minimoExigido || _fotos.Count > maximo)
            {
                erros.SetError(this, string.Format("Anexe de {0} a {1} fotos.", minimoExigido, maximo));
                return false;
            }
            return true;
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
