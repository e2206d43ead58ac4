namespace UGC.Comum.Negocio.Dominio
{
    public static class NumeroRENAVAM
    {
        /// <summary>Onze algarismos com o dígito verificador certo (módulo 11 dos dez primeiros, pesos 3298765432).</summary>
        public static bool Validar(string renavam)
        {
            string numero = NumeroCPF.Digitos(renavam);
            if (numero.Length != 11)
                return false;
            const string pesos = "3298765432";
            int soma = 0;
            for (int i = 0; i < 10; i++)
                soma += (numero[i] - '0') * (pesos[i] - '0');
            return numero[10] - '0' == soma * 10 % 11 % 10;
        }

        /// <summary>Os onze algarismos do RENAVAM, com zeros à esquerda; o texto volta como veio quando não é um número de até onze algarismos.</summary>
        public static string Formatar(string renavam)
        {
            string numero = NumeroCPF.Digitos(renavam);
            return numero.Length == 0 || numero.Length > 11 ? renavam : numero.PadLeft(11, '0');
        }
    }
}
