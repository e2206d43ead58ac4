/*
 * Holds readings as strings in three blocks, each sized for four axle slots. EficienciaEixo and
 * PesoDinamicoMinimoEixo have an Esq and a Dir value per axle, and Desequilibrio has one value per
 * axle. Each block carries its own unit, and EficienciaEixo and Desequilibrio also carry a limit.
 * No member parses, checks or compares any of them.
 */
namespace GeradorLinhaInspecaoDominio
{
    public class EntradaSuspensao
    {
        /// <summary>
        /// There are eight per-wheel efficiency slots, Esq and Dir for Eixo1 to Eixo4, and an axle
        /// with no reading keeps a null field unless a caller assigns one.
        /// </summary>
        private string _eficienciaEixoEsq1;
        private string _eficienciaEixoDir1;
        private string _eficienciaEixoEsq2;
        private string _eficienciaEixoDir2;
        private string _eficienciaEixoEsq3;
        private string _eficienciaEixoDir3;
        private string _eficienciaEixoEsq4;
        private string _eficienciaEixoDir4;
        private string _eficienciaEixoUnidade;
        /// <summary>
        /// One limit string serves all eight efficiency values, and nothing in this class compares
        /// any value with it.
        /// </summary>
        private string _eficienciaEixoLimite;
        /// <summary>
        /// PesoDinamicoMinimo follows the same Esq/Dir layout and has a unit but no limit, so it is
        /// stored only as a reading.
        /// </summary>
        private string _pesoDinamicoMinimoEixoEsq1;
        private string _pesoDinamicoMinimoEixoDir1;
        private string _pesoDinamicoMinimoEixoEsq2;
        private string _pesoDinamicoMinimoEixoDir2;
        private string _pesoDinamicoMinimoEixoEsq3;
        private string _pesoDinamicoMinimoEixoDir3;
        private string _pesoDinamicoMinimoEixoEsq4;
        private string _pesoDinamicoMinimoEixoDir4;
        private string _pesoDinamicoMinimoEixoUnidade;
        /// <summary>
        /// Desequilibrio has four per-axle fields rather than eight per-wheel ones; for example,
        /// the Eixo2 value is not tied by any code here to EficienciaEixoEsq2 or
        /// EficienciaEixoDir2.
        /// </summary>
        private string _desequilibrioEixo1;
        private string _desequilibrioEixo2;
        private string _desequilibrioEixo3;
        private string _desequilibrioEixo4;
        private string _desequilibrioEixoLimite;
        private string _desequilibrioEixoUnidade;

        /// <summary>
        /// Accessors are plain pass-throughs: setting "" or null stores exactly that, and reading
        /// returns it with no default or trimming.
        /// </summary>
        public string EficienciaEixoEsq1 { get => _eficienciaEixoEsq1; set => _eficienciaEixoEsq1 = value; }
        public string EficienciaEixoDir1 { get => _eficienciaEixoDir1; set => _eficienciaEixoDir1 = value; }
        public string EficienciaEixoEsq2 { get => _eficienciaEixoEsq2; set => _eficienciaEixoEsq2 = value; }
        public string EficienciaEixoDir2 { get => _eficienciaEixoDir2; set => _eficienciaEixoDir2 = value; }
        public string EficienciaEixoEsq3 { get => _eficienciaEixoEsq3; set => _eficienciaEixoEsq3 = value; }
        public string EficienciaEixoDir3 { get => _eficienciaEixoDir3; set => _eficienciaEixoDir3 = value; }
        public string EficienciaEixoEsq4 { get => _eficienciaEixoEsq4; set => _eficienciaEixoEsq4 = value; }
        public string EficienciaEixoDir4 { get => _eficienciaEixoDir4; set => _eficienciaEixoDir4 = value; }
        /// <summary>
        /// Unit and limit are separate strings, so a reading and its unit are never joined or
        /// converted here.
        /// </summary>
        public string EficienciaEixoUnidade { get => _eficienciaEixoUnidade; set => _eficienciaEixoUnidade = value; }
        public string EficienciaEixoLimite { get => _eficienciaEixoLimite; set => _eficienciaEixoLimite = value; }
        public string PesoDinamicoMinimoEixoEsq1 { get => _pesoDinamicoMinimoEixoEsq1; set => _pesoDinamicoMinimoEixoEsq1 = value; }
        public string PesoDinamicoMinimoEixoDir1 { get => _pesoDinamicoMinimoEixoDir1; set => _pesoDinamicoMinimoEixoDir1 = value; }
        public string PesoDinamicoMinimoEixoEsq2 { get => _pesoDinamicoMinimoEixoEsq2; set => _pesoDinamicoMinimoEixoEsq2 = value; }
        public string PesoDinamicoMinimoEixoDir2 { get => _pesoDinamicoMinimoEixoDir2; set => _pesoDinamicoMinimoEixoDir2 = value; }
        public string PesoDinamicoMinimoEixoEsq3 { get => _pesoDinamicoMinimoEixoEsq3; set => _pesoDinamicoMinimoEixoEsq3 = value; }
        public string PesoDinamicoMinimoEixoDir3 { get => _pesoDinamicoMinimoEixoDir3; set => _pesoDinamicoMinimoEixoDir3 = value; }
        public string PesoDinamicoMinimoEixoEsq4 { get => _pesoDinamicoMinimoEixoEsq4; set => _pesoDinamicoMinimoEixoEsq4 = value; }
        public string PesoDinamicoMinimoEixoDir4 { get => _pesoDinamicoMinimoEixoDir4; set => _pesoDinamicoMinimoEixoDir4 = value; }
        public string PesoDinamicoMinimoEixoUnidade { get => _pesoDinamicoMinimoEixoUnidade; set => _pesoDinamicoMinimoEixoUnidade = value; }
        public string DesequilibrioEixo1 { get => _desequilibrioEixo1; set => _desequilibrioEixo1 = value; }
        public string DesequilibrioEixo2 { get => _desequilibrioEixo2; set => _desequilibrioEixo2 = value; }
        public string DesequilibrioEixo3 { get => _desequilibrioEixo3; set => _desequilibrioEixo3 = value; }
        public string DesequilibrioEixo4 { get => _desequilibrioEixo4; set => _desequilibrioEixo4 = value; }
        public string DesequilibrioEixoLimite { get => _desequilibrioEixoLimite; set => _desequilibrioEixoLimite = value; }
        public string DesequilibrioEixoUnidade { get => _desequilibrioEixoUnidade; set => _desequilibrioEixoUnidade = value; }
    }
}
