namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>
    /// Situação de uma inspeção feita na linha de inspeção. As que aguardam certificado aparecem na
    /// lista de pendentes da janela principal (InspecaoMovelCSV.ListarPendentes).
    /// </summary>
    public enum SituacaoInspecaoMovel
    {
        /// <summary>Inspecionada na linha, com as fotos da linha; aguarda certificado.</summary>
        Vistoriada = 1,
        /// <summary>Fotos anexadas à mão e confirmadas; aguarda certificado.</summary>
        Confirmado = 2,
        /// <summary>Voltou à linha depois de manutenção; aguarda certificado.</summary>
        Manutencao = 3,
        /// <summary>Emissão liberada com motivo declarado; aguarda certificado.</summary>
        EmitidoComMotivo = 4,
        /// <summary>CSV SERPRO ainda sem aprovação; aguarda certificado.</summary>
        CSVSerproSemAprovacao = 5,
        /// <summary>Cópia liberada de novo depois do cancelamento do certificado; aguarda certificado.</summary>
        Autorizada = 6,
        /// <summary>Cópia aprovada entregue direto a outra tela de cadastro.</summary>
        Homologada = 7,
        /// <summary>Certificado emitido.</summary>
        Concluida = 8,
        /// <summary>Cancelada: não gera mais certificado pela lista.</summary>
        Cancelado = 9
    }
}
