// Stand-in for the UGC portal's record types (see Portal.cs): the body's services and captadores.
namespace ZenvaTro.OIC.Servicos.UGC
{
    /// <summary>Serviço do organismo, com o preço e o desconto máximo que admite.</summary>
    public class Servico
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public decimal DescontoMaximo { get; set; }
        public string CondicoesContratuais { get; set; }
        public EscopoAcreditacaoServico EscopoAcreditacao { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }

    /// <summary>Portaria/RTQ em que o serviço é acreditado.</summary>
    public class EscopoAcreditacaoServico
    {
        public string DocumentoLegal { get; set; }
    }

    /// <summary>Captador de clientes do organismo.</summary>
    public class Pessoa
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }

        public override string ToString()
        {
            return Nome;
        }
    }

    /// <summary>Ordem de serviço guardada pelo portal; Conteudo leva a ordem inteira, como o programa a gravou.</summary>
    public class OrdemServicoPortal
    {
        public int Codigo { get; set; }
        public long Numero { get; set; }
        public int? NumeroMensal { get; set; }
        public System.DateTime Data { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public int? CodServico { get; set; }
        public int? CodCaptador { get; set; }
        public int? CodResponsavelTecnico { get; set; }
        public string Situacao { get; set; }
        public bool Preencheu { get; set; }
        public bool Pagou { get; set; }
        public bool EmitiuDocumento { get; set; }
        public Empresa Empresa { get; set; }
        public string Conteudo { get; set; }
    }
}
