using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    public static class NumeroTelefone
    {
        /// <summary>DDD e número: dez algarismos (fixo) ou onze (celular), pontuação ignorada.</summary>
        public static bool Validar(string telefone)
        {
            int algarismos = Digitos(telefone).Length;
            return algarismos == 10 || algarismos == 11;
        }

        /// <summary>(99) 9999-9999 ou (99) 99999-9999; o texto volta como veio quando não é um telefone válido.</summary>
        public static string Formatar(string telefone)
        {
            if (!Validar(telefone))
                return telefone;
            string numero = Digitos(telefone);
            return "(" + numero.Substring(0, 2) + ") " + numero.Substring(2, numero.Length - 6) + "-" + numero.Substring(numero.Length - 4);
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
