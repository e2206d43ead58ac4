using System;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>O organismo de inspeção desta instalação.</summary>
    public class Orgao
    {
        private static Orgao _instancia;

        public static Orgao Instancia
        {
            get { return _instancia ?? (_instancia = Carregar()); }
        }

        public int Codigo { get; set; }
        public TipoOrgao Tipo { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string CNPJ { get; set; }
        public string Endereco { get; set; }
        public string CEP { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>Município da sede do organismo.</summary>
        public Municipio Municipio { get; set; }
        /// <summary>Número do organismo como OIA-SV, impresso com o nome nos selos.</summary>
        public int NumeroOIASV { get; set; }
        /// <summary>Número do organismo (OIA-PP) no Inmetro, impresso nos CIPPs e RNCs.</summary>
        public int? NumeroOIAPP { get; set; }
        /// <summary>Organismo MELMELIN com sede na Bahia.</summary>
        public bool MELMELINBahia
        {
            get { return Tipo == TipoOrgao.MELMELIN && Municipio != null && Municipio.UF != null && Municipio.UF.Sigla == "BA"; }
        }
        /// <summary>Organismo suspenso pelo DETRAN: não envia certificados.</summary>
        public bool Suspenso { get; set; }
        /// <summary>A portaria de credenciamento do organismo venceu: não envia certificados.</summary>
        public bool CredenciamentoVencido { get; set; }
        /// <summary>Código do organismo como empresa no portal e no SERPRO.</summary>
        public int CodigoEmpresa { get { return Codigo; } }

        private static Orgao Carregar()
        {
            var orgao = new Orgao();
            var dados = Banco.Consultar("SELECT * FROM Orgao");
            if (dados.Rows.Count > 0)
            {
                var linha = dados.Rows[0];
                orgao.Codigo = Convert.ToInt32(linha["Codigo"]);
                orgao.Tipo = (TipoOrgao)Convert.ToInt32(linha["Tipo"]);
                orgao.RazaoSocial = linha["RazaoSocial"] as string;
                orgao.NomeFantasia = linha["NomeFantasia"] as string;
                orgao.CNPJ = linha["CNPJ"] as string;
                orgao.Endereco = linha["Endereco"] as string;
                orgao.CEP = linha["CEP"] as string;
                orgao.Telefone = linha["Telefone"] as string;
                orgao.Email = linha["Email"] as string;
                orgao.Fax = linha["Fax"] as string;
                orgao.Municipio = new Municipio { Nome = linha["Municipio"] as string, UF = UF.Obter(linha["UF"] as string) };
                orgao.NumeroOIASV = linha["NumeroOIASV"] == DBNull.Value ? 0 : Convert.ToInt32(linha["NumeroOIASV"]);
                orgao.NumeroOIAPP = linha["NumeroOIAPP"] == DBNull.Value ? (int?)null : Convert.ToInt32(linha["NumeroOIAPP"]);
            }
            return orgao;
        }

        /// <summary>Grava o organismo como o único desta instalação.</summary>
        public void Grava()
        {
            Banco.Executar("DELETE FROM Orgao");
            Banco.Executar("INSERT INTO Orgao (Codigo, Tipo, RazaoSocial, NomeFantasia, CNPJ, Endereco, CEP, Telefone, Email, Municipio, UF, NumeroOIASV, NumeroOIAPP, Fax) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                Codigo, (int)Tipo, RazaoSocial, NomeFantasia, CNPJ, Endereco, CEP, Telefone, Email, Municipio?.Nome, Municipio?.UF?.Sigla, NumeroOIASV, NumeroOIAPP, Fax);
            _instancia = null;
        }
    }
}
