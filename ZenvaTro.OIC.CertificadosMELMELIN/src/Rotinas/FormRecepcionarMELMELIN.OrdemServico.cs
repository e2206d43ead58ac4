/*
 * Handles the service order tab of the vehicle reception screen. The save button validates the
 * tab, asks before a second order from the same screen (tracked by `jaCriouOS`), and builds an
 * `OrdemServico` from every field. It then saves the order, reports its numbers and runs the
 * reception again. Each UF combo reloads its own city combo through `CarregaMunicipios`. The four
 * CPF/CNPJ boxes share `PosicionaInicioDocumento`, which moves the caret to the start of an empty
 * mask after the box's own focus handling.
 */
using System;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Negocio;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    public partial class FormRecepcionarMELMELIN : FormConsultaObjeto
    {
        #region [ Ordem de serviço ]

        /// <summary>
        /// Grava a ordem de serviço da aba "Criar OS" para o veículo recepcionado e recepciona o veículo
        /// de novo, para a ordem aparecer no histórico dele.
        /// </summary>
        private void btnSalvarOS_Click(object sender, EventArgs e)
        {
            // Nothing is built or asked if the tab fails validation.
            if (!ValidaCriacaoOrdemServico())
                return;
            // `jaCriouOS` is only set after a save, so the question appears from the second order
            // on. Answering no stops without saving.
            if (jaCriouOS && !Dialogo.MostraPergunta("Já foi criada uma Ordem de Serviço nesta tela. Deseja criar outra?"))
                return;

            // Years are read from text boxes; an empty or unparseable text leaves the value at 0.
            // For example, "19x9" is saved as year 0.
            decimal anoFabricacao, anoModelo;
            decimal.TryParse(txtAnoFabricacao.Text, out anoFabricacao);
            decimal.TryParse(txtAnoModelo.Text, out anoModelo);
            // Combos are read with `as`, so a combo with nothing selected gives null instead of
            // throwing. Numeric fields come straight from their spin boxes.
            var os = new OrdemServico
            {
                Placa = txtPlacaParametro.Text,
                Chassi = txtChassiParametro.Text,
                Renavam = txtRenavam.Text,
                MarcaModelo = txtMarcaModelo.Text,
                AnoFabricacao = anoFabricacao,
                AnoModelo = anoModelo,
                CategoriaVeiculo = cmbCategoria.SelectedItem as CategoriaVeiculo,
                Especie = cmbEspecie.SelectedItem as Especie,
                Cor = cmbCor.SelectedItem as Cor,
                Combustivel = cmbCombustivel.SelectedItem as Combustivel,
                Carrocaria = cmbCarrocaria.SelectedItem as Carrocaria,
                UFVeiculo = cmbUFVeiculo.SelectedItem as UF,
                Potencia = nudPotencia.Value,
                Cilindradas = nudCilindradas.Value,
                CapacidadePassageiros = nudCapacidadePassageiros.Value,
                CMT = nudCMT.Value,
                PBT = nudPBT.Value,
                CapacidadeCarga = nudCapacidadeCarga.Value,
                DeclaracaoCondicaoVeiculo = txtDeclaracaoPropriedadesCondicoesVeiculo.Text,
                NotaFiscalCompra = txtNFCompra.Text,
                NomeCliente = txtCliente.Text,
                CPFCliente = mskCPFCliente.Text,
                CNPJCliente = mskCNPJCliente.Text,
                CEPCliente = mskCEPCliente.Text,
                EnderecoCliente = txtEnderecoCliente.Text,
                NumeroEnderecoCliente = txtNumeroCliente.Text,
                ComplementoEnderecoCliente = txtComplementoCliente.Text,
                BairroCliente = txtBairroCliente.Text,
                CidadeCliente = cmbCidadeCliente.SelectedItem as Municipio,
                TelefoneCliente = mskTelefoneCliente.Text,
                FaxCliente = mskFaxCliente.Text,
                CelularCliente = mskCelularCliente.Text,
                EmailCliente = txtEmailCliente.Text,
                NomeProprietario = txtProprietario.Text,
                CPFProprietario = mskCPFProprietario.Text,
                CNPJProprietario = mskCNPJProprietario.Text,
                CEPProprietario = mskCEPProprietario.Text,
                EnderecoProprietario = txtEnderecoProprietario.Text,
                NumeroEnderecoProprietario = txtNumeroProprietario.Text,
                ComplementoEnderecoProprietario = txtComplementoProprietario.Text,
                BairroProprietario = txtBairroProprietario.Text,
                CidadeProprietario = cmbCidadeProprietario.SelectedItem as Municipio,
                TelefoneProprietario = mskTelefoneProprietario.Text,
                FaxProprietario = mskFaxProprietario.Text,
                CelularProprietario = mskCelularProprietario.Text,
                EmailProprietario = txtEmailProprietario.Text,
                NomeCondutor = txtCondutor.Text,
                CPFCondutor = mskCPFCondutor.Text,
                Servico = cmbServico.SelectedItem as Servico,
                Captador = cmbCaptador.SelectedItem as Pessoa,
                Valor = nudValor.Value,
                Desconto = nudDesconto.Value,
                ValorRetorno = nudValorRetorno.Value,
                Cortesia = chkCortesia.Checked,
                NotaFiscal = txtNotaFiscal.Text,
                Voucher = txtVoucher.Text,
                Prisma = txtPrisma.Text,
                EscopoAcreditacao = cmbEscopoAcreditacao.SelectedItem as EscopoAcreditacao,
                Modificacao = txtModificacao.Text,
                Observacao = txtObservacao.Text,
                CondicoesContratuais = txtCondicoesContratuais.Text,
                Procedimentos = txtProcedimentos.Text,
                DocumentosReferencia = txtDocumentosReferencia.Text,
                Equipamentos = txtEquipamentos.Text,
                ReferenciaModelo = txtReferenciaModelo.Text,
                FraseAssinatura = txtFraseAssinatura.Text,
                Inspetor = cmbInspetor.SelectedItem as Usuario,
                ResponsavelTecnico = cmbResponsavelTecnico.SelectedItem as Usuario,
                ChecklistRecebimento = cmbChecklistRecebimento.SelectedItem as Checklist,
                ChecklistInspecao = cmbChecklistInspecao.SelectedItem as Checklist
            };
            // `Grava` runs inside `ExecutaMetodo` under the caption "Gravando a Ordem de Serviço".
            ExecutaMetodo("Gravando a Ordem de Serviço", os.Grava);
            // Marks that this screen has created an order, so the next click asks first.
            jaCriouOS = true;
            // Number, monthly number and date are read from `os` after `Grava`, and the monthly
            // number is formatted together with the order's date.
            Dialogo.MostraInformacao("Ordem de Serviço nº " + os.Numero + " (" + NumeroMensalFormatado(os.NumeroMensal, os.Data) + ") gravada!");
            // Running the reception again with the same sender and arguments refreshes the
            // vehicle's history so it shows the new order.
            btnRecepcionar_Click(sender, e);
        }

        /// <summary>
        /// The client's UF selection drives only the client city combo.
        /// </summary>
        private void cmbUFCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregaMunicipios(cmbUFCliente, cmbCidadeCliente);
        }

        /// <summary>
        /// The owner's UF selection drives only the owner city combo.
        /// </summary>
        private void cmbUFProprietario_SelectedIndexChanged(object sender, EventArgs e)
        {
            CarregaMunicipios(cmbUFProprietario, cmbCidadeProprietario);
        }

        /// <summary>Lista no combo de cidades os municípios da UF escolhida; sem UF, fica vazio e desabilitado.</summary>
        private static void CarregaMunicipios(ComboBox uf, ComboBox cidade)
        {
            // Without a UF the list is cleared; otherwise the cities come from
            // `Municipio.BuscarPorUF`. The selected item is cast to `UF`.
            cidade.DataSource = uf.SelectedItem == null ? null : Municipio.BuscarPorUF((UF)uf.SelectedItem);
            // Set after the data source so the city names show.
            cidade.DisplayMember = "Nome";
            // Clears the selection so no city is left picked, for example the first city of a
            // newly loaded UF.
            cidade.SelectedItem = null;
            // The city combo stays disabled until a UF is chosen.
            cidade.Enabled = uf.SelectedItem != null;
        }

        // Nos campos de CPF/CNPJ vazios o cursor vai para o começo da máscara.
        private void mskCPFCliente_Enter(object sender, EventArgs e)
        {
            // Each of the four CPF/CNPJ handlers only forwards its box to the same helper.
            PosicionaInicioDocumento((MaskedTextBox)sender);
        }

        private void mskCNPJCliente_Enter(object sender, EventArgs e)
        {
            PosicionaInicioDocumento((MaskedTextBox)sender);
        }

        private void mskCPFProprietario_Enter(object sender, EventArgs e)
        {
            PosicionaInicioDocumento((MaskedTextBox)sender);
        }

        private void mskCNPJProprietario_Enter(object sender, EventArgs e)
        {
            PosicionaInicioDocumento((MaskedTextBox)sender);
        }

        private void PosicionaInicioDocumento(MaskedTextBox documento)
        {
            // `BeginInvoke` needs the window handle, so before it exists nothing is scheduled.
            if (!IsHandleCreated)
                return;
            // Adiado: ao entrar, a caixa ainda seleciona o texto depois deste evento.
            BeginInvoke((Action)(() => { if (documento.MaskedTextProvider.AssignedEditPositionCount == 0) documento.Select(0, 0); }));
        }

        #endregion
    }
}
