using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Declaração de selo GNV feita para um CSV (a inspeção) do organismo, gravada no banco local.
    /// </summary>
    public class DeclaracaoSeloGNV
    {
        public int Codigo { get; set; }
        /// <summary>Número do CSV declarado.</summary>
        public string NumeroInspecao { get; set; }
        /// <summary>Data da inspeção.</summary>
        public DateTime Data { get; set; }
        public string NomeCondutor { get; set; }
        public string CPFCondutor { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string MarcaModelo { get; set; }
        public string Motivo { get; set; }

        /// <summary>Grava uma declaração nova, com o usuário do portal que a fez.</summary>
        public static void Inserir(string nomeCondutor, string cpfCondutor, string placa, string chassi, string marcaModelo, string numeroInspecao, DateTime data, string motivo, int codUsuarioPortal)
        {
            Banco.Executar("INSERT INTO DeclaracaoSeloGNV (NumeroInspecao, Data, NomeCondutor, CPFCondutor, Placa, Chassi, MarcaModelo, Motivo, CodUsuarioPortal) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                numeroInspecao, data.ToString(Banco.FormatoData, CultureInfo.InvariantCulture), nomeCondutor, cpfCondutor, placa, chassi, marcaModelo, motivo, codUsuarioPortal);
        }

        /// <summary>Grava as alterações da declaração (o número da inspeção não muda).</summary>
        public static void Atualizar(DeclaracaoSeloGNV declaracao)
        {
            Banco.Executar("UPDATE DeclaracaoSeloGNV SET Data = @p0, NomeCondutor = @p1, CPFCondutor = @p2, Placa = @p3, Chassi = @p4, MarcaModelo = @p5, Motivo = @p6 WHERE Codigo = @p7",
                declaracao.Data.ToString(Banco.FormatoData, CultureInfo.InvariantCulture), declaracao.NomeCondutor, declaracao.CPFCondutor, declaracao.Placa, declaracao.Chassi, declaracao.MarcaModelo, declaracao.Motivo, declaracao.Codigo);
        }

        /// <summary>Preenche este objeto com a declaração gravada com esse código.</summary>
        public void Carregar(int codigo)
        {
            Ler(Banco.Consultar("SELECT * FROM DeclaracaoSeloGNV WHERE Codigo = @p0", codigo).Rows[0], this);
        }

        /// <summary>
        /// Declarações com a placa, o chassi e o número da inspeção dados e a data da inspeção de
        /// dataInicial a dataFinal (dias inteiros). Null, texto vazio ou DateTime.MinValue deixa o filtro de fora.
        /// </summary>
        public static List<DeclaracaoSeloGNV> Lista(string placa, string chassi, string numeroInspecao, DateTime dataInicial, DateTime dataFinal)
        {
            var dados = Banco.Consultar("SELECT * FROM DeclaracaoSeloGNV WHERE (@p0 IS NULL OR Placa = @p0) AND (@p1 IS NULL OR Chassi = @p1) AND (@p2 IS NULL OR NumeroInspecao = @p2) " +
                "AND (@p3 IS NULL OR Data >= @p3) AND (@p4 IS NULL OR Data < @p4) ORDER BY Codigo",
                string.IsNullOrEmpty(placa) ? null : placa,
                string.IsNullOrEmpty(chassi) ? null : chassi,
                string.IsNullOrEmpty(numeroInspecao) ? null : numeroInspecao,
                dataInicial == DateTime.MinValue ? null : dataInicial.Date.ToString(Banco.FormatoData, CultureInfo.InvariantCulture),
                dataFinal == DateTime.MinValue ? null : dataFinal.Date.AddDays(1).ToString(Banco.FormatoData, CultureInfo.InvariantCulture));
            return dados.Rows.Cast<DataRow>().Select(linha => Ler(linha, new DeclaracaoSeloGNV())).ToList();
        }

        private static DeclaracaoSeloGNV Ler(DataRow linha, DeclaracaoSeloGNV declaracao)
        {
            declaracao.Codigo = Convert.ToInt32(linha["Codigo"]);
            declaracao.NumeroInspecao = linha["NumeroInspecao"] as string;
            declaracao.Data = DateTime.ParseExact((string)linha["Data"], Banco.FormatoData, CultureInfo.InvariantCulture);
            declaracao.NomeCondutor = linha["NomeCondutor"] as string;
            declaracao.CPFCondutor = linha["CPFCondutor"] as string;
            declaracao.Placa = linha["Placa"] as string;
            declaracao.Chassi = linha["Chassi"] as string;
            declaracao.MarcaModelo = linha["MarcaModelo"] as string;
            declaracao.Motivo = linha["Motivo"] as string;
            return declaracao;
        }
    }
}
