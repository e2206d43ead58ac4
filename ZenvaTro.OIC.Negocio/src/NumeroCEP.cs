using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    public static class NumeroCEP
    {
        /// <summary>99999-999; o texto volta como veio quando não tem oito algarismos.</summary>
        public static string Formatar(string cep)
        {
            string numero = new string((cep ?? string.Empty).Where(char.IsDigit).ToArray());
            return numero.Length != 8 ? cep : numero.Substring(0, 5) + "-" + numero.Substring(5);
        }
    }
}
