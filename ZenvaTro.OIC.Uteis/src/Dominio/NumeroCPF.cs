using System.Linq;

namespace UGC.Comum.Negocio.Dominio
{
    public static class NumeroCPF
    {
        /// <summary>Onze algarismos (pontos e traço ignorados), não todos iguais, com os dois dígitos verificadores certos.</summary>
        public static bool Validar(string cpf)
        {
            string numero = Digitos(cpf);
            if (numero.Length != 11 || numero.Distinct().Count() == 1)
                return false;
            return numero.EndsWith(DigitosVerificadores(numero.Substring(0, 9), 10));
        }

        /// <summary>999.999.999-99; o texto volta como veio quando não tem onze algarismos.</summary>
        public static string Formatar(string cpf)
        {
            string numero = Digitos(cpf);
            return numero.Length != 11 ? cpf : long.Parse(numero).ToString(@"000\.000\.000\-00");
        }

        internal static string Digitos(string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        /// <summary>Calcula os dois dígitos módulo 11, com pesos decrescentes a partir de pesoInicial.</summary>
        internal static string DigitosVerificadores(string numero, int pesoInicial, int pesoMaximo = int.MaxValue)
        {
            for (int i = 0; i < 2; i++)
            {
                int soma = 0, peso = pesoInicial + i;
                foreach (char c in numero)
                {
                    soma += (c - '0') * peso;
                    peso = peso == 2 ? pesoMaximo : peso - 1;
                }
                int resto = soma % 11;
                numero += resto < 2 ? "0" : (11 - resto).ToString();
            }
            return numero.Substring(numero.Length - 2);
        }
    }
}
