using System;
using System.ComponentModel;
using System.Linq;
using ZenvaTro.OIC.Servicos.UGC;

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
        public BindingList<InspecaoVeiculoCilindroGNV> Cilindros { get; set; } = new BindingList<InspecaoVeiculoCilindroGNV>();
        public BindingList<InspecaoVeiculoComponenteGNV> Componentes { get; set; } = new BindingList<InspecaoVeiculoComponenteGNV>();

        /// <summary>Cilindro cuja próxima requalificação já passou na data dada, ou null.</summary>
        public InspecaoVeiculoCilindroGNV CilindroRequalificacaoVencida(DateTime data)
        {
            foreach (InspecaoVeiculoCilindroGNV cilindro in Cilindros)
                if (cilindro.ProximaRequalificacao != DateTime.MinValue && cilindro.ProximaRequalificacao.Date < data.Date)
                    return cilindro;
            return null;
        }

        /// <summary>Ano do kit (CAGN), trazido do registro do kit.</summary>
        public string AnoCAGN { get; set; }

        /// <summary>Aplica as regras de requalificação e validade dos cilindros na validação.</summary>
        public bool ValidarProximaRequalificacaoCilindros { get; set; }

        /// <summary>Números de série dos cilindros, na ordem da lista, separados por "; ".</summary>
        public string NumeroSerieCilindros
        {
            get { return string.Join("; ", Cilindros.Select(c => c.NumeroSerie ?? string.Empty)); }
        }

        /// <summary>Certificados dos componentes informados, separados por "; ".</summary>
        public string CertificadosComponentes
        {
            get { return string.Join("; ", Componentes.Where(c => !string.IsNullOrEmpty(c.CertificadoSBAC)).Select(c => c.CertificadoSBAC)); }
        }

        /// <summary>Acrescenta uma cópia do cilindro, sem o número de série, que é de cada cilindro.</summary>
        public void DuplicarCilindro(InspecaoVeiculoCilindroGNV cilindro)
        {
            Cilindros.Add(new InspecaoVeiculoCilindroGNV
            {
                Marca = cilindro.Marca,
                Certificado = cilindro.Certificado,
                Fabricacao = cilindro.Fabricacao,
                UltimaRequalificacao = cilindro.UltimaRequalificacao,
                ProximaRequalificacao = cilindro.ProximaRequalificacao,
                CapacidadeVolumetrica = cilindro.CapacidadeVolumetrica
            });
        }

        /// <summary>Dados do kit registrado com esse número (CAGN); nada muda se não houver.</summary>
        public void CopiarKitGNV(int numero)
        {
            var kit = WSEnvioUGC.ObterKitGNV(numero);
            if (kit == null)
                return;
            NumeroCAGN = numero.ToString();
            AnoCAGN = kit.Ano;
            EmpresaDetentoraCAGN = kit.EmpresaDetentora;
            KitCAGN = kit.Descricao;
            MarcaRedutor = kit.MarcaRedutor;
        }

        /// <summary>Nome e atestado do instalador registrado com esse número; nada muda se não houver.</summary>
        public void CopiarInstalador(int numero)
        {
            var instalador = WSEnvioUGC.ObterInstaladorGNV(numero);
            if (instalador == null)
                return;
            Instalador = instalador.Nome;
            AtestadoQualidade = instalador.AtestadoQualidade;
        }

        /// <summary>Acrescenta os componentes de um sistema de GNV que ainda não estão na lista.</summary>
        public void AdicionarComponentesPadrao()
        {
            foreach (var nome in new[] { "Redutor de pressão", "Válvula do cilindro", "Válvula de abastecimento", "Tubulação de alta pressão", "Manômetro", "Chave comutadora" })
                if (!Componentes.Any(c => c.Componente == nome))
                    Componentes.Add(new InspecaoVeiculoComponenteGNV { NumeroComponente = (Componentes.Count + 1).ToString(), Componente = nome });
        }

        /// <summary>
        /// Frase da observação com o ano em que os cilindros devem ser requalificados (a próxima
        /// requalificação a partir da inspeção); vazia sem essa data ou quando a observação já a traz.
        /// </summary>
        public string ObservacaoRequalificacaoCilindros(DateTime dataInspecao, string observacao)
        {
            var datas = Cilindros.Select(c => c.ProximaRequalificacao).Where(d => d >= dataInspecao.Date).ToList();
            if (datas.Count == 0)
                return string.Empty;
            string frase = "Os cilindros de GNV devem ser requalificados em " + datas.Min().Year + ".";
            if (observacao != null && observacao.Contains(frase))
                return string.Empty;
            return string.IsNullOrEmpty(observacao) ? frase : " " + frase;
        }
    }

    public class InspecaoVeiculoCilindroGNV
    {
        public string Marca { get; set; }
        public string NumeroSerie { get; set; }
        public string Certificado { get; set; }
        public DateTime Fabricacao { get; set; }
        public DateTime? UltimaRequalificacao { get; set; }
        public DateTime ProximaRequalificacao { get; set; }
        public decimal CapacidadeVolumetrica { get; set; }

        /// <summary>A próxima requalificação cai até 60 meses depois da última (ou da fabricação, se nunca requalificado).</summary>
        public bool ProximaRequalificacaoValida
        {
            get { return ProximaRequalificacao <= (UltimaRequalificacao ?? Fabricacao).AddMonths(60); }
        }

        /// <summary>O cilindro não passa de 20 anos da fabricação.</summary>
        public bool CilindroValido
        {
            get { return ProximaRequalificacao <= Fabricacao.AddYears(20); }
        }
    }

    public class InspecaoVeiculoComponenteGNV
    {
        public string NumeroComponente { get; set; }
        public string Componente { get; set; }
        public string MarcaModelo { get; set; }
        public string NumeroSerie { get; set; }
        public string CertificadoSBAC { get; set; }
    }
}
