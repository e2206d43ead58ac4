using System;
using System.IO;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>
    /// Log local do programa: um arquivo por dia na pasta Log ao lado do executável.
    /// </summary>
    public static class LogClass
    {
        private static readonly object _trava = new object();

        public static void Escreve(string mensagem)
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            lock (_trava)
            {
                Directory.CreateDirectory(pasta);
                File.AppendAllText(Path.Combine(pasta, "log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                    DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + mensagem + Environment.NewLine);
            }
        }
    }
}
