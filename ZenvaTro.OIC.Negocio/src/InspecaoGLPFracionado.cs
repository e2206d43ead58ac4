using System;
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção de GLP fracionado. As inspeções e as ordens de confecção dos formulários delas
    /// (CIV-TFGLP, CIPP-TFGLP, selos e placas) ficam no portal UGC. Um objeto desta classe é a
    /// inspeção como o certificado a imprime ou, sem inspeção, o pedido de numeração (quantidades)
    /// e os intervalos de uma ordem a confirmar.
    /// </summary>
    public class InspecaoGLPFracionado
    {
        public InspecaoGLPFracionado()
        {
        }

        public InspecaoGLPFracionado(Servicos.UGC.InspecaoGLPFracionado inspecao)
        {
            Dados = inspecao;
            Codigo = inspecao.Codigo;
            NumeroGLP = inspecao.NumeroGLP;
            URLBoleto = inspecao.URLBoleto;
            ResponsavelTecnico = inspecao.ResponsavelTecnico;
            Inspetor = inspecao.Inspetor;
        }

        #region Propriedades

        /// <summary>A inspeção como o portal a registrou.</summary>
        public Servicos.UGC.InspecaoGLPFracionado Dados { get; private set; }
        public int Codigo { get; private set; }
        public int NumeroGLP { get; private set; }
        /// <summary>Endereço do boleto registrado para a inspeção.</summary>
        public string URLBoleto { get; private set; }
        public UsuarioPortal ResponsavelTecnico { get; private set; }
        public UsuarioPortal Inspetor { get; private set; }
        /// <summary>Dados do organismo impressos no certificado.</summary>
        public PostoInspecao PostoInspecao { get; set; }

        /// <summary>Quantidades pedidas numa solicitação de numeração.</summary>
        public int QuantidadeCIV { get; set; }
        public int QuantidadeCIPP { get; set; }
        public int QuantidadeSelo { get; set; }
        public int QuantidadePlaca { get; set; }

        /// <summary>Intervalos de uma ordem de confecção, como mostrados para a confirmação do recebimento.</summary>
        public string NumeroInicialCiv { get; set; }
        public string NumeroFinalCiv { get; set; }
        public string NumeroInicialCipp { get; set; }
        public string NumeroFinalCipp { get; set; }
        public string NumeroInicialSelo { get; set; }
        public string NumeroFinalSelo { get; set; }
        public string NumeroInicialPlacaInspecao { get; set; }
        public string NumeroFinalPlacaInspecao { get; set; }

        #endregion

        #region Inspeções

        /// <summary>
        /// Inspeções do organismo com a placa, o chassi, o número GLP, o boleto e a situação dados,
        /// inspecionadas entre os dias dataInicio e dataFim; null deixa o filtro de fora.
        /// </summary>
        public static List<Servicos.UGC.InspecaoGLPFracionado> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? dataInicio, DateTime? dataFim, int? numeroGLP, int? numeroBoleto, int? situacao)
        {
            return WSEnvioUGC.BuscarInspecaoGLPFracionado(placa == null ? null : placa.Valor, chassi == null ? null : chassi.Valor, dataInicio, dataFim, numeroGLP, numeroBoleto, situacao);
        }

        /// <summary>A inspeção com esse código, ou null.</summary>
        public static Servicos.UGC.InspecaoGLPFracionado Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoGLPFracionado(codigo);
        }

        /// <summary>
        /// Cancela a inspeção pelo usuário, com o motivo e a observação; os formulários marcados
        /// (CIV, CIPP, selo e placa usados por ela) são cancelados com ela.
        /// </summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao, bool cancelarCIV, bool cancelarCIPP, bool cancelarSelo, bool cancelarPlaca)
        {
            WSEnvioUGC.CancelarInspecaoGLPFracionado(codigo, usuario.CodUGC, (int)motivo, observacao, cancelarCIV, cancelarCIPP, cancelarSelo, cancelarPlaca);
        }

        /// <summary>Envia ao portal a foto do certificado ou do selo da inspeção.</summary>
        public static void AnexarImagemSeloLaudoGLP(int codigo, InspecaoFoto foto)
        {
            WSEnvioUGC.AnexarImagemCertificadoGLP(codigo, foto.TipoFoto.Codigo, foto.Binario);
        }

        /// <summary>Marca a inspeção como tendo a imagem do certificado anexada.</summary>
        public static void AlterarFlagAnexoImagemCertificado(int codigo)
        {
            WSEnvioUGC.AlterarFlagAnexoImagemCertificadoGLP(codigo);
        }

        #endregion

        #region Numeração

        /// <summary>Pede ao portal uma ordem de confecção com as quantidades deste objeto.</summary>
        public void SolicitaNumeracaoGLP()
        {
            WSEnvioUGC.SolicitarNumeracaoGLP(QuantidadeCIV, QuantidadeCIPP, QuantidadeSelo, QuantidadePlaca);
        }

        /// <summary>Ordens de confecção pedidas entre os dias dataInicio e dataFim, com o número dado; null deixa o filtro de fora.</summary>
        public static List<InspecaoGLPFracionadoNumeracao> ListarSolicitacoesNumeracaoGLP(DateTime? dataInicio, DateTime? dataFim, string numeroOrdemConfeccao)
        {
            return WSEnvioUGC.ListarSolicitacoesNumeracaoGLP(dataInicio, dataFim, numeroOrdemConfeccao).Select(ordem => new InspecaoGLPFracionadoNumeracao(ordem)).ToList();
        }

        /// <summary>Atualiza a data de alteração de uma ordem ainda aberta.</summary>
        public void AtualizarNumeracaoGLP(string numeroOrdemConfeccao)
        {
            WSEnvioUGC.AtualizarNumeracaoGLP(numeroOrdemConfeccao);
        }

        /// <summary>Cancela com o motivo uma ordem ainda não enviada à gráfica.</summary>
        public void CancelarNumeracaoGLP(string numeroOrdemConfeccao, string motivo)
        {
            WSEnvioUGC.CancelarNumeracaoGLP(numeroOrdemConfeccao, motivo);
        }

        /// <summary>Confirma o recebimento do intervalo de um tipo de formulário (CIV, CIPP, Selo ou PlacaInspecao) da ordem.</summary>
        public void ConfirmarRecebimentoNumeracaoGLP(string numeroOrdemConfeccao, string tipoCertificado, int numeroInicial, int numeroFinal)
        {
            WSEnvioUGC.ConfirmarRecebimentoNumeracaoGLP(numeroOrdemConfeccao, tipoCertificado, numeroInicial, numeroFinal);
        }

        #endregion
    }
}
