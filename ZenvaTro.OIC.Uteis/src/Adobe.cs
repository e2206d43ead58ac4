using System;
using System.Diagnostics;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>Documentos PDF e endereços abertos pelo visualizador do sistema.</summary>
    public static class Adobe
    {
        /// <summary>Grava o PDF no caminho dado.</summary>
        public static void Exportar(string caminho, byte[] pdf)
        {
            System.IO.File.WriteAllBytes(caminho, pdf);
        }

        /// <summary>
        /// Abre o arquivo ou o endereço (ex.: o link de um boleto) com o programa do sistema: no
        /// Windows pelo shell; nos outros sistemas pelo xdg-open.
        /// </summary>
        public static void Abrir(string caminho)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(caminho);
            else
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + caminho + "\"") { UseShellExecute = false });
        }
    }
}
