/*
 * Keeps a vehicle plate trimmed and upper-cased, converts implicitly to and from string with null
 * passed through, and checks the format only in the separate static Validar.
 */
using System.Text.RegularExpressions;

namespace UGC.Comum.Negocio.Dominio
{
    /// <summary>
    /// Placa de veículo: três letras e quatro caracteres, no padrão antigo (AAA9999) ou Mercosul (AAA9A99).
    /// </summary>
    public class NumeroPlaca
    {
        public string Valor { get; private set; }

        public NumeroPlaca(string valor)
        {
            // Null input throws here; the implicit conversion from string returns null before
            // reaching this constructor. No format check is made.
            Valor = valor.Trim().ToUpper();
        }

        public static bool Validar(string placa)
        {
            // The fifth character may be a letter or a digit, so both "ABC1234" and "abc1d23"
            // match. "ABC-1234" fails, because only trimming and upper-casing happen before
            // matching.
            return placa != null && Regex.IsMatch(placa.Trim().ToUpper(), "^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$");
        }

        public static implicit operator NumeroPlaca(string valor)
        {
            return valor == null ? null : new NumeroPlaca(valor);
        }

        public static implicit operator string(NumeroPlaca placa)
        {
            return ReferenceEquals(placa, null) ? null : placa.Valor;
        }

        public override string ToString()
        {
            return Valor;
        }
    }
}
