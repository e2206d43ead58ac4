using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Base das inspeções: o código, o proprietário do veículo e as fotos. As fotos são guardadas
    /// pelo portal à parte do registro e só são lidas quando se vai imprimir (ObterFotosBinarios).
    /// </summary>
    public abstract class Inspecao
    {
        public int Codigo { get; set; }

        #region Proprietário

        public string NomeProprietario { get; set; }
        public string DocumentoProprietario { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string MunicipioProprietario { get; set; }
        public string UFProprietario { get; set; }
        public string CEP { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }

        /// <summary>Marca o proprietário como sem endereço conhecido.</summary>
        public void SemEndereco()
        {
            Endereco = "NÃO INFORMADO";
        }

        /// <summary>Traz o proprietário dos campos do proprietário.</summary>
        public void CopiarCliente(Cliente cliente)
        {
            NomeProprietario = cliente.Proprietario;
            DocumentoProprietario = string.IsNullOrEmpty(cliente.CPF) ? cliente.CNPJ : cliente.CPF;
            Endereco = cliente.Endereco;
            CEP = cliente.CEP;
            UFProprietario = cliente.UF?.Sigla;
            MunicipioProprietario = cliente.Municipio;
            Telefone = cliente.Telefone;
            Email = cliente.Email;
        }

        /// <summary>O proprietário da ordem de serviço, quando ela o tem.</summary>
        protected void CopiarProprietarioOS(OrdemServico os)
        {
            if (!string.IsNullOrEmpty(os.NomeProprietario))
            {
                NomeProprietario = os.NomeProprietario;
                DocumentoProprietario = string.IsNullOrEmpty(os.CPFProprietario) ? os.CNPJProprietario : os.CPFProprietario;
                Endereco = os.EnderecoProprietario;
                Bairro = os.BairroProprietario;
                CEP = os.CEPProprietario;
                MunicipioProprietario = os.CidadeProprietario?.Nome;
                UFProprietario = os.CidadeProprietario?.UF?.Sigla;
                Telefone = os.TelefoneProprietario;
                Email = os.EmailProprietario;
            }
        }

        /// <summary>O proprietário de outra inspeção do veículo.</summary>
        protected void CopiarProprietario(Inspecao outra)
        {
            NomeProprietario = outra.NomeProprietario;
            DocumentoProprietario = outra.DocumentoProprietario;
            Endereco = outra.Endereco;
            Bairro = outra.Bairro;
            MunicipioProprietario = outra.MunicipioProprietario;
            UFProprietario = outra.UFProprietario;
            CEP = outra.CEP;
            Telefone = outra.Telefone;
            Email = outra.Email;
        }

        #endregion

        public string Observacao { get; set; }

        /// <summary>Acrescenta o texto da observação padronizada ao fim da observação.</summary>
        public void AcrescentaObservacao(Observacao observacao)
        {
            Observacao = InspecaoCSVSerproCI.Acrescenta(Observacao, observacao.Descricao);
        }

        public List<InspecaoFoto> Fotos { get; set; } = new List<InspecaoFoto>();

        /// <summary>Nome com que o portal guarda as fotos desse tipo de inspeção.</summary>
        protected abstract string NomeCertificado { get; }

        /// <summary>Lê do portal o conteúdo das fotos da inspeção, na ordem em que foram gravadas.</summary>
        public void ObterFotosBinarios()
        {
            List<byte[]> binarios = WSEnvioUGC.ObterFotos(NomeCertificado, Codigo);
            for (int i = 0; i < Fotos.Count && i < binarios.Count; i++)
                Fotos[i].Binario = binarios[i];
        }

        /// <summary>Envia ao portal o conteúdo das fotos da inspeção.</summary>
        protected void GravarFotos()
        {
            WSEnvioUGC.GravarFotos(NomeCertificado, Codigo, Fotos.Select(f => f.Binario).ToList());
        }

        #region Documento

        /// <summary>A inspeção inteira como o documento (XML) que se guarda dela.</summary>
        protected string Escrever()
        {
            var escrito = new StringWriter();
            new XmlSerializer(GetType()).Serialize(escrito, this);
            return escrito.ToString();
        }

        /// <summary>Traz da inspeção lida do documento (do mesmo tipo) o que ele guarda.</summary>
        protected void Copiar(Inspecao lida)
        {
            foreach (PropertyInfo propriedade in GetType().GetProperties())
                if (propriedade.CanWrite && propriedade.GetSetMethod() != null && propriedade.GetIndexParameters().Length == 0
                    && !propriedade.IsDefined(typeof(XmlIgnoreAttribute)))
                    propriedade.SetValue(this, propriedade.GetValue(lida));
        }

        #endregion

        /// <summary>Créditos pré-pagos do organismo no portal, ou null quando ele não usa créditos.</summary>
        public static SaldoPrePago ObterSaldoPrePago()
        {
            return WSEnvioUGC.ObterSaldoPrePago();
        }
    }
}
