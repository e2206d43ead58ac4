/*
 * Holds the motorcycle braking test as text: three braking readings and their mean.
 */
namespace GeradorCIDominio
{

    public class FrenagemMotocicleta
    {
        public string Frenagem1 { get; set; }
        public string Frenagem2 { get; set; }
        public string Frenagem3 { get; set; }
        public string Media { get; set; }

        public FrenagemMotocicleta()
        {
        }

        /// <summary>
        /// Sets only Media and leaves the three readings null. No constructor computes Media from
        /// the readings, so it is stored exactly as passed.
        /// </summary>
        public FrenagemMotocicleta(string Media)
        {
            this.Media = Media;
        }

        public FrenagemMotocicleta(string Frenagem1, string Frenagem2, string Frenagem3, string Media)
        {
            this.Frenagem1 = Frenagem1;
            this.Frenagem2 = Frenagem2;
            this.Frenagem3 = Frenagem3;
            this.Media = Media;
        }
    }
}
