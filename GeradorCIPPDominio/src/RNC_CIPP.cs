/*
 * Holds the RNC section: a heading, area texts, a flag, a nonconformity list, and a date whose
 * setter shortens a trailing four-digit year to two digits, using the same helper logic as
 * InspecaoCIPP.
 */
using System.Collections.Generic;

namespace GeradorCIPPDominio
{
    public class RNC_CIPP
    {
        private string _rncData;
        public string RNCCabecalho { get; set; }
        public string RNCSiglaDocumento { get; set; }
        public string RNCCalotas { get; set; }
        public string RNCCostados { get; set; }
        public string RNCQuebraOndas { get; set; }
        public string RNCAnteparas { get; set; }
        public string RNCObservacao { get; set; }
        public string RNCNaoAplicavel { get; set; }
        public bool RNCPortaria1282022 { get; set; }
        public string RNCData
        {
            get
            {
                return _rncData;
            }
            set
            {
                // A null value throws inside the helper, and a value under four characters throws
                // ArgumentOutOfRangeException.
                _rncData = AjustarAnoCampoData(value);
            }
        }
        public List<NaoConformidadeCIPP> NaoConformidades { get; set; }

        /// <summary>
        /// A separate copy of the year-shortening helper: 05/2024 becomes 05/24, and NA is kept as
        /// is.
        /// </summary>
        private string AjustarAnoCampoData(string data)
        {
            if (data != "NA")
            {
                var mesAno = data.Substring(0, data.Length - 4);
                var ano = data.Substring(data.Length - 2, 2);

                return mesAno + ano;
            }
            else
                return data;
        }
    }
}
