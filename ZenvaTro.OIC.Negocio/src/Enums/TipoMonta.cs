namespace ZenvaTro.OIC.Negocio.Enums
{
    /// <summary>Monta (gravidade) do dano de um veículo sinistrado.</summary>
    public enum TipoMonta
    {
        /// <summary>Monta ainda não informada.</summary>
        ACrescentar = 0,
        Pequena = 1,
        Media = 2,
        Grande = 3,
        Vazio = ACrescentar
    }
}
