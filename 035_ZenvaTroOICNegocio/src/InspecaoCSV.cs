using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção de segurança veicular do fluxo antigo (DENATRAN).
    /// </summary>
    public partial class InspecaoCSV
    {
        #region Propriedades

        public InspecaoMovelCSV InspecaoMovelCSV { get; set; }
        public int? NumeroAutorizacao { get; set; }
        public int? NumeroCSV { get; set; }

        #endregion

        #region Métodos

        /// <summary>Guarda o número da autorização escolhida.</summary>
        public void SelecionaAutorizacao(Autorizacao autorizacao)
        {
            NumeroAutorizacao = autorizacao.Numero;
        }

        /// <summary>
        /// CSVs enviados ao DENATRAN pelos filtros dados (datas mínimas, números 0 e nulos: sem filtro).
        /// </summary>
        public static List<Servicos.UGC.InspecaoCSV> Buscar(DateTime dataInspecaoDe, DateTime dataInspecaoAte, int numeroCSV, int numeroAutorizacao, NumeroPlaca placa, NumeroChassi chassi)
        {
            List<Servicos.UGC.InspecaoCSV> csvs = WSEnvioUGC.BuscarCSV(dataInspecaoDe, dataInspecaoAte, numeroCSV, placa, chassi);
            return numeroAutorizacao == 0 ? csvs : csvs.FindAll(c => c.Autorizacao != null && c.Autorizacao.Codigo == numeroAutorizacao);
        }

        /// <summary>Cancela o CSV no DENATRAN, pelo número DENATRAN do responsável técnico.</summary>
        public static void Desativar(int numeroCSV, int digito, MotivoCancelamento motivo, string observacao, long numeroDENATRAN)
        {
            WSEnvioUGC.DesativarCSV(numeroCSV, digito, (int)motivo, observacao, numeroDENATRAN);
        }

        /// <summary>O PDF do CSV emitido pelo DENATRAN: a 1ª via ou a 2ª.</summary>
        public static byte[] ObterBinarioFinal(int numeroCSV, int digito, bool primeiraVia)
        {
            return WSEnvioUGC.ObterPdfCSV(numeroCSV, digito, primeiraVia);
        }

        /// <summary>O PDF da autorização de número dado (DENATRAN).</summary>
        public static byte[] ObterBinarioAutorizacao(int codigo)
        {
            return WSEnvioUGC.ObterPdfAutorizacaoCSV(codigo);
        }

        #endregion
    }
}
