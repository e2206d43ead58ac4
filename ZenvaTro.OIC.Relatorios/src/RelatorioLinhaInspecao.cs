using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GeradorLinhaInspecaoDominio;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Negocio;

namespace ZenvaTro.OIC.Relatorios
{
    public class RelatorioLinhaInspecao
    {
        private readonly RelatorioLinha _inspecao;
        private readonly LocalReport _relatorio;

        /// <summary>
        /// The data is gathered and handed to the generator right in the constructor, so building
        /// this object is what fills the report.
        /// </summary>
        public RelatorioLinhaInspecao(LocalReport relatorio, RelatorioLinha inspecao)
        {
            _relatorio = relatorio;
            _inspecao = inspecao;
            GeraDados();
        }

        /// <summary>Copies each measurement into the generator's field of the same name and works out the result.</summary>
        void GeraDados()
        {
            var dados = new Entrada
            {
                Alinhamento = Preenche<EntradaAlinhamento>(_inspecao.Alinhamento),
                FreioServico = Preenche<EntradaFreioServico>(_inspecao.FreioServico),
                FreioEstacionamento = Preenche<EntradaFreioEstacionamento>(_inspecao.FreioEstacionamento),
                Suspensao = Preenche<EntradaSuspensao>(_inspecao.Suspensao),
                Equipamento = Preenche<Equipamento>(_inspecao.Equipamento)
            };
            dados.Resultado = CalculaResultado(_inspecao.Resultado, dados);

            new GeradorLinhaInspecao.Gerador().Gerar(_relatorio, dados);
        }

        /// <summary>
        /// Reprovado when the line failed the vehicle. A vehicle the line approved is "approved with
        /// restrictions" when any measurement lies beyond its limit: alignment and imbalances above
        /// it, efficiencies below it. A measurement or limit that is missing or not a number counts
        /// as within the limit.
        /// </summary>
        static Resultado CalculaResultado(bool aprovado, Entrada dados)
        {
            if (!aprovado)
                return Resultado.Reprovado;

            var alinhamento = dados.Alinhamento;
            var servico = dados.FreioServico;
            var suspensao = dados.Suspensao;
            bool foraDoLimite =
                ForaDoLimite(alinhamento.AlinhamentoEixoLimite, true, alinhamento.AlinhamentoEixo1, alinhamento.AlinhamentoEixo2, alinhamento.AlinhamentoEixo3, alinhamento.AlinhamentoEixo4)
                || ForaDoLimite(servico.DesequilibrioFreioServicoEixoLimite, true, servico.DesequilibrioFreioServicoEixo1, servico.DesequilibrioFreioServicoEixo2, servico.DesequilibrioFreioServicoEixo3, servico.DesequilibrioFreioServicoEixo4)
                || ForaDoLimite(servico.EficienciaTotalFrenagemLimite, false, servico.EficienciaTotalFrenagem)
                || ForaDoLimite(dados.FreioEstacionamento.EficienciaTotalFrenagemLimite, false, dados.FreioEstacionamento.EficienciaTotalFrenagem)
                || ForaDoLimite(suspensao.DesequilibrioEixoLimite, true, suspensao.DesequilibrioEixo1, suspensao.DesequilibrioEixo2, suspensao.DesequilibrioEixo3, suspensao.DesequilibrioEixo4)
                || ForaDoLimite(suspensao.EficienciaEixoLimite, false, suspensao.EficienciaEixoEsq1, suspensao.EficienciaEixoDir1, suspensao.EficienciaEixoEsq2, suspensao.EficienciaEixoDir2,
                    suspensao.EficienciaEixoEsq3, suspensao.EficienciaEixoDir3, suspensao.EficienciaEixoEsq4, suspensao.EficienciaEixoDir4);

            return foraDoLimite ? Resultado.Restricao : Resultado.Aprovado;
        }

        /// <summary>True when a value (its size, whatever the sign) is above a maximum or below a minimum.</summary>
        static bool ForaDoLimite(string limite, bool maximo, params string[] valores)
        {
            double? valorLimite = Numero(limite);
            return valorLimite.HasValue && valores.Select(Numero).Any(v => v.HasValue && (maximo ? Math.Abs(v.Value) > valorLimite : Math.Abs(v.Value) < valorLimite));
        }

        /// <summary>The number at the start of a measurement ("2,5 m/km" gives 2.5); null if there is none.</summary>
        static double? Numero(string texto)
        {
            var numero = Regex.Match(texto ?? "", @"^\s*-?\d+([.,]\d+)?");
            return numero.Success ? double.Parse(numero.Value.Replace(',', '.'), CultureInfo.InvariantCulture) : (double?)null;
        }

        static T Preenche<T>(Dictionary<string, string> medicoes) where T : new()
        {
            var item = new T();
            foreach (var medicao in medicoes)
                typeof(T).GetProperty(medicao.Key)?.SetValue(item, medicao.Value);
            return item;
        }
    }
}
