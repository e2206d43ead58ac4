/*
 * Keeps a chassis number trimmed and upper-cased, converts implicitly to and from string with null
 * passed through, and checks the format only in the separate static Validar.
 */
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
    /// <summary>
    /// Chassi (VIN): dezessete letras e algarismos, sem I, O e Q.
    /// </summary>
    public class NumeroChassi
    {
        public string Valor { get; private set; }

        public NumeroChassi(string valor)
        {
            // Null input throws here; the implicit conversion from string returns null before
            // reaching this constructor. No format check is made, so callers must run Validar
            // first.
            Valor = valor.Trim().ToUpper();
        }

        public static bool Validar(string chassi)
        {
            // Input is trimmed and upper-cased before matching, so " 9bwzzz377vt004251 " passes as
            // 17 allowed characters.
            return chassi != null && Regex.IsMatch(chassi.Trim().ToUpper(), "^[A-HJ-NPR-Z0-9]{17}$");
        }

        public static implicit operator NumeroChassi(string valor)
        {
            return valor == null ? null : new NumeroChassi(valor);
        }

        public static implicit operator string(NumeroChassi chassi)
        {
            // ReferenceEquals avoids any equality operator, so a null NumeroChassi becomes a null
            // string.
            return ReferenceEquals(chassi, null) ? null : chassi.Valor;
        }

        public override string ToString()
        {
            return Valor;
        }
    }
}
