/*
 * Carries readings as strings: a ForcaMaximaFrenagem value for the Esq and Dir side of four axle
 * slots, one unit shared by those eight values, and a total efficiency with its own limit and
 * unit. No member parses, checks or relates any of them.
 */
namespace GeradorLinhaInspecaoDominio
{
    public class EntradaFreioEstacionamento
    {
        /// <summary>
        /// The eight force fields pair up as Esq and Dir for Eixo1 to Eixo4, and an unset slot
        /// stays null because nothing assigns defaults.
        /// </summary>
        private string _forcaMaximaFrenagemEixoEsq1;
        private string _forcaMaximaFrenagemEixoDir1;
        private string _forcaMaximaFrenagemEixoEsq2;
        private string _forcaMaximaFrenagemEixoDir2;
        private string _forcaMaximaFrenagemEixoEsq3;
        private string _forcaMaximaFrenagemEixoDir3;
        private string _forcaMaximaFrenagemEixoEsq4;
        private string _forcaMaximaFrenagemEixoDir4;
        /// <summary>
        /// A single unit string applies to all eight force values.
        /// </summary>
        private string _forcaMaximaFrenagemUnidade;
        /// <summary>
        /// EficienciaTotalFrenagem is stored as given and not computed from the forces, so a caller
        /// who changes a force must also update it if the two are meant to agree.
        /// </summary>
        private string _eficienciaTotalFrenagem;
        private string _eficienciaTotalFrenagemLimite;
        private string _eficienciaTotalFrenagemUnidade;


        /// <summary>
        /// There is no parsing here, so numeric text such as "12.5" is kept exactly as written,
        /// including its decimal separator.
        /// </summary>
        public string ForcaMaximaFrenagemEixoEsq1 { get => _forcaMaximaFrenagemEixoEsq1; set => _forcaMaximaFrenagemEixoEsq1 = value; }
        public string ForcaMaximaFrenagemEixoDir1 { get => _forcaMaximaFrenagemEixoDir1; set => _forcaMaximaFrenagemEixoDir1 = value; }
        public string ForcaMaximaFrenagemEixoEsq2 { get => _forcaMaximaFrenagemEixoEsq2; set => _forcaMaximaFrenagemEixoEsq2 = value; }
        public string ForcaMaximaFrenagemEixoDir2 { get => _forcaMaximaFrenagemEixoDir2; set => _forcaMaximaFrenagemEixoDir2 = value; }
        public string ForcaMaximaFrenagemEixoEsq3 { get => _forcaMaximaFrenagemEixoEsq3; set => _forcaMaximaFrenagemEixoEsq3 = value; }
        public string ForcaMaximaFrenagemEixoDir3 { get => _forcaMaximaFrenagemEixoDir3; set => _forcaMaximaFrenagemEixoDir3 = value; }
        public string ForcaMaximaFrenagemEixoEsq4 { get => _forcaMaximaFrenagemEixoEsq4; set => _forcaMaximaFrenagemEixoEsq4 = value; }
        public string ForcaMaximaFrenagemEixoDir4 { get => _forcaMaximaFrenagemEixoDir4; set => _forcaMaximaFrenagemEixoDir4 = value; }
        public string ForcaMaximaFrenagemUnidade { get => _forcaMaximaFrenagemUnidade; set => _forcaMaximaFrenagemUnidade = value; }
        public string EficienciaTotalFrenagem { get => _eficienciaTotalFrenagem; set => _eficienciaTotalFrenagem = value; }
        public string EficienciaTotalFrenagemLimite { get => _eficienciaTotalFrenagemLimite; set => _eficienciaTotalFrenagemLimite = value; }
        public string EficienciaTotalFrenagemUnidade { get => _eficienciaTotalFrenagemUnidade; set => _eficienciaTotalFrenagemUnidade = value; }
    }
}
