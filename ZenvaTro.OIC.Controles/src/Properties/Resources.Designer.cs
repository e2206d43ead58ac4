namespace ZenvaTro.OIC.Controles.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ZenvaTro.OIC.Controles.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap FundoBotaoLogin
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FundoBotaoLogin"); }
        }

        internal static global::System.Drawing.Icon Icone
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("Icone"); }
        }
    }
}
