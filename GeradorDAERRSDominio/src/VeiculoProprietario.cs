/*
 * Names a vehicle owner and keeps one CPF or CNPJ as an unvalidated string.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class VeiculoProprietario
    {
        public String NomeProprietario { get; set; }
        public String CPF_CNPJ_Proprietario { get; set; }
    }
}
