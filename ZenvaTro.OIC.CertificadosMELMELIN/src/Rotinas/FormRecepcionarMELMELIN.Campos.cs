/*
 * Handles the field-level events of the intake screen. Lookup combos append the description of the
 * picked record to a free-text box. The service combo fills in the price, contract conditions and
 * accreditation scope. Search buttons open modal dialogs whose result is copied back into either
 * the client or the proprietor field group, and the string "Cliente" picks the client group while
 * anything else picks the proprietor group. Changes to the value or discount controls recompute
 * the displayed total, including when the service combo sets the price.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Consultas;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;
using ZenvaTro.OIC.Uteis;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Classe responsável pela exibição da tela de recepcionar Instruçăo Técnica
    /// </summary>
    public partial class FormRecepcionarMELMELIN : FormConsultaObjeto
    {
        /// <summary>
        /// Método responsável por tratar o evento de mudança de seleçăo de observaçăo.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void cmbObservacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips a selection whose text is blank or equals the full name of the Observacao
            // type, which is what the default object ToString returns, so only a real title
            // triggers the append.
            if (cmbObservacao.Text != typeof(Observacao).ToString() && cmbObservacao.Text != String.Empty)
            {
                // All observations are fetched on each change and matched by Titulo; when titles
                // repeat, the first match wins.
                List<Observacao> listaObservacoes = Observacao.BuscarTodos().ToList();
                // The separator is added only when the box already holds non-blank text. Picking
                // "A" into an empty box gives "A", and then picking "B" gives "A / B". Picking the
                // same title again appends it again.
                txtObservacao.Text += String.IsNullOrWhiteSpace(txtObservacao.Text)
                                          ? listaObservacoes.Where(w => w.Titulo == cmbObservacao.Text).
                                                FirstOrDefault().Descricao
                                          : " / " +
                                            listaObservacoes.Where(w => w.Titulo == cmbObservacao.Text).
                                                FirstOrDefault().Descricao;
            }
        }

        /// <summary>
        /// Método responsável por tratar o evento de mudança de seleçăo de procedimento interno.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void cmbProcedimentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the observation combo, checked against the ProcedimentoInterno type
            // name and an empty text.
            if (cmbProcedimentos.Text != typeof(ProcedimentoInterno).ToString() &&
                cmbProcedimentos.Text != String.Empty)
            {
                List<ProcedimentoInterno> listaProcedimentos = ProcedimentoInterno.BuscarTodos().ToList();
                // Appends the matched procedure's Descricao to txtProcedimentos, using the same "
                // / " rule as the observation box.
                txtProcedimentos.Text += String.IsNullOrWhiteSpace(txtProcedimentos.Text)
                                             ? listaProcedimentos.Where(w => w.Titulo == cmbProcedimentos.Text).
                                                   FirstOrDefault().Descricao
                                             : " / " +
                                               listaProcedimentos.Where(w => w.Titulo == cmbProcedimentos.Text).
                                                   FirstOrDefault().Descricao;
            }
        }

        /// <summary>
        /// Método responsável por tratar o evento de mudança de seleçăo de escopo.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void cmbEscopo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEscopo.Text != typeof(Escopo).ToString() && cmbEscopo.Text != String.Empty)
            {
                // Scopes are matched by Nome rather than Titulo.
                List<Escopo> listaObservacoes = Escopo.BuscarTodos().ToList();
                // The appended text is the matched scope's Nome itself, so it equals the combo
                // text, and it goes into txtModificacao.
                txtModificacao.Text += String.IsNullOrWhiteSpace(txtModificacao.Text)
                                           ? listaObservacoes.Where(w => w.Nome == cmbEscopo.Text).FirstOrDefault().
                                                 Nome
                                           : " / " +
                                             listaObservacoes.Where(w => w.Nome == cmbEscopo.Text).FirstOrDefault().
                                                 Nome;
            }
        }

        /// <summary>
        /// Método responsável por tratar o evento de mudança do documento de referęncia.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void cmbDocumentosDeReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDocumentosDeReferencia.Text != typeof(DocumentoReferencia).ToString() &&
                cmbDocumentosDeReferencia.Text != String.Empty)
            {
                // The document list is read again on every selection change.
                List<DocumentoReferencia> listaDocumentos = DocumentoReferencia.BuscarTodos();
                // Matches on Titulo and appends Descricao, with the " / " separator when the box
                // is non-blank.
                txtDocumentosReferencia.Text += String.IsNullOrWhiteSpace(txtDocumentosReferencia.Text)
                                                    ? listaDocumentos.Where(
                                                        w => w.Titulo == cmbDocumentosDeReferencia.Text).
                                                          FirstOrDefault().Descricao
                                                    : " / " +
                                                      listaDocumentos.Where(
                                                          w => w.Titulo == cmbDocumentosDeReferencia.Text).
                                                          FirstOrDefault().Descricao;
            }
        }

        /// <summary>
        /// Método responsável por tratar o evento de mudança no serviço contratado.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void cmbServico_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against a blank text or the Servico type name before the selected item is
            // used.
            if (cmbServico.Text != typeof(Servico).ToString() && cmbServico.Text != String.Empty)
            {
                // Uses the selected object itself rather than a title lookup, so the cast requires
                // the combo items to be Servico instances.
                var servicoSelecionado = (Servico)cmbServico.SelectedItem;
                // When the new value differs from the current one, setting it raises
                // nudValor_ValueChanged, which refreshes the total. The value must fall within the
                // control's Minimum and Maximum.
                nudValor.Value = servicoSelecionado.Valor;
                // Contract conditions come from the UGC service, looked up by the service code, in
                // a call separate from the local Servico object.
                string condicoes =
                    WSEnvioUGC.ObterServicoPorCodigo(servicoSelecionado.Codigo).CondicoesContratuais;
                // A null result clears the box; otherwise the text goes through ReplaceNewLine
                // before display.
                txtCondicoesContratuais.Text = condicoes != null ? condicoes.ReplaceNewLine() : "";
                
                // The accreditation scope changes only when the service carries one with a
                // non-blank DocumentoLegal; otherwise the earlier selection stays. FindString
                // matches the first item that starts with that text, ignoring case. When none
                // does, it returns -1, which clears the selection.
                if (servicoSelecionado.EscopoAcreditacao != null &&
                    !String.IsNullOrWhiteSpace(servicoSelecionado.EscopoAcreditacao.DocumentoLegal))
                    cmbEscopoAcreditacao.SelectedIndex =
                        cmbEscopoAcreditacao.FindString(servicoSelecionado.EscopoAcreditacao.DocumentoLegal);
            }
        }

        /// <summary>
        /// Método responsável por buscar o CEP.
        /// </summary>
        /// <param name="tipo">Tipo de busca. Cliente ou proprietario</param>
        private void BuscarDadosCEP(string tipo)
        {
            // The comparison is exact and case-sensitive. Only "Cliente" picks the client fields,
            // and any other value, including "cliente", picks the proprietor fields.
            bool isCliente = false;
            if (tipo == "Cliente") isCliente = true;

            if (isCliente)
            {
                // The mask format is switched so that Text yields digits only for the lookup form,
                // e.g. "12345-678" becomes "12345678". It is switched back before anything else
                // reads the box.
                mskCEPCliente.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                var consulta = new FormConsultaCEP(mskCEPCliente.Text);
                mskCEPCliente.TextMaskFormat = MaskFormat.IncludeLiterals;
                // Modal call; the fields are overwritten only when the dialog ends with OK.
                consulta.ShowDialog();
                if (consulta.DialogResult == DialogResult.OK)
                {
                    txtEnderecoCliente.Text = consulta.Logradouro.Nome;
                    mskCEPCliente.Text = consulta.Logradouro.Cep;
                    // FindStringExact returns -1 when the state or city is not in the list, which
                    // leaves that combo with no selection.
                    cmbUFCliente.SelectedIndex = cmbUFCliente.FindStringExact(consulta.Logradouro.Uf);
                    cmbCidadeCliente.SelectedIndex = cmbCidadeCliente.FindStringExact(consulta.Logradouro.Municipio);
                }
            }
            else
            {
                // Same mask switch as the client branch, applied to the proprietor CEP box.
                mskCEPProprietario.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                var consulta = new FormConsultaCEP(mskCEPProprietario.Text);
                mskCEPProprietario.TextMaskFormat = MaskFormat.IncludeLiterals;
                consulta.ShowDialog();
                if (consulta.DialogResult == DialogResult.OK)
                {
                    txtEnderecoProprietario.Text = consulta.Logradouro.Nome;
                    mskCEPProprietario.Text = consulta.Logradouro.Cep;
                    cmbUFProprietario.SelectedIndex = cmbUFProprietario.FindStringExact(consulta.Logradouro.Uf);
                    cmbCidadeProprietario.SelectedIndex =
                        cmbCidadeProprietario.FindStringExact(consulta.Logradouro.Municipio);
                }
            }
        }

        /// <summary>
        /// Método responsável por evento para a busca do cep do cliente.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btnPesquisarCEPCliente_Click(object sender, EventArgs e)
        {
            // Routes to the client branch of BuscarDadosCEP.
            BuscarDadosCEP("Cliente");
        }

        private void btnPesquisarCEPProprietario_Click(object sender, EventArgs e)
        {
            // Any text other than "Cliente" selects the proprietor branch.
            BuscarDadosCEP("Proprietario");
        }

        /// <summary>
        /// Método responsável por tratar o evento de click no botăo pesquisar do cliente.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void btnPesquisarPessoaCliente_Click(object sender, EventArgs e)
        {
            BuscarDadosCliente("Cliente");
        }

        private void btnPesquisarPessoaProprietario_Click(object sender, EventArgs e)
        {
            BuscarDadosCliente("Proprietario");
        }

        /// <summary>
        /// Opens the person search prefilled from the current fields. On OK it copies the chosen
        /// record into the client or proprietor group chosen by tipo, using the same exact
        /// "Cliente" check as BuscarDadosCEP.
        /// </summary>
        private void BuscarDadosCliente(string tipo)
        {
            bool isCliente = false;
            if (tipo == "Cliente") isCliente = true;

            if (isCliente)
            {
                FormCliente consulta;
                // The search key follows a set precedence: CPF first, then CNPJ, then name only,
                // else an empty search. The name is passed along with a CPF or CNPJ.
                if (!String.IsNullOrEmpty(mskCPFCliente.Text))
                    consulta = new FormCliente(txtCliente.Text, mskCPFCliente.Text, null);
                else if (!String.IsNullOrEmpty(mskCNPJCliente.Text))
                    consulta = new FormCliente(txtCliente.Text, null, mskCNPJCliente.Text);
                else if (!String.IsNullOrEmpty(txtCliente.Text))
                    consulta = new FormCliente(txtCliente.Text, null, null);
                else
                    consulta = new FormCliente();
                consulta.ShowDialog();

                if (consulta.DialogResult == DialogResult.OK)
                {
                    // Every field of the group is replaced, including CPF and CNPJ, so values
                    // typed before the search are overwritten by the record.
                    txtCliente.Text = consulta.Cliente.Proprietario;
                    mskCPFCliente.Text = consulta.Cliente.CPF;
                    mskCNPJCliente.Text = consulta.Cliente.CNPJ;
                    txtEnderecoCliente.Text = consulta.Cliente.Endereco;
                    mskCEPCliente.Text = consulta.Cliente.CEP;
                    // The state is matched by the record's UF Sigla; a state or city that is not
                    // found leaves its combo at -1.
                    cmbUFCliente.SelectedIndex = cmbUFCliente.FindStringExact(consulta.Cliente.UF.Sigla);
                    cmbCidadeCliente.SelectedIndex = cmbCidadeCliente.FindStringExact(consulta.Cliente.Municipio);
                    mskTelefoneCliente.Text = consulta.Cliente.Telefone;
                    mskFaxCliente.Text = consulta.Cliente.Fax;
                    txtEmailCliente.Text = consulta.Cliente.Email;
                }
            }
            else
            {
                FormCliente consulta;
                // Same precedence as the client branch, read from the proprietor fields.
                if (!String.IsNullOrEmpty(mskCPFProprietario.Text))
                    consulta = new FormCliente(txtProprietario.Text, mskCPFProprietario.Text, null);
                else if (!String.IsNullOrEmpty(mskCNPJProprietario.Text))
                    consulta = new FormCliente(txtProprietario.Text, null, mskCNPJProprietario.Text);
                else if (!String.IsNullOrEmpty(txtProprietario.Text))
                    consulta = new FormCliente(txtProprietario.Text, null, null);
                else
                    consulta = new FormCliente();
                consulta.ShowDialog();

                if (consulta.DialogResult == DialogResult.OK)
                {
                    txtProprietario.Text = consulta.Cliente.Proprietario;
                    mskCPFProprietario.Text = consulta.Cliente.CPF;
                    mskCNPJProprietario.Text = consulta.Cliente.CNPJ;
                    txtEnderecoProprietario.Text = consulta.Cliente.Endereco;
                    mskCEPProprietario.Text = consulta.Cliente.CEP;
                    cmbUFProprietario.SelectedIndex = cmbUFProprietario.FindStringExact(consulta.Cliente.UF.Sigla);
                    cmbCidadeProprietario.SelectedIndex = cmbCidadeProprietario.FindStringExact(consulta.Cliente.Municipio);
                    mskTelefoneProprietario.Text = consulta.Cliente.Telefone;
                    mskFaxProprietario.Text = consulta.Cliente.Fax;
                    txtEmailProprietario.Text = consulta.Cliente.Email;
                }
            }
        }

        /// <summary>
        /// Método que trata o evento no campo valor.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void nudValor_ValueChanged(object sender, EventArgs e)
        {
            // Both value and discount changes recompute, so the total also follows the price set
            // by the service combo.
            CalculaValorTotal();
        }

        /// <summary>
        /// Método que trata o evento no campo de desconto.
        /// </summary>
        /// <param name="sender">Emissor do evento.</param>
        /// <param name="e">Parâmetros do evento.</param>
        private void nudDesconto_ValueChanged(object sender, EventArgs e)
        {
            CalculaValorTotal();
        }

        /// <summary>
        /// Método que calcula o valor total da MELMELIN.
        /// </summary>
        private void CalculaValorTotal()
        {
            // Subtracts the discount from the value with no floor and formats the decimal with the
            // current culture. A value of 100 with a discount of 15 shows "R$ 85", while a
            // discount of 15 on 10 shows "R$ -5".
            txtValorTotal.Text = "R$ " + (nudValor.Value - nudDesconto.Value);
        }
    }
}
