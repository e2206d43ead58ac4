/*
 * Wraps a single free-text description of one vehicle feature.
 */
using System;

namespace GeradorDAERRSDominio
{
    public class VeiculoCaracteristicas
    {
        public String Descricao { get; set; }
    }
}
