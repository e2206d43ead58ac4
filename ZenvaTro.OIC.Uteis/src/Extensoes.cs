namespace ZenvaTro.OIC.Uteis
{
    public static class Extensoes
    {
        /// <summary>O texto com cada quebra de linha (\n ou \r\n) na forma que as caixas de texto mostram (\r\n).</summary>
        public static string ReplaceNewLine(this string texto)
        {
            return texto?.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
