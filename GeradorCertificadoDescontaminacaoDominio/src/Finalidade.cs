/*
 * Wraps one name string; Inspecao keeps these in its Finalidades list.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Finalidade
    {
        public string NomeFinalidade { get; set; }
    }
}
