using System;
using System.Collections.Generic;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção de equipamento para o transporte de produtos perigosos: o CIPP, a RNC e o relatório de
    /// inspeção. O registro é do portal UGC; este objeto é o registro como as telas e a impressão o usam.
    /// </summary>
    public class InspecaoCIPP : Servicos.UGC.InspecaoCIPP
    {
        public InspecaoCIPP(Servicos.UGC.InspecaoCIPP registro)
        {
            Copiar(registro, this);

            // Um mesmo grupo ou item é um só objeto, pois a impressão agrupa os testes por eles.
            var grupos = new Dictionary<int, GrupoRTQ>();
            var itens = new Dictionary<string, ItemRTQ>();
            Todos = Testes.Select(t =>
            {
                GrupoRTQ grupo;
                if (!grupos.TryGetValue(t.CodGrupo, out grupo))
                    grupos[t.CodGrupo] = grupo = new GrupoRTQ { Codigo = t.CodGrupo, Nome = t.Grupo };
                ItemRTQ item;
                if (!itens.TryGetValue(t.CodGrupo + "/" + t.CodItem, out item))
                    itens[t.CodGrupo + "/" + t.CodItem] = item = new ItemRTQ { Codigo = t.CodItem, Nome = t.Item, ItemNorma = t.ItemNormaItem, Grupo = grupo };
                return new InspecaoTeste
                {
                    Teste = new TesteRTQ { Descricao = t.Teste, ItemNorma = t.ItemNormaTeste, Item = item },
                    Resultado = (ResultadoTeste)t.Resultado,
                    Observacao = t.Observacao,
                    Disposicao = t.Disposicao
                };
            }).ToList();
            Reinspecoes = Retornos.Select(r => new InspecaoRetorno
            {
                Numero = r.Numero,
                DataHora = r.DataHora,
                Aprovado = r.Aprovado,
                LinhaInspecao = new LinhaInspecao { Numero = r.NumeroLinha, Municipio = Municipio(r.Municipio, r.UF) }
            }).ToList();
        }

        #region Propriedades

        public NumeroPlaca Placa
        {
            get { return NumeroPlaca; }
            set { NumeroPlaca = value; }
        }

        public NumeroChassi Chassi
        {
            get { return NumeroChassi; }
            set { NumeroChassi = value; }
        }

        public Municipio CidadeConstrucao
        {
            get { return Municipio(MunicipioConstrucao, UFConstrucao); }
        }

        /// <summary>Todos os testes da inspeção, com o resultado de cada um.</summary>
        public List<InspecaoTeste> Todos { get; private set; }

        /// <summary>Inspeção e reinspeções nas linhas de inspeção.</summary>
        public List<InspecaoRetorno> Reinspecoes { get; private set; }

        /// <summary>A última edição do certificado, que o suplemento traz; null se nunca foi editado.</summary>
        public InspecaoCIPPEdicao EdicaoAtual
        {
            get { return Edicoes.LastOrDefault(); }
        }

        #endregion

        /// <summary>CIPPs do organismo pelos filtros dados; null deixa o filtro de fora.</summary>
        public static List<Servicos.UGC.InspecaoCIPP> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime? inicioInspecao, DateTime? fimInspecao, int? numeroCIPP, int? numeroRNC, string numeracaoEspecial, int? situacao)
        {
            return WSEnvioUGC.BuscarInspecaoCIPP(placa?.Valor, chassi?.Valor, inicioInspecao, fimInspecao, numeroCIPP, numeroRNC, numeracaoEspecial, situacao);
        }

        /// <summary>O registro do CIPP com esse código, lido do portal agora; null se não há.</summary>
        public static Servicos.UGC.InspecaoCIPP Obter(int codigo)
        {
            return WSEnvioUGC.ObterInspecaoCIPP(codigo);
        }

        /// <summary>Grava no portal os dados do CIPP com a edição feita, que passa a ser a atual.</summary>
        public void Grava(InspecaoEdicao edicao)
        {
            edicao.DataHora = DateTime.Now;
            Edicoes.Add(new InspecaoCIPPEdicao { DataHora = edicao.DataHora, Acrescimo = edicao.Acrescimo, Correcao = edicao.Correcao, Detalhamento = edicao.Detalhamento, Observacao = edicao.Observacao });
            var registro = new Servicos.UGC.InspecaoCIPP();
            Copiar(this, registro);
            WSEnvioUGC.AlterarInspecaoCIPP(registro);
        }

        /// <summary>Cancela o CIPP no portal, em nome do usuário, pelo motivo dado.</summary>
        public static void Desativar(int codigo, Usuario usuario, MotivoCancelamento motivo, string observacao)
        {
            WSEnvioUGC.CancelarInspecaoCIPP(codigo, usuario.CodUGC ?? 0, (int)motivo, observacao);
        }

        private static void Copiar(Servicos.UGC.InspecaoCIPP origem, Servicos.UGC.InspecaoCIPP destino)
        {
            foreach (var propriedade in typeof(Servicos.UGC.InspecaoCIPP).GetProperties())
                propriedade.SetValue(destino, propriedade.GetValue(origem));
        }

        private static Municipio Municipio(string nome, string uf)
        {
            return string.IsNullOrEmpty(nome) ? null : new Municipio { Nome = nome, UF = UF.Obter(uf) };
        }
    }
}
