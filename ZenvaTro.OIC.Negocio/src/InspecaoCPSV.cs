using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UGC.Comum.Negocio.Dominio;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Servicos.UGC;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Certificado periódico de segurança veicular (CPSV) de um veículo inspecionado na linha.</summary>
    public class InspecaoCPSV : InspecaoDETRAN
    {
        public InspecaoCPSV()
        {
        }

        /// <summary>O CPSV da inspeção da linha (o salvo localmente dela ou um novo).</summary>
        public InspecaoCPSV(InspecaoMovelCSV inspecaoMovel) : base(inspecaoMovel)
        {
        }

        protected override string NomeCertificado { get { return Certificado.CPSV.ToString(); } }

        [XmlIgnore]
        public int NumeroCPSV { get { return Numero; } }

        /// <summary>CPSVs do organismo vistoriados de inicio a fim, com o chassi e a placa dados (null deixa o filtro de fora).</summary>
        public static List<CPSVCabecalho> Buscar(NumeroChassi chassi, NumeroPlaca placa, DateTime inicio, DateTime fim)
        {
            return Buscar<CPSVCabecalho>(Certificado.CPSV, chassi, placa, inicio, fim);
        }

        /// <summary>O PDF do CPSV com esse número e dígito.</summary>
        public static byte[] ObterCertificado(int numero, int digito)
        {
            return WSEnvioUGC.ObterPdfCertificadoDETRAN(Certificado.CPSV.ToString(), numero, digito);
        }

        /// <summary>Cancela o CPSV no DETRAN, com o número DENATRAN do responsável técnico.</summary>
        public static void Desativar(int numero, int digito, long numeroDENATRAN)
        {
            WSEnvioUGC.DesativarCertificadoDETRAN(Certificado.CPSV.ToString(), numero, digito, numeroDENATRAN);
        }
    }

    /// <summary>Linha da busca de CPSVs.</summary>
    public class CPSVCabecalho : CabecalhoDETRAN
    {
    }
}
