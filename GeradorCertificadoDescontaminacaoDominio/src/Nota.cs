/*
 * Wraps one DescircaoNota string; Inspecao keeps these in its Notas list.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Nota
    {
        public string DescircaoNota { get; set; }
    }
}
