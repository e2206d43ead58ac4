using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;
using RegistroLIT = ZenvaTro.OIC.Servicos.UGC.InspecaoLIT;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Laudo de inspeção técnica (LIT). O laudo é guardado pelo portal: os campos de busca à parte e
    /// o laudo inteiro como documento (Conteudo).
    /// </summary>
    public class InspecaoLIT : Inspecao
    {
        public InspecaoLIT()
        {
            Veiculo = new Veiculo();
        }

        /// <summary>O laudo guardado no registro do portal.</summary>
        public InspecaoLIT(RegistroLIT registro) : this()
        {
            if (!string.IsNullOrEmpty(registro.Conteudo))
            {
                var lido = (InspecaoLIT)Serializador.Deserialize(new StringReader(registro.Conteudo));
                foreach (PropertyInfo propriedade in typeof(InspecaoLIT).GetProperties())
                    if (propriedade.CanWrite && propriedade.GetIndexParameters().Length == 0)
                        propriedade.SetValue(this, propriedade.GetValue(lido));
            }
            Codigo = registro.Codigo;
            NumeroLIT = registro.NumeroLIT;
            NumeroLaudo = registro.NumeroLaudo;
            DataInspecao = registro.DataInspecao;
            Modalidade = registro.Modalidade;
            Conforme = registro.Conforme;
            Proprietario = registro.Proprietario;
            Veiculo.Placa = registro.NumeroPlaca;
            Veiculo.Chassi = registro.NumeroChassi;
            Situacao = registro.Situacao;
            // Cada item do RTQ é um só objeto entre os testes do laudo, como o relatório os agrupa.
            foreach (var item in Todos.Where(t => t.Teste != null && t.Teste.Item != null).GroupBy(t => t.Teste.Item.Codigo))
                foreach (InspecaoTeste teste in item)
                    teste.Teste.Item = item.First().Teste.Item;
        }

        private static readonly XmlSerializer Serializador = new XmlSerializer(typeof(InspecaoLIT));

        protected override string NomeCertificado { get { return "LIT"; } }

        #region Dados

        [XmlIgnore]
        public int NumeroLIT { get; set; }
        [XmlIgnore]
        public string NumeroLaudo { get; set; }
        [XmlIgnore]
        public SituacaoLIT Situacao { get; set; }
        public DateTime DataInspecao { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public bool Conforme { get; set; }
        public ModalidadeLIT Modalidade { get; set; }
        public TipoInspecaoLIT Tipo { get; set; }
        public CategoriaLIT Categoria { get; set; }
        public string NumeroOS { get; set; }
        public Usuario Inspetor { get; set; }
        public Usuario Responsavel { get; set; }

        public string Proprietario { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string Municipio { get; set; }
        public string SiglaUF { get; set; }

        [XmlIgnore]
        public UF UF
        {
            get { return UF.Obter(SiglaUF); }
            set { SiglaUF = value?.Sigla; }
        }

        public string Fax { get; set; }

        public Veiculo Veiculo { get; set; }
        public string RENAVAM { get; set; }
        public string Prefixo { get; set; }
        public string CarroceriaOnibus { get; set; }

        public string DocumentosReferencia { get; set; }
        public string Procedimentos { get; set; }
        public string ReferenciaModelo { get; set; }

        /// <summary>Testes do laudo com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; set; } = new List<InspecaoTeste>();
        public List<CaracteristicaLIT> Caracteristicas { get; set; } = new List<CaracteristicaLIT>();

        #endregion

        #region Apresentação do laudo (modalidade)

        public string TituloLaudo { get; set; }
        public string TituloAprovado { get; set; }
        public string TituloReprovado { get; set; }
        /// <summary>Cores em "R,G,B".</summary>
        public string CorFonteTitulo { get; set; }
        public string CorFonteTituloSecao { get; set; }
        public string CorFundoTituloSecao { get; set; }
        public string FraseRecebimento { get; set; }
        public string FraseResponsabilidade { get; set; }
        public int DiasValidadeSTTGuarulhos { get; set; }
        public int DiasValidadeOrgaosGuarulhos { get; set; }
        public bool MostrarDecalqueChassi { get; set; }
        public bool MostrarPrazosValidadeSTTGuarulhos { get; set; }
        public bool ExibirSimboloAcreditacao { get; set; }

        #endregion

        #region Persistência

        /// <summary>Grava no portal as alterações do laudo.</summary>
        public void Grava()
        {
            WSEnvioUGC.AlterarInspecaoLIT(new RegistroLIT
            {
                Codigo = Codigo,
                NumeroLIT = NumeroLIT,
                NumeroLaudo = NumeroLaudo,
                DataInspecao = DataInspecao,
                Modalidade = Modalidade,
                Conforme = Conforme,
                Proprietario = Proprietario,
                NumeroPlaca = Veiculo.Placa,
                NumeroChassi = Veiculo.Chassi,
                Situacao = Situacao,
                Conteudo = Escrever()
            });
        }

        /// <summary>
        /// Laudos do organismo com a placa, o chassi, o número e a numeração especial dados,
        /// inspecionados nos dias de inicio a fim; null deixa o filtro de fora.
        /// </summary>
        public static List<RegistroLIT> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numeroLIT, string numeroLaudo)
        {
            return WSEnvioUGC.BuscarInspecaoLIT(placa?.Valor, chassi?.Valor, inicio, fim, numeroLIT, numeroLaudo);
        }

        /// <summary>O laudo com esse código; null se não houver.</summary>
        public static RegistroLIT Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoLIT(codigo);
        }

        /// <summary>Cancela o laudo: a situação passa a Cancelado, com o usuário, o motivo e a observação.</summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao)
        {
            WSEnvioUGC.DesativarInspecaoLIT(codigo, usuario.CodUGC, (int)motivo, observacao);
        }

        #endregion
    }

    /// <summary>Tipo de inspeção do laudo.</summary>
    public class TipoInspecaoLIT
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }

    /// <summary>Categoria do veículo no laudo.</summary>
    public class CategoriaLIT
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
    }

    /// <summary>Característica adicional do veículo anotada no laudo.</summary>
    public class CaracteristicaLIT
    {
        public string Caracteristica { get; set; }
        public string Detalhe { get; set; }
    }
}
