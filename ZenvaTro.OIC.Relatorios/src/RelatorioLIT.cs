/*
 * Builds the data set for a technical inspection report from an InspecaoLIT and passes it to a
 * generator that renders it into a WinForms ReportViewer's LocalReport. The constructor stores the
 * inspection and the viewer, then calls GeraDados at once, so all the work happens during
 * construction. GeraDados fills one EntradaLIT in stages. It adds a pass/fail summary per item,
 * the nonconformity groups, additional characteristics and photos paired two to a row. It then
 * maps header, owner, vehicle and report fields, read from the inspection and from the Parametro
 * and Orgao singletons. Rendering happens only when the viewer is present and not disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeradorLaudoInspecaoTecnicaDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;
using GrupoTeste = GeradorLaudoInspecaoTecnicaDominio.GrupoTeste;
using ZenvaTro.OIC.Negocio.Enums;
using UGC.Comum.Negocio.Dominio;
using ItemTeste = GeradorLaudoInspecaoTecnicaDominio.ItemTeste;


namespace ZenvaTro.OIC.Relatorios
{    
    /// <summary>
    /// One instance produces one rendered report, and the work happens inside the constructor.
    /// Creating the object is therefore the whole operation, and any error raised while mapping
    /// fields surfaces as a constructor exception.
    /// </summary>
    public class RelatorioLIT
    {
        /// <summary>
        /// Source of every inspection-specific field. It is read-only after construction and is
        /// never modified here.
        /// </summary>
        private readonly InspecaoLIT _inspecao;
        /// <summary>
        /// Target viewer. Its LocalReport receives the generated report, and it may be null, in
        /// which case nothing is rendered.
        /// </summary>
        private readonly Microsoft.Reporting.WinForms.ReportViewer _viewerCertificado;

        /// <summary>
        /// Both fields must be assigned before GeraDados runs, because that method reads them. Keep
        /// the call last if more fields are added.
        /// </summary>
        public RelatorioLIT(InspecaoLIT inspecao, Microsoft.Reporting.WinForms.ReportViewer rptViewer)
        {
            _inspecao = inspecao;
            _viewerCertificado = rptViewer;
            GeraDados();                        
        }

        /// <summary>
        /// Builds a fresh EntradaLIT on every call and passes it to the generator at the end.
        /// Nothing is cached on the instance.
        /// </summary>
        void GeraDados()
        {            
            var dados = new EntradaLIT();

            #region [Dados para Cabecalho]            

            #endregion [Dados para Cabecalho]

            #region [Dados para Detalhe]

            dados.ItensInspecionados = new List<ItenInspecao>();
            var itensInspecionados = from t in this._inspecao.Todos ?? new List<InspecaoTeste>() group t by t.Teste.Item into i select new { ItemTeste = i.Key, Testes = i};
            foreach (var grupo in itensInspecionados)
            {
                var item = new ItenInspecao();
                item.Descricao = grupo.ItemTeste.Nome;
                var temTesteReprovado = grupo.Testes.Any(x => x.Resultado == ResultadoTeste.Reprovado);
                var resultadoIten = temTesteReprovado ? "Reprovado" : "Aprovado";
                item.ResultadoIten = resultadoIten;
                dados.ItensInspecionados.Add(item);
            }
            

            dados.Inconformidades = new List<GrupoTeste>();
            if (this._inspecao.Todos != null)
            {
                // Same grouping as the item summary above, repeated here so each group can be
                // split into all tests and failed tests only.
                var grupos = from t in this._inspecao.Todos group t by t.Teste.Item into i select new { ItemTeste = i.Key, Testes = i };
                foreach (var g in grupos)
                {
                    var grupoAux = new GrupoTeste();
                    grupoAux.CodGrupo = g.ItemTeste.Codigo;
                    grupoAux.NomeGrupo = g.ItemTeste.Nome;
                    grupoAux.Itens = new List<ItemTeste>();
                    // A second group object holds only the failed tests of this item. It is added
                    // to Inconformidades lazily, on its first failure, so items with no failures
                    // never appear.
                    var grupoInc = new GrupoTeste();
                    grupoInc.CodGrupo = g.ItemTeste.Codigo;
                    grupoInc.NomeGrupo = g.ItemTeste.Nome;
                    grupoInc.Itens = new List<ItemTeste>();

                    foreach (var t in g.Testes)
                    {
                        // A null or empty observation becomes an empty string, so the report never
                        // receives a null Observacao.
                        var obs = string.Empty;
                        if (!string.IsNullOrEmpty(t.Observacao))
                        {
                            obs = t.Observacao;
                        }

                        var i = new ItemTeste();
                        i.CodGrupo = grupoAux.CodGrupo;
                        i.NomeItem = t.Teste.Descricao;
                        i.Observacao = obs;
                        // The displayed result is the abbreviation looked up by the test's
                        // ResultadoTeste value in the dictionary that SiglasResultadoTeste
                        // returns.
                        i.Resultado = Enums.SiglasResultadoTeste()[t.Resultado];

                        grupoAux.Itens.Add(i);

                        if (t.Resultado == ResultadoTeste.Reprovado)
                        {
                            // The group is added by reference on the first failure. Later failures
                            // are appended to the same object, which is already in the list, so
                            // they still show. The check is by CodGrupo, so a later group with an
                            // equal Codigo is not added again.
                            if (dados.Inconformidades.All(x => x.CodGrupo != grupoInc.CodGrupo))
                            {
                                dados.Inconformidades.Add(grupoInc);
                            }

                            // A separate ItemTeste with the same values is created for the
                            // nonconformity list, so the two lists do not share item instances.
                            var irep = new ItemTeste();
                            irep.CodGrupo = grupoAux.CodGrupo;
                            irep.NomeItem = t.Teste.Descricao;
                            irep.Observacao = obs;
                            irep.Resultado = Enums.SiglasResultadoTeste()[t.Resultado];
                            grupoInc.Itens.Add(irep);
                        }
                    }
                }
            }

            // Copies each characteristic's name and detail one-to-one. A null collection yields an
            // empty list.
            dados.Caracteristicas = new List<Caracteristica>();
            if (_inspecao.Caracteristicas != null)
            {
                foreach (var c in _inspecao.Caracteristicas)
                {
                    var carac = new Caracteristica();
                    carac.NomeCaracteristica = c.Caracteristica;
                    carac.Descricao = c.Detalhe;
                    dados.Caracteristicas.Add(carac);
                }
            }

            dados.FotosVeiculo = new List<FotoLinha>();
            // Photos are laid out two per row, and Fotos must not be null here. With 5 photos the
            // loop visits indexes 0, 2 and 4, producing rows (0,1), (2,3) and (4). In the last row
            // Foto2 and DescricaoFoto2 are left unset.
            for (int i = 0; i < this._inspecao.Fotos.Count; i = i + 2)
            {
                FotoLinha linha = new FotoLinha();

                linha.Foto1 = this._inspecao.Fotos[i].Binario;
                // A photo without a TipoFoto gets an empty caption instead of failing.
                linha.DescricaoFoto1 = this._inspecao.Fotos[i].TipoFoto != null ? this._inspecao.Fotos[i].TipoFoto.Nome : string.Empty;

                //Caso exista o próximo coloco na segunda 
                int proximo = i + 1;
                if (proximo < this._inspecao.Fotos.Count)
                {
                    linha.Foto2 = this._inspecao.Fotos[proximo].Binario;
                    linha.DescricaoFoto2 = this._inspecao.Fotos[proximo].TipoFoto != null ? this._inspecao.Fotos[proximo].TipoFoto.Nome : string.Empty;
                }

                dados.FotosVeiculo.Add(linha);
            }
            #endregion [Dados para Detalhe]

            #region [Dados para Rodape]            

            #endregion [Dados para Rodape]

            #region [Mapeamento para impressão]            

            //empresa
            dados.LogoEmpresa = FormatadorRelatorio.TrataImagem(Parametro.Instancia.Logo);
            // Company data comes from the Orgao singleton. Municipio and its UF are dereferenced
            // directly, so both must be loaded before the report is built.
            dados.RazaoSocial = FormatadorRelatorio.TrataCampoDocumento(Orgao.Instancia.RazaoSocial);
            dados.CEP = NumeroCEP.Formatar(Orgao.Instancia.CEP);
            dados.CNPJ = NumeroCNPJ.Formatar(Orgao.Instancia.CNPJ);
            dados.Email = Orgao.Instancia.Email;
            dados.Endereco = Orgao.Instancia.Endereco;
            // The address number is always blank because the full address is taken from Endereco
            // alone.
            dados.NumEndereco = string.Empty;
            dados.Cidade = Orgao.Instancia.Municipio.Nome;
            dados.UF = Orgao.Instancia.Municipio.UF.Sigla;
            dados.Fax = NumeroTelefone.Formatar(Orgao.Instancia.Fax);
            dados.Fone = NumeroTelefone.Formatar(Orgao.Instancia.Telefone);
            dados.OIASV = FormatadorRelatorio.TrataCampoDocumento(Orgao.Instancia.NumeroOIASV);

            //proprietario
            dados.NomeProp = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Proprietario);
            // Shows the formatted CPF when the inspection's CPF validates. Otherwise it falls back
            // to the formatted CNPJ.
            dados.CPFProp = (NumeroCPF.Validar(this._inspecao.CPF)) ? NumeroCPF.Formatar(this._inspecao.CPF) : NumeroCNPJ.Formatar(this._inspecao.CNPJ);
            dados.EnderecoProp = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Endereco);
            // Number, complement and district for the owner are always blank.
            dados.NumEnderecoProp = string.Empty;
            dados.CompEnderecoProp = string.Empty;
            dados.BairroProp = string.Empty;
            dados.CEPProp = NumeroCEP.Formatar(this._inspecao.CEP);
            dados.MunicipioProp = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Municipio);
            dados.FoneProp = NumeroTelefone.Formatar(this._inspecao.Telefone);
            // The owner's mobile phone field is filled from the inspection's Fax value.
            dados.FoneCelularProp = NumeroTelefone.Formatar(this._inspecao.Fax);
            // A missing owner UF becomes an empty string.
            dados.UFProp = (this._inspecao.UF == null) ? string.Empty : this._inspecao.UF.Sigla;

            //veiculo
            dados.Placa = string.IsNullOrEmpty(this._inspecao.Veiculo.Placa) ? "ND" : this._inspecao.Veiculo.Placa.Valor;
            dados.Chassi = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Veiculo.Chassi);
            dados.RENAVAM = NumeroRENAVAM.Formatar(_inspecao.RENAVAM);
            dados.Prefixo = FormatadorRelatorio.TrataCampoDocumento(_inspecao.Prefixo);
            dados.CarroceriaOnibus = FormatadorRelatorio.TrataCampoDocumento(_inspecao.CarroceriaOnibus);
            // Each optional lookup on the vehicle (body, fuel, make, color, species, type, UF)
            // becomes an empty string when absent.
            dados.Carroceria = (this._inspecao.Veiculo.Carrocaria == null) ? string.Empty : this._inspecao.Veiculo.Carrocaria.Nome;
            dados.AnoFabricacao = this._inspecao.Veiculo.AnoFabricacao.ToString();
            dados.AnoModelo = this._inspecao.Veiculo.AnoModelo.ToString();
            dados.Combustivel = (this._inspecao.Veiculo.Combustivel == null) ? string.Empty : this._inspecao.Veiculo.Combustivel.Nome;
            dados.MarcaModelo = (this._inspecao.Veiculo.Marca == null) ? string.Empty : this._inspecao.Veiculo.Marca.Nome;
            dados.Cor = (this._inspecao.Veiculo.Cor == null) ? string.Empty : this._inspecao.Veiculo.Cor.Nome;
            dados.Especie = (this._inspecao.Veiculo.Especie == null) ? string.Empty : this._inspecao.Veiculo.Especie.Nome;
            dados.Tipo = (this._inspecao.Veiculo.Tipo == null) ? string.Empty : this._inspecao.Veiculo.Tipo.Nome;
            // Units are appended after formatting, giving values such as the formatted cylinder
            // capacity followed by " cc", or a two-decimal weight followed by " t".
            dados.Lotacao = FormatadorRelatorio.FormataInteiro(this._inspecao.Veiculo.CapacidadePassageiros);
            dados.Cilindradas = FormatadorRelatorio.FormataInteiro(this._inspecao.Veiculo.Cilindradas) + " cc";
            dados.CMT = FormatadorRelatorio.FormataDecimal2Casa(this._inspecao.Veiculo.CMT) + " t";
            dados.PBT = FormatadorRelatorio.FormataDecimal2Casa(this._inspecao.Veiculo.PBT) + " t";
            dados.Tara = FormatadorRelatorio.FormataDecimal2Casa(this._inspecao.Veiculo.Tara) + " t";
            dados.Potencia = FormatadorRelatorio.FormataInteiro(this._inspecao.Veiculo.Potencia) + " cv";
            dados.UFVeiculo = (this._inspecao.Veiculo.UF == null) ? string.Empty : this._inspecao.Veiculo.UF.Sigla;

            //laudo
            var numeroLaudo = this._inspecao.NumeroLIT.ToString();
            if (!string.IsNullOrEmpty(Parametro.Instancia.PrefixoNumeroLIT))
                numeroLaudo = Parametro.Instancia.PrefixoNumeroLIT + numeroLaudo;
            if (!string.IsNullOrEmpty(Parametro.Instancia.SufixoNumeroLIT))
                numeroLaudo += Parametro.Instancia.SufixoNumeroLIT;
            dados.NumeroLaudo = numeroLaudo;

            dados.NumeroOS = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.NumeroOS);
            dados.DataEmissao = FormatadorRelatorio.FormataData(this._inspecao.DataEmissao);
            dados.DataInspecao = FormatadorRelatorio.FormataData(this._inspecao.DataInspecao);
            dados.DataValidade = FormatadorRelatorio.FormataData(this._inspecao.DataVencimento);
            dados.TipoInspecao = (this._inspecao.Tipo == null) ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Tipo.Nome);
            dados.Categoria = (this._inspecao.Categoria == null) ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Categoria.Nome);
            dados.InspetorCREA = (this._inspecao.Inspetor == null) ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Inspetor.CREA);
            dados.InspetorNome = (this._inspecao.Inspetor == null) ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Inspetor.Nome);
            dados.RespTecnicoCREA = (this._inspecao.Responsavel == null) ? string.Empty : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Responsavel.CREA);
            dados.RespTecnicoNome = (this._inspecao.Responsavel == null) ? string.Empty : this._inspecao.Responsavel.Nome;
            dados.Documentos = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.DocumentosReferencia);
            dados.Observacoes = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Observacao);
            dados.ProcedimentosInternos = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.Procedimentos);
            dados.ReferenciaModRelatorio = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.ReferenciaModelo);
            // Each submission deadline is the emission date plus the configured number of days.
            // The '/' in the custom format is the culture's date separator, so the output depends
            // on the current culture.
            dados.DataVencApresentacaoSIT = _inspecao.DataEmissao.AddDays(_inspecao.DiasValidadeSTTGuarulhos).ToString("dd/MM/yyyy");
            dados.DataVencApresentacaoOutrosOrgaosPublicos = _inspecao.DataEmissao.AddDays(_inspecao.DiasValidadeOrgaosGuarulhos).ToString("dd/MM/yyyy");

            dados.Declaracao1 = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.FraseRecebimento);
            dados.Declaracao2 = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.FraseResponsabilidade);
            dados.RotuloAprovacao = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.TituloAprovado);
            dados.RotuloReprovacao = FormatadorRelatorio.TrataCampoDocumento(this._inspecao.TituloReprovado);
            dados.TituloLaudo =  FormatadorRelatorio.TrataCampoDocumento(this._inspecao.TituloLaudo);
            // Colors are passed as "R,G,B" text. Missing values default to black for titles and to
            // 211,211,211 (light gray) for section title backgrounds.
            dados.CorFonteTituloLaudo = (this._inspecao.CorFonteTitulo == null) ? "0,0,0" : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.CorFonteTitulo);
            dados.CorFonteTitulos = (this._inspecao.CorFonteTituloSecao == null) ? "0,0,0" : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.CorFonteTituloSecao);
            dados.CorFundoTitulos = (this._inspecao.CorFundoTituloSecao == null) ? "211,211,211" : FormatadorRelatorio.TrataCampoDocumento(this._inspecao.CorFundoTituloSecao);
            // Section titles are fixed text and do not come from the inspection.
            dados.TituloSessaoCaracteristicas = "CARACTERÍSTICAS ADICIONAIS";
            dados.TituloSessaoFotosVeiculo = "FOTOS";
            dados.TituloSessaoInspecao = "DADOS DA INSPEÇÃO";
            dados.TituloSessaoItensInspecionados = "ITENS INSPECIONADOS";
            dados.TituloSessaoProprietario = "DADOS DO PROPRIETÁRIO";
            dados.TituloSessaoVeiculo = "DADOS DO VEÍCULO";

            // These four sections are always shown, whatever the inspection contains.
            dados.ExibirLogoModalidade = true;
            dados.ExibirCaracteristicas = true;
            dados.ExibirFotos = true;
            dados.ExibirItensInspecionados = true;

            // The overall result comes from the Conforme flag. It is not derived from the test
            // results grouped above.
            dados.resultado = this._inspecao.Conforme ? TipoResultado.Aprovado : TipoResultado.Reprovado;
            dados.ExibirDecalqueChassi = this._inspecao.MostrarDecalqueChassi;
            dados.ExibirDatasVencimentosApresentacoes = this._inspecao.MostrarPrazosValidadeSTTGuarulhos;
            dados.ExibirSimboloAcreditacao = this._inspecao.ExibirSimboloAcreditacao;

            // Maps the modality code to the report layout. Codes 8, 10 and 11 all use NAT. Code
            // 12, any unlisted code or a null Modalidade leaves TipoModalidade at its default
            // value.
            if (this._inspecao.Modalidade != null)
            {
                switch (this._inspecao.Modalidade.Codigo)
                {
                    case 1:		//AMB 
                        dados.TipoModalidade = ModalidadeLaudo.AMB;
                        break;
                    case 2:		//BIT 
                        dados.TipoModalidade = ModalidadeLaudo.BIT;
                        break;
                    case 3:		//BIV 
                        dados.TipoModalidade = ModalidadeLaudo.BIV;
                        break;
                    case 4:		//LIP 
                        dados.TipoModalidade = ModalidadeLaudo.LIP;
                        break;
                    case 5:		//LIS 
                        dados.TipoModalidade = ModalidadeLaudo.LIS;
                        break;
                    case 6:		//LIV
                        dados.TipoModalidade = ModalidadeLaudo.LIV;
                        break;
                    case 7: 	//LVE 
                        dados.TipoModalidade = ModalidadeLaudo.LVE;
                        break;
                    case 8:		//NAT
                    case 10: 	//NAC Impo
                    case 11:	//NAC Nacional
                        dados.TipoModalidade = ModalidadeLaudo.NAT;
                        break;
                    case 9:		//NAV
                        dados.TipoModalidade = ModalidadeLaudo.NAV;
                        break;
                    case 13:	//LGNV
                        dados.TipoModalidade = ModalidadeLaudo.LGNV;
                        break;
                    case 14:	//LIN
                        dados.TipoModalidade = ModalidadeLaudo.LIN;
                        break;
                    case 15:	//LTCE
                        dados.TipoModalidade = ModalidadeLaudo.LTCE;
                        break;
                    case 16:  //Laudo de Inspeção Policial Rodoviária Federal
                        dados.TipoModalidade = ModalidadeLaudo.LIR;
                        break;
                    case 17:
                        dados.TipoModalidade = ModalidadeLaudo.LIA;
                        break;
                }
            }            

            #endregion [Mapeamento para impressão]

            // Rendering is skipped when the viewer is null or already disposed. In that case the
            // data set is built and then discarded.
            if (_viewerCertificado != null && !_viewerCertificado.IsDisposed)
            {
                // A new generator is created on each call and writes the report definition and
                // data into the viewer's LocalReport.
                new GeradorLaudoInspecaoTecnica.Gerador().Gerar(_viewerCertificado.LocalReport, dados);
            }
        }
    }
}
