using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Relatório da inspeção de linha, gravado no banco local pelo programa da linha de inspeção: o
    /// cabeçalho na tabela RelatorioLinha e cada medição (grupo, nome e valor em texto) na tabela
    /// RelatorioLinhaMedicao. Os nomes das medições são os dos campos do relatório impresso
    /// (AlinhamentoEixo1, EficienciaTotalFrenagem, ...).
    /// </summary>
    public class RelatorioLinha
    {
        public int Codigo { get; set; }
        public string OrdemServico { get; set; }
        public DateTime DataInspecao { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }

        /// <summary>Decisão da linha: true aprovado, false reprovado.</summary>
        public bool Resultado { get; set; }

        #region Medições (nome do campo e valor)

        public Dictionary<string, string> Alinhamento { get; private set; } = new Dictionary<string, string>();
        public Dictionary<string, string> FreioServico { get; private set; } = new Dictionary<string, string>();
        public Dictionary<string, string> FreioEstacionamento { get; private set; } = new Dictionary<string, string>();
        public Dictionary<string, string> Suspensao { get; private set; } = new Dictionary<string, string>();
        public Dictionary<string, string> Equipamento { get; private set; } = new Dictionary<string, string>();

        #endregion

        /// <summary>Todos os relatórios de linha, do mais novo para o mais antigo, sem as medições.</summary>
        public static List<RelatorioLinha> Listar()
        {
            return Banco.Consultar("SELECT * FROM RelatorioLinha ORDER BY Codigo DESC").Rows.Cast<DataRow>().Select(Ler).ToList();
        }

        /// <summary>O relatório com as medições; null se o número não existir.</summary>
        public static RelatorioLinha Obter(int codigo)
        {
            var dados = Banco.Consultar("SELECT * FROM RelatorioLinha WHERE Codigo = @p0", codigo);
            if (dados.Rows.Count == 0)
                return null;
            var relatorio = Ler(dados.Rows[0]);
            foreach (DataRow medicao in Banco.Consultar("SELECT Grupo, Nome, Valor FROM RelatorioLinhaMedicao WHERE CodRelatorio = @p0", codigo).Rows)
            {
                var grupo = relatorio.Grupo((string)medicao["Grupo"]);
                if (grupo != null)
                    grupo[(string)medicao["Nome"]] = medicao["Valor"] as string;
            }
            return relatorio;
        }

        /// <summary>Grava as alterações feitas no cabeçalho do relatório (as medições são as da linha).</summary>
        public void Grava()
        {
            Banco.Executar("UPDATE RelatorioLinha SET OrdemServico = @p0, DataInspecao = @p1, Placa = @p2, Chassi = @p3, Resultado = @p4 WHERE Codigo = @p5",
                OrdemServico, DataInspecao.ToString(Banco.FormatoData, CultureInfo.InvariantCulture), Placa, Chassi, Resultado ? 1 : 0, Codigo);
        }

        private Dictionary<string, string> Grupo(string nome)
        {
            switch (nome)
            {
                case "Alinhamento": return Alinhamento;
                case "FreioServico": return FreioServico;
                case "FreioEstacionamento": return FreioEstacionamento;
                case "Suspensao": return Suspensao;
                case "Equipamento": return Equipamento;
                default: return null;
            }
        }

        private static RelatorioLinha Ler(DataRow linha)
        {
            return new RelatorioLinha
            {
                Codigo = Convert.ToInt32(linha["Codigo"]),
                OrdemServico = linha["OrdemServico"] as string,
                DataInspecao = DateTime.ParseExact((string)linha["DataInspecao"], Banco.FormatoData, CultureInfo.InvariantCulture),
                Placa = linha["Placa"] as string,
                Chassi = linha["Chassi"] as string,
                Resultado = Convert.ToInt32(linha["Resultado"]) == 1
            };
        }
    }
}
