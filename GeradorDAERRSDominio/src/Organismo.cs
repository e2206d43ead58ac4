/*
 * Carries an organism's identifying and contact data: a logo as raw bytes, plus name, CNPJ,
 * address and phone as unvalidated strings.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class Organismo
    {
        public Byte[] LogoOrganismo { get; set; }
        public String NomeOrganismo { get; set; }
        public String CNPJOrganismo { get; set; }
        public String EnderecoOrganismo { get; set; }
        public String ComplementoEnderecoOrganismo { get; set; }
        public String TelefoneOrganismo { get; set; }
    }
}
