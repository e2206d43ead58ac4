using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenvaTro.OIC.Controles.Controles;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    partial class FormCadastrarCSVNovo
    {
        private void grdCilindrosGNV_DataError(object sender,
            System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            var datas = new List<string>
                            {
                                "Fabricacao",
                                "UltimaRequalificacao",
                                "ProximaRequalificacao"
                            };

            if (datas.Contains(grdCilindrosGNV.Columns[e.ColumnIndex].DataPropertyName))
                Dialogo.MostraAlerta("Informe a data no formato mm/aaaa. Ex: 01/2011. Ou pressione ESC para cancelar.");
        }


        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            _gnv.AdicionarComponentesPadrao();
            bsComponentesGNV.ResetBindings(false);
        }


        private void cmbChecklist_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBox)sender;
            List<ZenvaTro.OIC.Negocio.GrupoTeste> grupos = null;
            if (cmb.SelectedItem != null)
                grupos = ((Negocio.Checklist)cmb.SelectedItem).GruposTeste;

            IniciaArvoreTestes(arvoreTeste1, lblAutorizacaoNaoSelecionada, grupos, _inspecao.Todos);
        }

        private void gridAutorizacoesNovo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 8)
            {
                var fbd = new FolderBrowserDialog();
                fbd.Description = "Escolha a pasta para salvar o arquivo.";
                fbd.ShowNewFolderButton = true;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    if (gridAutorizacoesNovo[0, e.RowIndex].Value != null)
                    {
                        var nroAutorizacao = gridAutorizacoesNovo[0, e.RowIndex].Value.ToString();
                        base.ExecutaMetodo("Exportando autorização prévia", delegate
                                                                            {
                                                                                var autorizacaoPrevia = InspecaoCSVSerpro.ObterPdfAutorizacaoPreviaCSV(nroAutorizacao);
                                                                                if (autorizacaoPrevia != null)
                                                                                {
                                                                                    var newpath = Path.Combine(fbd.SelectedPath, "AutorizacaoPrevia" +  nroAutorizacao+".pdf");
                                                                                    Uteis.Adobe.Exportar(newpath, autorizacaoPrevia);
                                                                                    Uteis.Adobe.Abrir(newpath);
                                                                                }
                                                                            });
                    }
                }
            }
        }


        private void btnCalcularCapacidadeCarga_Click(object sender, EventArgs e)
        {
            if (_inspecao.Veiculo != null)
            {
                _inspecao.Veiculo.Tara = nudTara.Value;
                _inspecao.Veiculo.CalculaCapacidadeCarga(true);
                this.bsVeiculo.ResetBindings(false);
            }
        }

        private void ConverterTara_Click(object sender, EventArgs e)
        {
            _inspecao.Veiculo.Tara = medicoes1.ConverteTara(nudTara, nudPBT, txtDanTara);
        }
        private void chkReinspecao_CheckStateChanged(object sender, EventArgs e)
        {
            if (!_inspecao.Reinspecao)
            {
                if (((CheckBox)sender).Checked)
                {
                    if (Dialogo.MostraPergunta("Carregar dados anteriores?"))
                    {
                        if (UGC.Comum.Negocio.Dominio.NumeroPlaca.Validar(txtPlacaInspecaoMovel.Text))
                        {
                            base.ExecutaMetodo("Buscando inspeção anterior...", delegate
                            {
                                var inspecao = _ci.ObterMedicoesInspecaoAnterior(txtPlacaInspecaoMovel.Text);
                                if (inspecao != null)
                                {
                                    if (inspecao.Inspetor != null)
                                    {
                                        _ci.Inspetor = new Negocio.Usuario
                                        {
                                            CodUGC = inspecao.Inspetor.Codigo,
                                            Nome = inspecao.Inspetor.Nome,
                                            CPF = inspecao.Inspetor.CPF,
                                            CREA = inspecao.Inspetor.CREA
                                        };
                                        cmbInspetor.SelectedValue = inspecao.Inspetor.Codigo;
                                    }
                                    
                                    _inspecao.Veiculo.CopiarDadosVeiculo(inspecao.VeiculoAtual);
                                    bsVeiculo.ResetBindings(false);
                                    
                                    _inspecao.NumeroOS = inspecao.NumeroOS;
                                    _inspecao.NumeroNF = inspecao.NumeroNF;
                                    _inspecao.Reinspecao = true;
                                    bsInspecao.ResetBindings(false);

                                    _ci.NumeroReinspecao = inspecao.NumeroCertificado;
                                    Dialogo.MostraInformacao("Informações carregadas com sucesso.");
                                }
                                else
                                    Dialogo.MostraInformacao("Inspeção anterior não encontrada.");
                            });
                        }
                        else
                            Dialogo.MostraInformacao("Informe uma placa válida.");
                    }
                }
            }
            else
                _ci.NumeroReinspecao = string.Empty;
        }
        private void btnCopiarChecklistNC_Click(object sender, EventArgs e)
        {
            CopiarChecklist(cmbChecklistCI, arvoreTestesCI
                , cmbChecklist, arvoreTeste1);
        }

        private void btnCopiarChecklistRI_Click(object sender, EventArgs e)
        {
            CopiarChecklist(cmbChecklist, arvoreTeste1
                , cmbChecklistCI, arvoreTestesCI);
        }
        private void CopiarChecklist(ComboBox combo1, ArvoreTeste arvore1
            , ComboBox combo2, ArvoreTeste arvore2)
        {
            if (combo2.SelectedItem != null)
            {
                List<Negocio.Checklist> listItens;
                int? codigoChecklist;
                BuscarCodChecklist(out listItens, out codigoChecklist, combo1, combo2);
                if (codigoChecklist.HasValue)
                {
                    PopularChecklist(listItens, codigoChecklist, combo1, combo2);
                    arvore1.CopiarCheckeds(arvore2.treeView1);
                    arvore1.CopiarObservacoes(arvore2);
                }
            }
        }

        private void BuscarCodChecklist(out List<Negocio.Checklist> listItens, out int? codigoChecklist, ComboBox combo1, ComboBox combo2)
        {
            listItens = combo1.Items.Cast<Negocio.Checklist>().Select(a => new Negocio.Checklist
            {
                Codigo = a.Codigo,
                Nome = a.Nome,
                GruposTeste = a.GruposTeste
            }).ToList();

            codigoChecklist = listItens
                .FirstOrDefault(w => w.Codigo == ((Negocio.Checklist)combo2.SelectedItem).Codigo)?.Codigo;
        }

        private void PopularChecklist(List<Negocio.Checklist> listItens, int? codigoChecklist
            , ComboBox combo1, ComboBox combo2)
        {
            _ci.Checklist = (Negocio.Checklist)combo2.SelectedItem;

            var posicao =
                listItens
                    .Select((c, i) => new { item = c, index = i })
                    .First(f => f.item.Codigo == codigoChecklist.Value).index;

            combo1.SelectedIndex = posicao;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
