using System.Text.RegularExpressions;

namespace ZenvaTro.OIC.Negocio
{
    public static class EnderecoEmail
    {
        /// <summary>usuario@dominio.tipo, sem espaços (os que cercam o endereço são ignorados).</summary>
        public static bool Validar(string email)
        {
            return Regex.IsMatch((email ?? string.Empty).Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
