using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Parâmetros do programa, gravados no banco local como pares nome/valor (uma linha por propriedade).
    /// </summary>
    public class Parametro
    {
        private static Parametro _instancia;

        public static Parametro Instancia
        {
            get { return _instancia ?? (_instancia = Carregar()); }
        }

        /// <summary>Pergunta se continua imprimindo entre as vias de um documento.</summary>
        public bool MostrarContinuarImprimindo { get; set; }

        /// <summary>Margens (mm) dos selos de acessibilidade (urbano e rodoviário); null até a primeira impressão.</summary>
        public decimal? MargemEsquerdaSeloAcessibilidade { get; set; }
        public decimal? MargemSuperiorSeloAcessibilidade { get; set; }

        /// <summary>Margens (mm) do selo GNV; null até a primeira impressão.</summary>
        public decimal? MargemEsquerdaSeloGNV { get; set; }
        public decimal? MargemSuperiorSeloGNV { get; set; }

        /// <summary>Margens (mm) do CITV (formulários novo e antigo); null até a primeira impressão.</summary>
        public decimal? MargemEsquerdaCITV { get; set; }
        public decimal? MargemSuperiorCITV { get; set; }
        /// <summary>Logotipo do organismo nos documentos.</summary>
        public byte[] Logo { get; set; }

        /// <summary>Datas do CIV e do CIPP: com o dia, e com o mês abreviado (DEZ) em vez do número.</summary>
        public bool MostrarDiaDataVencimentoCIVCIPP { get; set; }
        public bool ExibirMesAbreviadoCIVCIPP { get; set; }

        /// <summary>Linhas da observação no verso do CIPP: NIEV, proprietário, descontaminação.</summary>
        public bool MostrarNIEVVersoCIPP { get; set; }
        public bool MostrarProprietarioVersoCIPP { get; set; }
        public bool MostrarDescontaminacaoVersoCIPP { get; set; }

        /// <summary>Assinaturas impressas no verso do CIPP: responsável técnico e inspetor.</summary>
        public bool MostrarAssinaturaRTVersoCIPP { get; set; }
        public bool MostrarAssinaturaInspetorVersoCIPP { get; set; }

        /// <summary>RNC do CIPP: quadro de inspeções e reinspeções, e o item da norma no lugar do nome do item.</summary>
        public bool AnularReinspecaoRNCCIPP { get; set; }
        public bool MostrarCodigoItemRNCCIPP { get; set; }

        /// <summary>Margens (mm) da frente e do verso do CIPP; null até a primeira impressão.</summary>
        public decimal? MargemEsquerdaCIPPFrente { get; set; }
        public decimal? MargemSuperiorCIPPFrente { get; set; }
        public decimal? MargemEsquerdaCIPPVerso { get; set; }
        public decimal? MargemSuperiorCIPPVerso { get; set; }

        /// <summary>Linhas em branco no topo da frente e do verso do CIPP impressos em segunda via.</summary>
        public int MargemSuperiorSegundaViaFrenteCIPP { get; set; }
        public int MargemSuperiorSegundaViaVersoCIPP { get; set; }
        /// <summary>Exporta o relatório de inspeção em PDF quando ele é impresso depois do cadastro.</summary>
        public bool ExportarCI { get; set; }

        /// <summary>Margens da impressão do CIV (frente e verso), em milímetros.</summary>
        public decimal MargemEsquerdaCIVFrente { get; set; }
        public decimal MargemSuperiorCIVFrente { get; set; }
        public decimal MargemEsquerdaCIVVerso { get; set; }
        public decimal MargemSuperiorCIVVerso { get; set; }

        /// <summary>Linhas em branco antes da segunda via do CIV (frente e verso).</summary>
        public decimal MargemTopoSegundaViaFrenteCIV { get; set; }
        public decimal MargemTopoSegundaViaVersoCIV { get; set; }
        /// <summary>Margens de impressão dos certificados de GLP fracionado.</summary>
        public decimal MargemEsquerdaGLP { get; set; }
        public decimal MargemSuperiorGLP { get; set; }

        /// <summary>Prefixo e sufixo do número impresso no laudo de inspeção técnica.</summary>
        public string PrefixoNumeroLIT { get; set; }
        public string SufixoNumeroLIT { get; set; }
        /// <summary>O número da OS dos laudos vem da ordem de serviço escolhida, e não digitado.</summary>
        public bool IntegrarOSEmissaoLaudo { get; set; }
        /// <summary>Referência do modelo e frase de assinatura impressas na ordem de serviço.</summary>
        public string ReferenciaModeloOS { get; set; }
        public string FraseAssinaturaOS { get; set; }
        /// <summary>A ordem de serviço é paga depois da emissão: sem OS do veículo, o cadastro abre uma nova.</summary>
        public bool PagarOSAposEmissaoLaudo { get; set; }
        /// <summary>Depois de emitir o CSV, abre a impressão dos selos GNV e de acessibilidade.</summary>
        public bool ImprimirSelosAposEmissaoCertificados { get; set; }
        /// <summary>Código do checklist oferecido no cadastro do CSV (novo).</summary>
        public int ChecklistCSVNovo { get; set; }
        /// <summary>Cor da tarja com o local e a data gravada nas fotos (nome da cor, ex.: Yellow).</summary>
        public string CorTarja { get; set; } = "Yellow";
        /// <summary>Texto padrão (sistema de freios) que a observação do relatório de inspeção deve conter.</summary>
        public string ObservacaoCI { get; set; }
        /// <summary>Dispensa a marca e o número de série do redutor de pressão no GNV.</summary>
        public bool SuprimirCAGNCI { get; set; }
        /// <summary>O inspetor se autentica pela biometria; sem isso, pelo login e senha.</summary>
        public bool AutenticacaoInspetor { get; set; }

        private static Parametro Carregar()
        {
            var parametro = new Parametro();
            foreach (DataRow linha in Banco.Consultar("SELECT Nome, Valor FROM Parametro").Rows)
            {
                PropertyInfo propriedade = typeof(Parametro).GetProperty((string)linha["Nome"]);
                if (propriedade != null && linha["Valor"] != DBNull.Value && (string)linha["Valor"] != "")
                    propriedade.SetValue(parametro, Convert.ChangeType(linha["Valor"],
                        Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType, CultureInfo.InvariantCulture));
            }
            return parametro;
        }

        /// <summary>Grava todos os parâmetros.</summary>
        public void Alterar()
        {
            foreach (PropertyInfo propriedade in typeof(Parametro).GetProperties(BindingFlags.Public | BindingFlags.Instance))
                Banco.Executar("INSERT OR REPLACE INTO Parametro (Nome, Valor) VALUES (@p0, @p1)", propriedade.Name, Convert.ToString(propriedade.GetValue(this), CultureInfo.InvariantCulture));
            _instancia = null;
        }
    }
}
