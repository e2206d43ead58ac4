namespace ZenvaTro.OIC.Negocio.Properties
{
    /// <summary>Configurações do programa lidas pela camada de negócio (códigos das tabelas do banco local e do portal).</summary>
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Marca/modelo dada a todo ciclomotor.</summary>
        [System.Configuration.ApplicationScopedSetting, System.Configuration.DefaultSettingValue("1")]
        public int CodMarcaModeloCiclomotor => (int)this["CodMarcaModeloCiclomotor"];

        /// <summary>Espécie passageiro.</summary>
        [System.Configuration.ApplicationScopedSetting, System.Configuration.DefaultSettingValue("1")]
        public int CodEspeciePassageiro => (int)this["CodEspeciePassageiro"];

        /// <summary>Carroçaria "não aplicável".</summary>
        [System.Configuration.ApplicationScopedSetting, System.Configuration.DefaultSettingValue("1")]
        public int CodCarrocariaNA => (int)this["CodCarrocariaNA"];

        /// <summary>Tipo de veículo ciclomotor.</summary>
        [System.Configuration.ApplicationScopedSetting, System.Configuration.DefaultSettingValue("6")]
        public int CodTipoVeiculoCiclomotor => (int)this["CodTipoVeiculoCiclomotor"];

        /// <summary>Escopo CSV do portal para ciclomotor.</summary>
        [System.Configuration.ApplicationScopedSetting, System.Configuration.DefaultSettingValue("1050")]
        public int CodEscopoCiclomotor => (int)this["CodEscopoCiclomotor"];
    }
}
