using System.Collections.Generic;

namespace ZenvaTro.OIC.Negocio.Enums
{
    public static partial class Enums
    {
        /// <summary>Os tipos de relatório de inspeção; com ciclomotor, também os do CSV de ciclomotor.</summary>
        public static Dictionary<TipoCI, string> TiposCI(bool ciclomotor)
        {
            var tipos = TiposCI();
            if (ciclomotor)
            {
                tipos.Add(TipoCI.CicloDeLuz, "Ciclo de Luz");
                tipos.Add(TipoCI.Ciclomotor, "Ciclomotor");
            }
            return tipos;
        }
    }
}
