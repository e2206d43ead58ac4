using System;
using System.Collections.Generic;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Certificado de descontaminação. Os certificados ficam no portal UGC; um objeto desta classe é
    /// um certificado obtido de lá para editar ou imprimir.
    /// </summary>
    public class InspecaoDescontaminacao : Servicos.UGC.InspecaoDescontaminacao
    {
        /// <summary>Cópia do certificado obtido do portal.</summary>
        public InspecaoDescontaminacao(Servicos.UGC.InspecaoDescontaminacao inspecao)
        {
            foreach (var propriedade in typeof(Servicos.UGC.InspecaoDescontaminacao).GetProperties())
                propriedade.SetValue(this, propriedade.GetValue(inspecao, null), null);
        }

        /// <summary>
        /// Certificados do organismo com a placa, o chassi, o número e a numeração especial dados,
        /// inspecionados nos dias de inicio a fim; null deixa o filtro de fora.
        /// </summary>
        public static List<Servicos.UGC.InspecaoDescontaminacao> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numeroDescontaminacao, string numeracaoEspecial)
        {
            return WSEnvioUGC.BuscarInspecaoDescontaminacao(placa?.Valor, chassi?.Valor, inicio, fim, numeroDescontaminacao, numeracaoEspecial);
        }

        /// <summary>O certificado com esse código, com compartimentos, instrumentos, lacres e notas; null se não houver.</summary>
        public static Servicos.UGC.InspecaoDescontaminacao Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoDescontaminacao(codigo);
        }

        /// <summary>Cancela o certificado: a situação passa a Cancelada, com o usuário, o motivo e a observação.</summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao)
        {
            WSEnvioUGC.DesativarInspecaoDescontaminacao(codigo, usuario.CodUGC, (int)motivo, observacao);
        }

        /// <summary>Grava no portal as alterações do certificado.</summary>
        public void Grava()
        {
            WSEnvioUGC.AlterarInspecaoDescontaminacao(this);
        }
    }
}
