using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;
using ZenvaTro.OIC.Uteis.exception;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção da linha ("3 -") da qual as telas de cadastro emitem CSV, CI, CPSV, CVC e laudos.
    /// O veículo é identificado pela placa ou, sem placa, pelo chassi.
    /// </summary>
    public class InspecaoMovelCSV : InspecaoMovel
    {
        /// <summary>Prazo para emitir o certificado, contado da inspeção na linha.</summary>
        public static readonly TimeSpan PrazoEmissao = TimeSpan.FromHours(24);

        /// <summary>Situações que aguardam certificado: as inspeções nelas ficam na lista de pendentes.</summary>
        private static readonly SituacaoInspecaoMovel[] Pendentes =
        {
            SituacaoInspecaoMovel.Vistoriada, SituacaoInspecaoMovel.Confirmado, SituacaoInspecaoMovel.Manutencao,
            SituacaoInspecaoMovel.EmitidoComMotivo, SituacaoInspecaoMovel.CSVSerproSemAprovacao, SituacaoInspecaoMovel.Autorizada
        };

        /// <summary>Placa lida na linha.</summary>
        public NumeroPlaca Placa { get; private set; }
        /// <summary>Placa que identifica o veículo (a lida na linha ou a corrigida).</summary>
        public NumeroPlaca PlacaLogica { get; private set; }
        public NumeroChassi Chassi { get; private set; }
        public bool IdentificadoPorPlaca { get; private set; }
        /// <summary>Preenchido pela linha quando a inspeção foi registrada sem passar pelo leitor de placas.</summary>
        public bool? Fantasma { get; private set; }
        /// <summary>Resultado gravado quando o certificado foi salvo localmente.</summary>
        public bool? Conforme { get; private set; }
        /// <summary>Número do CSV emitido desta inspeção.</summary>
        public int? NumeroCSV { get; set; }

        #region Consultas

        /// <summary>Inspeções da linha que aguardam certificado, da mais antiga para a mais nova.</summary>
        public static List<InspecaoMovelCSV> ListarPendentes()
        {
            string situacoes = string.Join(",", Pendentes.Select(s => (int)s));
            return Banco.Consultar("SELECT * FROM InspecaoMovel WHERE Situacao IN (" + situacoes + ") ORDER BY DataHoraAquisicaoLocal, Codigo").Rows
                .Cast<DataRow>().Select(Criar).ToList();
        }

        /// <summary>A inspeção com esse código, com as fotos.</summary>
        public static InspecaoMovelCSV BuscarInspecaoMovelCSV(int codigo)
        {
            return Buscar(Banco.Consultar("SELECT * FROM InspecaoMovel WHERE Codigo = @p0", codigo), "código " + codigo);
        }

        /// <summary>A última inspeção da qual o CSV com esse número foi emitido, com as fotos.</summary>
        public static InspecaoMovelCSV BuscarInspecaoMovelNumeroCSV(int numeroCSV)
        {
            return Buscar(Banco.Consultar("SELECT * FROM InspecaoMovel WHERE NumeroCSV = @p0 ORDER BY Codigo DESC LIMIT 1", numeroCSV), "do CSV " + numeroCSV);
        }

        private static InspecaoMovelCSV Buscar(DataTable dados, string descricao)
        {
            if (dados.Rows.Count == 0)
                throw new NegocioException("Inspeção da linha " + descricao + " não encontrada.");
            InspecaoMovelCSV inspecao = Criar(dados.Rows[0]);
            inspecao.CarregaObjeto();
            return inspecao;
        }

        private static InspecaoMovelCSV Criar(DataRow linha)
        {
            var inspecao = new InspecaoMovelCSV();
            inspecao.Preencher(linha);
            return inspecao;
        }

        protected override void Preencher(DataRow linha)
        {
            base.Preencher(linha);
            Placa = linha["Placa"] as string;
            PlacaLogica = linha["PlacaLogica"] as string;
            Chassi = linha["Chassi"] as string;
            IdentificadoPorPlaca = Convert.ToBoolean(linha["IdentificadoPorPlaca"]);
            Fantasma = linha["Fantasma"] == DBNull.Value ? (bool?)null : Convert.ToBoolean(linha["Fantasma"]);
            Conforme = linha["Conforme"] == DBNull.Value ? (bool?)null : Convert.ToBoolean(linha["Conforme"]);
            NumeroCSV = linha["NumeroCSV"] == DBNull.Value ? (int?)null : Convert.ToInt32(linha["NumeroCSV"]);
        }

        #endregion

        #region Prazo de emissão

        /// <summary>Tempo que falta para o prazo de emissão acabar (hh:mm); 00:00 depois dele. O prazo é o mesmo para todo certificado.</summary>
        public string TempoRestante(Certificado certificado)
        {
            TimeSpan resta = DataHoraAquisicaoLocal + PrazoEmissao - DateTime.Now;
            if (resta < TimeSpan.Zero)
                resta = TimeSpan.Zero;
            return string.Format("{0:00}:{1:00}", (int)resta.TotalHours, resta.Minutes);
        }

        /// <summary>O prazo de emissão do certificado já acabou.</summary>
        public bool TempoExcedido(Certificado certificado)
        {
            return DateTime.Now > DataHoraAquisicaoLocal + PrazoEmissao;
        }

        #endregion

        #region Alterações

        /// <summary>Corrige a placa que identifica o veículo; sem placa, o veículo passa a ser identificado pelo chassi.</summary>
        public void CorrigePlaca(string placa, bool identificadoPorPlaca)
        {
            PlacaLogica = placa;
            IdentificadoPorPlaca = identificadoPorPlaca;
            Gravar();
        }

        /// <summary>Corrige o chassi lido na linha.</summary>
        public void CorrigeChassi(string chassi)
        {
            Chassi = chassi;
            Gravar();
        }

        /// <summary>O certificado desta inspeção foi impresso: ela sai da lista de pendentes.</summary>
        public void JaImpresso()
        {
            Situacao = SituacaoInspecaoMovel.Concluida;
            Gravar();
        }

        /// <summary>Grava o resultado do certificado salvo localmente.</summary>
        public void SalvarLocalmente(bool conforme)
        {
            Conforme = conforme;
            Gravar();
        }

        /// <summary>
        /// Grava uma cópia desta inspeção, com as fotos, na situação dada; este objeto passa a ser a
        /// cópia e a original fica como estava. Sem manterNumeroCSV a cópia não fica ligada ao CSV já
        /// emitido; sem manterDataHora o prazo de emissão da cópia começa agora.
        /// </summary>
        public void Duplicar(SituacaoInspecaoMovel situacao, bool manterNumeroCSV = true, bool manterDataHora = true)
        {
            Situacao = situacao;
            if (!manterNumeroCSV)
                NumeroCSV = null;
            if (!manterDataHora)
                DataHoraAquisicaoLocal = DateTime.Now;
            Codigo = 0;
            Gravar();
            foreach (InspecaoMovelFoto foto in Fotos)
                foto.Codigo = Convert.ToInt32(Banco.Escalar("INSERT INTO InspecaoMovelFoto (CodInspecaoMovel, Descricao, Foto) VALUES (@p0, @p1, @p2); SELECT last_insert_rowid()",
                    Codigo, foto.Descricao, foto.Foto));
        }

        private void Gravar()
        {
            object[] valores =
            {
                Linha?.Codigo, Placa?.Valor, PlacaLogica?.Valor, Chassi?.Valor, IdentificadoPorPlaca, (int)Situacao, DataHoraAquisicaoLocal.ToString("s"), Fantasma, Conforme, NumeroCSV, Codigo
            };
            if (Codigo == 0)
                Codigo = Convert.ToInt32(Banco.Escalar("INSERT INTO InspecaoMovel (CodLinha, Placa, PlacaLogica, Chassi, IdentificadoPorPlaca, Situacao, DataHoraAquisicaoLocal, Fantasma, Conforme, NumeroCSV) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9); SELECT last_insert_rowid()", valores));
            else
                Banco.Executar("UPDATE InspecaoMovel SET CodLinha = @p0, Placa = @p1, PlacaLogica = @p2, Chassi = @p3, IdentificadoPorPlaca = @p4, Situacao = @p5, " +
                    "DataHoraAquisicaoLocal = @p6, Fantasma = @p7, Conforme = @p8, NumeroCSV = @p9 WHERE Codigo = @p10", valores);
        }

        #endregion
    }
}
