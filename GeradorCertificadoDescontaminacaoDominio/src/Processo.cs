/*
 * Wraps one name string; Inspecao keeps these in its Processos list.
 */
namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Processo
    {
        public string NomeProcesso { get; set; }
    }
}
