using System.Collections.Generic;
using GeradorReclamacaoInmetro.Dominio;
using Microsoft.Reporting.WinForms;

namespace ZenvaTro.OIC.Relatorios
{
    public class RelatorioReclamacaoInmetro
    {
        private readonly ZenvaTro.OIC.Negocio.ReclamacaoInmetro _reclamacao;
        private readonly ReportViewer _viewer;

        /// <summary>
        /// The data is gathered and handed to the generator right in the constructor, so building
        /// this object is what fills the viewer's report.
        /// </summary>
        public RelatorioReclamacaoInmetro(ZenvaTro.OIC.Negocio.ReclamacaoInmetro reclamacao, ReportViewer rptViewer)
        {
            _reclamacao = reclamacao;
            _viewer = rptViewer;
            GeraDados();
        }

        /// <summary>
        /// Copies the complaint and its history into an EntradaReclamacaoInmetro; each history entry
        /// carries the complaint's protocol. Historico must not be null.
        /// </summary>
        void GeraDados()
        {
            var dados = new EntradaReclamacaoInmetro
            {
                NumeroProtocolo = _reclamacao.NumeroProtocolo,
                Empresa = _reclamacao.Empresa,
                NomeReclamante = _reclamacao.NomeReclamante,
                CpfCnpj = _reclamacao.CpfCnpj,
                DataHoraCadastro = _reclamacao.DataHoraCadastro,
                Descricao = _reclamacao.Descricao,
                Situacao = _reclamacao.Situacao,
                Historico = new List<ReclamacaoInmetroHistorico>()
            };

            foreach (var historico in _reclamacao.Historico)
            {
                dados.Historico.Add(new ReclamacaoInmetroHistorico
                {
                    Protocolo = _reclamacao.NumeroProtocolo,
                    DataHoraCadastro = historico.DataHoraCadastro,
                    Descricao = historico.Descricao,
                    Situacao = historico.Situacao
                });
            }

            new GeradorReclamacaoInmetro.Gerador().Gerar(_viewer.LocalReport, dados);
        }
    }
}
