using System;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Edição de um certificado já emitido (acréscimo ou correção), como o suplemento do certificado a lista.
    /// </summary>
    public class InspecaoEdicao
    {
        public bool Acrescimo { get; set; }
        public bool Correcao { get; set; }
        public DateTime DataHora { get; set; }
        public string Detalhamento { get; set; }
        public string Observacao { get; set; }
    }
}
