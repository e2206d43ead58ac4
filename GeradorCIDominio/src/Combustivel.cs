/*
 * Holds one fuel's gas readings as text, for idle and high engine speed: rotation, HC, COc and
 * dilution.
 */
namespace GeradorCIDominio
{
    public class Combustivel
    {
        public string Nome { get; set; }

        public string RotacaoMarchaLenta { get; set; }

        public string RotacaoMarchaAlta { get; set; }

        public string HCMarchaLenta { get; set; }

        public string HCMarchaAlta { get; set; }

        public string COcMarchaLenta { get; set; }

        public string COcMarchaAlta { get; set; }

        public string DiluicaoMarchaLenta { get; set; }

        public string DiluicaoMarchaAlta { get; set; }

        public Combustivel()
        {
        }

        /// <summary>
        /// Parameters come in idle-then-high pairs, and each is assigned to its property by name,
        /// so the order of the assignments below has no effect. Values are stored as given, with no
        /// parsing or unit check, so any formatting must be done before they are passed in.
        /// </summary>
        public Combustivel(string nome,
            string rotacaoMarchaLenta,
            string rotacaoMarchaAlta,
            string hCMarchaLenta,
            string hCMarchaAlta,
            string cOcMarchaLenta,
            string cOcMarchaAlta,            
            string diluicaoMarchaLenta,
            string diluicaoMarchaAlta
            )
        {
            this.Nome = nome;
            this.RotacaoMarchaAlta = rotacaoMarchaAlta;
            this.RotacaoMarchaLenta = rotacaoMarchaLenta;
            this.HCMarchaLenta = hCMarchaLenta;
            this.HCMarchaAlta = hCMarchaAlta;
            this.COcMarchaAlta = cOcMarchaAlta;
            this.COcMarchaLenta = cOcMarchaLenta;
            this.DiluicaoMarchaLenta = diluicaoMarchaLenta;
            this.DiluicaoMarchaAlta = diluicaoMarchaAlta;
        }
    }
}
