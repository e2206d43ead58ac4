using System;
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Certificado de inspeção veicular para o transporte de produtos perigosos (CIV). Os CIVs ficam no
    /// portal UGC; um objeto desta classe é o CIV obtido do portal, com os itens e as edições.
    /// </summary>
    public class InspecaoCIV
    {
        public InspecaoCIV(Servicos.UGC.InspecaoCIV inspecao)
        {
            Codigo = inspecao.Codigo;
            NumeroCIV = inspecao.NumeroCIV;
            NumeroCIVNaoConforme = inspecao.NumeroCIVNaoConforme;
            NumeroCIVImpresso = inspecao.NumeroCIVImpresso;
            DataInspecao = inspecao.DataInspecao;
            Situacao = inspecao.Situacao;
            Conforme = inspecao.Conforme;
            Proprietario = inspecao.Proprietario;
            CEP = inspecao.CEP;
            NumeroPlaca = inspecao.NumeroPlaca;
            NumeroChassi = inspecao.NumeroChassi;
            Observacao = inspecao.Observacao;
            Itens = inspecao.Itens ?? new List<InspecaoCIVItem>();
            Edicoes = (inspecao.Edicoes ?? new List<InspecaoCIVEdicao>()).Select(e => new InspecaoEdicao
            {
                Acrescimo = e.Acrescimo,
                Correcao = e.Correcao,
                DataHora = e.DataHora,
                Detalhamento = e.Detalhamento,
                Observacao = e.Observacao
            }).ToList();
        }

        #region Propriedades

        public int Codigo { get; private set; }
        public int NumeroCIV { get; private set; }
        public int? NumeroCIVNaoConforme { get; private set; }
        public int? NumeroCIVImpresso { get; set; }
        public DateTime DataInspecao { get; private set; }
        public SituacaoCIV Situacao { get; private set; }
        public bool Conforme { get; private set; }
        public string Proprietario { get; set; }
        public string CEP { get; set; }
        public NumeroPlaca NumeroPlaca { get; set; }
        public NumeroChassi NumeroChassi { get; set; }
        public string Observacao { get; set; }
        public List<InspecaoCIVItem> Itens { get; private set; }
        public List<InspecaoEdicao> Edicoes { get; private set; }

        /// <summary>Fotos da inspeção; carregadas por ObterFotosBinarios.</summary>
        public List<byte[]> Fotos { get; private set; }

        #endregion

        #region Métodos

        /// <summary>CIVs do organismo pelos filtros dados (null deixa o filtro de fora); o período vale por dias inteiros.</summary>
        public static List<Servicos.UGC.InspecaoCIV> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicio, DateTime? fim, int? numeroCIV, int? numeroCIVImpresso)
        {
            return WSEnvioUGC.BuscarInspecaoCIV(placa?.Valor, chassi?.Valor, inicio, fim, numeroCIV, numeroCIVImpresso);
        }

        /// <summary>CIV completo (itens e edições) pelo código; null se não há.</summary>
        public static Servicos.UGC.InspecaoCIV Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoCIV(codigo);
        }

        /// <summary>Cancela o CIV: o usuário que cancela, o motivo e o detalhamento ficam no portal.</summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao)
        {
            WSEnvioUGC.DesativarInspecaoCIV(codigo, usuario.CodUGC, (int)motivo, observacao);
        }

        /// <summary>Carrega as fotos da inspeção do portal.</summary>
        public void ObterFotosBinarios()
        {
            Fotos = WSEnvioUGC.ObterFotosInspecaoCIV(Codigo);
        }

        /// <summary>Grava no portal os dados alterados e a edição que os registra; a edição passa a constar do CIV.</summary>
        public void Grava(InspecaoEdicao edicao)
        {
            WSEnvioUGC.AlterarInspecaoCIV(
                new Servicos.UGC.InspecaoCIV
                {
                    Codigo = Codigo,
                    NumeroCIV = NumeroCIV,
                    NumeroCIVImpresso = NumeroCIVImpresso,
                    Proprietario = Proprietario,
                    CEP = CEP,
                    NumeroPlaca = NumeroPlaca,
                    NumeroChassi = NumeroChassi,
                    Observacao = Observacao
                },
                new InspecaoCIVEdicao
                {
                    Acrescimo = edicao.Acrescimo,
                    Correcao = edicao.Correcao,
                    DataHora = edicao.DataHora,
                    Detalhamento = edicao.Detalhamento,
                    Observacao = edicao.Observacao
                });
            Edicoes.Add(edicao);
        }

        #endregion
    }
}
