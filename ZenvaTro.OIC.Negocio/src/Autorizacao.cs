using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Servicos;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Autorização de modificação (DENATRAN) exigida pelos tipos de CSV do fluxo antigo.
    /// </summary>
    public class Autorizacao
    {
        #region Propriedades

        public int Numero { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public DateTime DataValidade { get; set; }
        public bool Vencida => DataValidade.Date < DateTime.Today;

        /// <summary>Situação no DENATRAN: Ativa, Desativada, Bloqueada ou Utilizada.</summary>
        public string Status { get; set; }

        public string DescricaoStatus => Vencida ? "Vencida" : "Válida / " + Status;
        public string Descricao { get; set; }

        /// <summary>Só uma autorização válida e ativa pode ser usada num CSV.</summary>
        public bool PodeUsar => !Vencida && Status == "Ativa";

        public Color CorFundo => Vencida ? Color.Red : Status == "Ativa" ? Color.Green : Status == "Bloqueada" ? Color.Yellow : Status == "Utilizada" ? Color.Blue : Color.White;
        public Color CorTexto => CorFundo == Color.White || CorFundo == Color.Yellow ? SystemColors.ControlText : SystemColors.ControlLightLight;

        #endregion

        #region Métodos

        /// <summary>
        /// Autorizações da placa, do chassi e/ou de número dado (0: qualquer); as vencidas só quando pedidas.
        /// </summary>
        public static List<Autorizacao> BuscarAutorizacoes(NumeroPlaca placa, NumeroChassi chassi, int numero, bool vencidas)
        {
            return WSEnvioUGC.BuscarAutorizacoesCSV(placa?.Valor, chassi?.Valor, numero)
                .Select(a => new Autorizacao { Numero = a.Codigo, Placa = a.Placa, Chassi = a.Chassi, DataValidade = a.DataValidade, Status = a.Situacao, Descricao = a.Descricao })
                .Where(a => vencidas || !a.Vencida)
                .ToList();
        }

        /// <summary>Escopos CSV que a autorização permite.</summary>
        public List<EscopoCSV> ListarEscopos()
        {
            return WSEnvioUGC.ListarEscoposAutorizacaoCSV(Numero);
        }

        #endregion
    }
}
