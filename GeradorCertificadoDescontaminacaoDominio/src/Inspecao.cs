/*
 * Collects the values of one inspection: identifiers, people, dates, free text, and lists of
 * entries held in the other small data classes. Every member is an auto-property with no logic, so
 * the class only carries data and checks nothing.
 */
using System.Collections.Generic;

namespace GeradorCertificadoDescontaminacaoDominio
{
    public class Inspecao
    {
        public string TituloDocumento { get; set; }
        public string NumeroCertificado { get; set; }
        public string NumeroOS { get; set; }
        /// <summary>
        /// Both dates are plain strings, so no format is enforced, and nothing checks that validity
        /// comes after emission.
        /// </summary>
        public string DataEmissao { get; set; }
        public string DataValidade { get; set; }

        public string Operador { get; set; }
        public string ResponsavelTecnico { get; set; }

        /// <summary>
        /// None of the lists has an initializer, so each is null until a caller assigns it.
        /// </summary>
        public List<Finalidade> Finalidades { get; set; }
        public List<Processo> Processos { get; set; }
        public List<Lacre> Lacres { get; set; }

        public List<Explosimetro> DadosExplosimetro { get; set; }
        public List<Oximetro> DadosOximetro { get; set; }
        public List<DetectorGases> DetectorGases { get; set; }
        public List<Compartimento> Compartimentos { get; set; }
        public List<Nota> Notas { get; set; }
        
        public string NomeCondutor { get; set; }
        public string RGCondutor { get; set; }
        public string RegulamentacaoTecAplicavel { get; set; }
        public string ProcedimentoAplicavel { get; set; }

        public string Observacoes { get; set; }
        public string FraseAprovacao { get; set; }
        public string Declaracao1 { get; set; }
        public string Declaracao2 { get; set; }

        public string RefModeloRelarorio { get; set; }

    }
}
