using System;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Inspeção ou reinspeção (retorno) de um equipamento numa linha de inspeção.</summary>
    public class InspecaoRetorno
    {
        public int Numero { get; set; }
        public DateTime DataHora { get; set; }
        public bool Aprovado { get; set; }
        public LinhaInspecao LinhaInspecao { get; set; }
    }
}
