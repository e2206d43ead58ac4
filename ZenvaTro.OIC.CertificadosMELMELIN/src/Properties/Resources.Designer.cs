namespace ZenvaTro.OIC.CertificadosMELMELIN.Properties {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipado para localizar cadeias de caracteres, etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenvaTro.OIC.CertificadosMELMELIN.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap _1322480617_time_clock {
            get {
                object obj = ResourceManager.GetObject("_1322480617_time_clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Autentiacr {
            get {
                object obj = ResourceManager.GetObject("Autentiacr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap botao_anexar {
            get {
                object obj = ResourceManager.GetObject("botao_anexar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap botao_atualizar1 {
            get {
                object obj = ResourceManager.GetObject("botao_atualizar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap botao_cancelar {
            get {
                object obj = ResourceManager.GetObject("botao_cancelar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap botao_copiar {
            get {
                object obj = ResourceManager.GetObject("botao_copiar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap botao_duplicar {
            get {
                object obj = ResourceManager.GetObject("botao_duplicar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnAnexar {
            get {
                object obj = ResourceManager.GetObject("btnAnexar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnAnexarIcon {
            get {
                object obj = ResourceManager.GetObject("btnAnexarIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnExcluir {
            get {
                object obj = ResourceManager.GetObject("btnExcluir", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnExcluirIcon {
            get {
                object obj = ResourceManager.GetObject("btnExcluirIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnSemMotor {
            get {
                object obj = ResourceManager.GetObject("btnSemMotor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap btnZoomIcon {
            get {
                object obj = ResourceManager.GetObject("btnZoomIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap busca {
            get {
                object obj = ResourceManager.GetObject("busca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap CopiarCI {
            get {
                object obj = ResourceManager.GetObject("CopiarCI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap CopiarRI {
            get {
                object obj = ResourceManager.GetObject("CopiarRI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Corrigir_Chassi {
            get {
                object obj = ResourceManager.GetObject("Corrigir_Chassi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Corrigir_Movimento {
            get {
                object obj = ResourceManager.GetObject("Corrigir_Movimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap Corrigir_Placa {
            get {
                object obj = ResourceManager.GetObject("Corrigir_Placa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um objeto semelhante a Byte.
        /// </summary>
        internal static byte[] devcon {
            get {
                object obj = ResourceManager.GetObject("devcon", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um objeto semelhante a Byte.
        /// </summary>
        internal static byte[] devconx64 {
            get {
                object obj = ResourceManager.GetObject("devconx64", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna uma cadeia de caracteres localizada.
        /// </summary>
        internal static string drivers {
            get {
                return ResourceManager.GetString("drivers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap filter_bg {
            get {
                object obj = ResourceManager.GetObject("filter_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ico_alerta {
            get {
                object obj = ResourceManager.GetObject("ico_alerta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap icone_alerta {
            get {
                object obj = ResourceManager.GetObject("icone_alerta", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap icone_biometria {
            get {
                object obj = ResourceManager.GetObject("icone_biometria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap icone_confirmar {
            get {
                object obj = ResourceManager.GetObject("icone_confirmar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap icone_info {
            get {
                object obj = ResourceManager.GetObject("icone_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap mini_circle {
            get {
                object obj = ResourceManager.GetObject("mini_circle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap nao_ok {
            get {
                object obj = ResourceManager.GetObject("nao_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um objeto semelhante a Byte.
        /// </summary>
        internal static byte[] SignJava {
            get {
                object obj = ResourceManager.GetObject("SignJava", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Localiza e retorna um recurso de imagem (Icon).
        /// </summary>
        internal static System.Drawing.Icon ZenvaTro_Icon64Documentos {
            get {
                object obj = ResourceManager.GetObject("ZenvaTro_Icon64Documentos", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
