/*
 * Checks that a text is non-empty and holds only unaccented ASCII letters, in either case, and
 * digits.
 */
using System.Linq;

namespace ZenvaTro.OIC.Negocio
{
    public static class AlfanumericoSemAcento
    {
        /// <summary>Só letras sem acento (A-Z) e algarismos.</summary>
        public static bool Validar(string texto)
        {
            // Null or empty fails; spaces and punctuation fail too, so "ABC-12" fails and "Abc12"
            // passes.
            return !string.IsNullOrEmpty(texto) && texto.All(c => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'));
        }
    }
}
