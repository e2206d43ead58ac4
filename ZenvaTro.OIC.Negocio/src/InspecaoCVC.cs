using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Certificado de verificação de características (CVC) de um veículo inspecionado na linha, emitido
    /// por um organismo da Bahia depois do CSV.
    /// </summary>
    public class InspecaoCVC : InspecaoDETRAN
    {
        public InspecaoCVC()
        {
        }

        /// <summary>
        /// O CVC da inspeção da linha: o salvo localmente do veículo (as telas o abrem numa cópia nova
        /// da inspeção da linha) ou um novo.
        /// </summary>
        public InspecaoCVC(InspecaoMovelCSV inspecaoMovel) : base(inspecaoMovel, true)
        {
        }

        protected override string NomeCertificado { get { return Certificado.CVC.ToString(); } }

        [XmlIgnore]
        public int NumeroCVC { get { return Numero; } }
        /// <summary>Número do CSV emitido antes do CVC.</summary>
        public int NumeroCSV { get; set; }
        public bool InspecionadoForaBahia { get; set; }

        /// <summary>Traz do CSV (fluxo antigo) emitido antes o número, o proprietário, a NF e os dados do veículo; sem CSV, nada muda.</summary>
        public void CopiarCSV(InspecaoCSV csv)
        {
            if (csv == null)
                return;
            NumeroCSV = csv.NumeroCSV ?? NumeroCSV;
            CopiarProprietario(csv);
            NumeroNF = csv.NumeroNF;
            Veiculo.CopiarDadosVeiculo(csv.Veiculo);
        }

        /// <summary>Traz do CSV (fluxo novo) emitido antes o proprietário, a NF e os dados do veículo; sem CSV, nada muda.</summary>
        public void CopiarCSV(InspecaoCSVSerpro csv)
        {
            if (csv == null)
                return;
            CopiarProprietario(csv);
            NumeroNF = csv.NumeroNF;
            Veiculo.CopiarDadosVeiculo(csv.Veiculo);
        }

        /// <summary>CVCs do organismo vistoriados de inicio a fim, com a placa e o chassi dados (null deixa o filtro de fora).</summary>
        public static List<CVCCabecalho> Buscar(NumeroPlaca placa, NumeroChassi chassi, DateTime inicio, DateTime fim)
        {
            return Buscar<CVCCabecalho>(Certificado.CVC, chassi, placa, inicio, fim);
        }

        /// <summary>O PDF do CVC com esse número e dígito.</summary>
        public static byte[] ObterCertificado(int numero, int digito)
        {
            return WSEnvioUGC.ObterPdfCertificadoDETRAN(Certificado.CVC.ToString(), numero, digito);
        }

        /// <summary>Cancela o CVC no DETRAN, com o número DENATRAN do responsável técnico.</summary>
        public static void Desativar(int numero, int digito, long numeroDENATRAN)
        {
            WSEnvioUGC.DesativarCertificadoDETRAN(Certificado.CVC.ToString(), numero, digito, numeroDENATRAN);
        }
    }

    /// <summary>Linha da busca de CVCs.</summary>
    public class CVCCabecalho : CabecalhoDETRAN
    {
    }
}
