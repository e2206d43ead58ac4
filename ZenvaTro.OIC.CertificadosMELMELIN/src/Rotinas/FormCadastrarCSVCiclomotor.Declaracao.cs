namespace ZenvaTro.OIC.CertificadosMELMELIN.Rotinas
{
    /// <summary>
    /// Tela de Cadastro de Inspeção para Ciclomotor
    /// </summary>
    public partial class FormCadastrarCSVCiclomotor : Controles.Formularios.FormConfiguracao
    {
    }
}
