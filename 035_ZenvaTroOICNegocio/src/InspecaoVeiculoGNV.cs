using System;
using System.ComponentModel;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Dados do sistema de GNV do veículo: kit, instalador, cilindros e componentes.</summary>
    public class InspecaoVeiculoGNV
    {
        public string NumeroSelo { get; set; }
        public string NumeroCAGN { get; set; }
        public string EmpresaDetentoraCAGN { get; set; }
        public string KitCAGN { get; set; }
        public string MarcaRedutor { get; set; }
        public string NumeroSerieRedutor { get; set; }
        public string OutrosComponentes { get; set; }
        public string Instalador { get; set; }
        public string AtestadoQualidade { get; set; }
        public DateTime? DataProximaInspecao { get; set; }
        public BindingList<CilindroGNV> Cilindros { get; set; } = new BindingList<CilindroGNV>();
        public BindingList<ComponenteGNV> Componentes { get; set; } = new BindingList<ComponenteGNV>();

        /// <summary>Cilindro cuja próxima requalificação já passou na data dada, ou null.</summary>
        public CilindroGNV CilindroRequalificacaoVencida(DateTime data)
        {
            foreach (CilindroGNV cilindro in Cilindros)
                if (cilindro.ProximaRequalificacao.HasValue && cilindro.ProximaRequalificacao.Value.Date < data.Date)
                    return cilindro;
            return null;
        }
    }

    public class CilindroGNV
    {
        public string Marca { get; set; }
        public string NumeroSerie { get; set; }
        public string Certificado { get; set; }
        public DateTime? Fabricacao { get; set; }
        public DateTime? UltimaRequalificacao { get; set; }
        public DateTime? ProximaRequalificacao { get; set; }
        public decimal Capacidade { get; set; }
    }

    public class ComponenteGNV
    {
        public string NumeroComponente { get; set; }
        public string Componente { get; set; }
        public string MarcaModelo { get; set; }
        public string NumeroSerie { get; set; }
        public string CertificadoSBAC { get; set; }
    }
}
