/*
 * Plain data container made only of public get/set properties, with no logic, validation or
 * defaults, so every string, byte array and the Testes list stays null until a caller assigns it.
 * Values such as the Data* fields, years and weights are kept as strings, which leaves any parsing
 * or formatting to whatever reads the object.
 */
using System.Collections.Generic;
using GeradorANTTDominio;

namespace GeradorANTTDominio
{
    public class EntradaANTT
    {

        // Adiciona a referência aos objetos de teste
        public List<Teste> Testes { get; set; }

        // Dados do proprietário
        public string Proprietario { get; set; }
        /// <summary>
        /// Holds whatever text is assigned, and nothing here checks its format.
        /// </summary>
        public string Cnpj_Cpf { get; set; }
        public string Endereco { get; set; }
        public string Cep { get; set; }
        public string Municipio { get; set; }
        public string TelefoneFaxEmail { get; set; }
        public string UF { get; set; }
        public string Numero { get; set; }

        /// <summary>
        /// These are plain strings, so nothing here enforces an order between the three values.
        /// </summary>
        public string DataInspecao { get; set; }
        public string DataEmissao { get; set; }
        public string DataVencimento { get; set; }

        public string OBS { get; set; }

        public string ResponsavelTecnco { get; set; }
        public string crea_responsavelTecnico { get; set; }
        public string Inspetor { get; set; }
        public string crea_inspetor { get; set; }

        // imagens
        public byte[] ImagemLogoAntt { get; set; }
        /// <summary>
        /// Raw bytes with no format or size check, and null when unset.
        /// </summary>
        public byte[] ImagemBackgroundAntt { get; set; }
        public byte[] ImagemDianteira { get; set; }
        public byte[] ImagemTraseira { get; set; }

        public string Pot { get; set; }
        public string Placa { get; set; }
        public string Cil { get; set; }
        public string Chassi { get; set; }
        public string Tara { get; set; }
        public string Pbt { get; set; }
        public string Cmt { get; set; }
        public string AnoFab { get; set; }
        public string AnoMod { get; set; }
        public string UF_Veiculo { get; set; }

        public string NomeEspecie { get; set; }
        public string NomeTipoVeiculo { get; set; }
        public string NomeCor { get; set; }
        public string NomeMarcaModelo { get; set; }
        public string NomeCarrocaria { get; set; }
        public string NomeCombustivel { get; set; }
        public string CapacidadeCarga { get; set; }
        public string CapacidadePassageiros { get; set; }

        /// <summary>
        /// Separate from ImagemLogoAntt, so each of the two byte arrays is set on its own.
        /// </summary>
        public byte[] LogoImagem { get; set; }
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Distinct from Cnpj_Cpf above. MunicipioOrgao, UFOrgao, CepOrgao and EnderecoOrgao
        /// likewise stand apart from the owner's Municipio, UF, Cep and Endereco.
        /// </summary>
        public string Cnpj { get; set; }
        public string MunicipioOrgao { get; set; }

        public string UFOrgao { get; set; }
        public string Fax { get; set; }
        public string CepOrgao { get; set; }
        public string Telefone { get; set; }
        public string EnderecoOrgao { get; set; }
        public string Email { get; set; }
    }
}
