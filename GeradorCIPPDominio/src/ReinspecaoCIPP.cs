/*
 * Records two reinspection slots, suffixed 1 and 2, each with an approval flag, approved and
 * failed texts, place, date and client. It also holds a title string Tiulo and a PrimeiraInspecao1
 * flag that slot 2 lacks. Both dates pass through AjustarAnoCampoData on assignment, which drops
 * the first two digits of the year.
 */
namespace GeradorCIPPDominio
{
    public class ReinspecaoCIPP
    {
        public string Tiulo { get; set; }
        public bool InspecaoAprovado1 { get; set; }
        public string TextoAprovado1 { get; set; }
        public string TextoReprovado1 { get; set; }
        public string LocalInspecao1 { get; set; }
        
        private string _dataInspecao1;
        public string DataInspecao1 
        {
            get 
            {
                return _dataInspecao1;
            }
            set
            {
                _dataInspecao1 = AjustarAnoCampoData(value);
            }
        }
        public string Cliente1 { get; set; }
        public bool PrimeiraInspecao1 { get; set; }

        public bool InspecaoAprovado2 { get; set; }
        public string TextoAprovado2 { get; set; }
        public string TextoReprovado2 { get; set; }
        public string LocalInspecao2 { get; set; }
        private string _dataInspecao2;
        public string DataInspecao2
        {
            get
            {
                return _dataInspecao2;
            }
            set
            {
                _dataInspecao2 = AjustarAnoCampoData(value);
            }
        }
        public string Cliente2 { get; set; }

        private string AjustarAnoCampoData(string data)
        {
            // The early return keeps NA; any other value, including null, goes on and needs at
            // least four characters to avoid an exception.
            if (data == "NA")
                return data;

            // Example: 07/2026 gives 07/ and then 26, so 07/26 is stored.
            var mesAno = data.Substring(0, data.Length - 4);
            var ano = data.Substring(data.Length - 2, 2);

            return mesAno + ano;
        }
    }
}
