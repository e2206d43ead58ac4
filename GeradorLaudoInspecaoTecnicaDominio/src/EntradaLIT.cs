/*
 * Gathers every value one inspection report needs into a single mutable object: titles, colours
 * and labels, company and owner details, vehicle data, photos, characteristics, inspection results
 * and display switches. Nothing here is computed, checked or defaulted. Reference-type properties
 * start as null and bool switches start as false until a caller sets them. The lists link to the
 * namespace's other types: rows of photos, characteristics, inspected items, and groups of test
 * items.
 */
using System.Collections.Generic;
using GeradorLaudoInspecaoTecnicaDominio;

namespace GeradorLaudoInspecaoTecnicaDominio
{
    public class EntradaLIT
    {

        #region Cores e Rotulos

        public string TituloLaudo { get; set; }
        public string TituloSessaoProprietario { get; set; }
        public string TituloSessaoVeiculo { get; set; }
        public string TituloSessaoInspecao { get; set; }
        public string TituloSessaoFotosVeiculo { get; set; }
        public string TituloSessaoCaracteristicas { get; set; }
        public string TituloSessaoItensInspecionados { get; set; }
        /// <summary>
        /// Colours are plain strings with no format check, so the caller must supply whatever
        /// colour syntax the consumer expects.
        /// </summary>
        public string CorFundoTitulos { get; set; }
        public string CorFonteTitulos { get; set; }
        public string CorFonteTituloLaudo { get; set; }
        public string RotuloAprovacao { get; set; }
        public string RotuloReprovacao { get; set; }
        public bool ExibirSimboloAcreditacao { get; set; }
        
        #endregion
        
        /// <summary>
        /// Images are raw byte arrays with no format or size check, and they stay null when not
        /// given.
        /// </summary>
        public byte[] LogoModalidade { get; set; }
        /// <summary>
        /// This is kept apart from LogoModalidade, so a logo can be stored yet flagged not to show.
        /// </summary>
        public bool ExibirLogoModalidade { get; set; }
        public byte[] LogoEmpresa { get; set; }
        public string CNPJ { get; set; }
        public string RazaoSocial { get; set; }
        public string OIASV { get; set; }
        public string Endereco { get; set; }
        public string CEP { get; set; }

        public string Cidade { get; set; }

        public string UF { get; set; }
        public string Fone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public byte[] LogoResultado { get; set; }

        /// <summary>
        /// Aprovado ou Reprovado
        /// </summary>
        public string Resultado { get; set; }
        public string CorResultado { get; set; }
        /// <summary>
        /// This is separate from the Resultado string and never synced with it; left unset it holds
        /// 0, which matches neither Aprovado (1) nor Reprovado (2).
        /// </summary>
        public TipoResultado resultado { get; set; }
        public string NumeroLaudo { get; set; }
        /// <summary>
        /// Dates are unparsed strings, so their format is whatever the caller writes.
        /// </summary>
        public string DataValidade { get; set; }
        public string NumeroOS { get; set; }
        public string NomeProp { get; set; } 
        public string CPFProp { get; set; } 
        public string EnderecoProp { get; set; }

        public string NumEnderecoProp { get; set; }
        public string CompEnderecoProp { get; set; }

        public string CEPProp { get; set; }

        public string BairroProp { get; set; }
        /// <summary>
        /// This is a distinct property from NumEnderecoProp; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string NumEndereco { get; set; }

        public string MunicipioProp { get; set; }

        public string UFProp { get; set; }
        public string FoneProp { get; set; }
        public string FoneCelularProp { get; set; }
        public string Especie { get; set; }
        public string Tipo { get; set; }
        public string MarcaModelo { get; set; }
        public string Prefixo { get; set; }
        public string Potencia { get; set; }
        public string Cilindradas { get; set; }
        public string Cor { get; set; }
        public string Combustivel { get; set; }
        public string Lotacao { get; set; }
        public string Placa { get; set; }
        public string Tara { get; set; }
        public string PBT { get; set; }
        public string CMT { get; set; }
        public string AnoFabricacao { get; set; }
        public string AnoModelo { get; set; }
        public string UFVeiculo { get; set; }
        public string Chassi { get; set; }
        public string RENAVAM { get; set; }
        public string Carroceria { get; set; }
        public string CarroceriaOnibus { get; set; }
        /// <summary>
        /// Each FotoLinha carries up to two photos, so n rows hold at most 2n images; the list
        /// itself starts null.
        /// </summary>
        public List<FotoLinha> FotosVeiculo { get; set; }
        public byte[] FotoChassi { get; set; }
        public List<Caracteristica> Caracteristicas { get; set; }
        public string DataInspecao { get; set; }
        public string DataEmissao { get; set; }
        public string Modalidade { get; set; }
        /// <summary>
        /// This is independent of the Modalidade string; an unset value reads as ESCOLAR, the
        /// enum's zero member.
        /// </summary>
        public ModalidadeLaudo TipoModalidade { get; set; }
        public string Categoria { get; set; }
        public string TipoInspecao { get; set; }
        public string Documentos { get; set; }
        public string ProcedimentosInternos { get; set; }
        public string Observacoes { get; set; }
        public string DataVencApresentacaoSIT { get; set; }
        public string DataVencApresentacaoOutrosOrgaosPublicos { get; set; }
        public string InspetorNome { get; set; }
        public string InspetorCREA { get; set; }
        public string RespTecnicoNome { get; set; }
        public string RespTecnicoCREA { get; set; }
        public string Declaracao1 { get; set; }
        public string Declaracao2 { get; set; }
        public List<ItenInspecao> ItensInspecionados { get; set; }
        /// <summary>
        /// This is typed as GrupoTeste rather than Inconformidade, so each entry nests its
        /// ItemTeste results under one group code and name.
        /// </summary>
        public List<GrupoTeste> Inconformidades { get; set; }
        public string ReferenciaModRelatorio { get; set; }
        /// <summary>
        /// These switches default to false, so each section stays off unless a caller turns it on.
        /// </summary>
        public bool ExibirDatasVencimentosApresentacoes { get; set; }
        public bool ExibirFotos { get; set; }
        public bool ExibirCaracteristicas { get; set; }
        public bool ExibirItensInspecionados { get; set; }
        public bool ExibirDecalqueChassi { get; set; }
    }
}
