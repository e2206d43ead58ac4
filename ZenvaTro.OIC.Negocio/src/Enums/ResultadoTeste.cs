namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Resultado de um teste do RTQ (o valor é o gravado no portal).</summary>
    public enum ResultadoTeste
    {
        Conforme = 1,
        Nao_Conforme = 2,
        NaoSeAplica = 3,
        /// <summary>O não conforme com o nome que o laudo de inspeção técnica usa.</summary>
        Reprovado = Nao_Conforme,
        /// <summary>O não conforme com o nome que o cadastro do CSV usa.</summary>
        NaoConforme = Nao_Conforme,
        /// <summary>O não conforme com o nome que o cadastro do CSV de ciclomotor usa.</summary>
        ReprovadoParcial = Nao_Conforme,
        /// <summary>O não conforme com o nome que o cadastro do CSV do fluxo antigo usa.</summary>
        Inconforme = Nao_Conforme
    }
}
