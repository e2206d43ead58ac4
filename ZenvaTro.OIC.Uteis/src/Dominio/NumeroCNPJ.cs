using System.Linq;

namespace UGC.Comum.Negocio.Dominio
{
    public static class NumeroCNPJ
    {
        /// <summary>Catorze algarismos (pontuação ignorada), não todos iguais, com os dois dígitos verificadores certos.</summary>
        public static bool Validar(string cnpj)
        {
            string numero = NumeroCPF.Digitos(cnpj);
            if (numero.Length != 14 || numero.Distinct().Count() == 1)
                return false;
            return numero.EndsWith(NumeroCPF.DigitosVerificadores(numero.Substring(0, 12), 5, 9));
        }

        /// <summary>99.999.999/9999-99; o texto volta como veio quando não tem catorze algarismos.</summary>
        public static string Formatar(string cnpj)
        {
            string numero = NumeroCPF.Digitos(cnpj);
            return numero.Length != 14 ? cnpj : long.Parse(numero).ToString(@"00\.000\.000\/0000\-00");
        }
    }
}
