namespace UGC.Comum.Negocio.Dominio
{
    public static class NumeroRENAVAM
    {
        /// <summary>Os onze algarismos do RENAVAM, com zeros à esquerda; o texto volta como veio quando não é um número de até onze algarismos.</summary>
        public static string Formatar(string renavam)
        {
            string numero = NumeroCPF.Digitos(renavam);
            return numero.Length == 0 || numero.Length > 11 ? renavam : numero.PadLeft(11, '0');
        }
    }
}
