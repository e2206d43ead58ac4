/*
 * Collects the identifying, personnel, equipment and tank data of one inspection, mostly as plain
 * strings. Five date properties route their setters through AjustarAnoCampoData: expiry,
 * construction, tank expiry, inspection and next inspection. The stored value keeps everything but
 * the last four characters, followed by the last two, so a four-digit year becomes two digits.
 * Each value is transformed once on assignment, and the getters return it unchanged. The
 * reinspection list and the three bool flags are stored exactly as given.
 */
using System.Collections.Generic;

namespace GeradorCIPPDominio
{
    public class InspecaoCIPP
    {
        public string NumeroCIPP { get; set; }
        public string NumeroRNC { get; set; }
        public string NumeroRelatorio { get; set; }
        public string CIPPAnterior { get; set; }
        public string OIAPPAnterior { get; set; }
        public string LocalInspecao { get; set; }
        public string UFLocalInspecao { get; set; }
        public string ResponsavelTecnico { get; set; }
        public string CREAResponsavelTecnico { get; set; }
        public string Inspetor { get; set; }
        public string CREAInspetor { get; set; }
        public string Supervisor { get; set; }
        public string CREASupervisor { get; set; }
        public string DocumentoInspecao { get; set; }
        public string ObservacaoCIPP { get; set; }
        public string ObservacaoRelatorio { get; set; }
        public string RTQEquipamento { get; set; }
        public string Proprietario { get; set; }
        public string Cliente { get; set; }
        public string Chassi { get; set; }
        public string Placa { get; set; }
        public string Renavam { get; set; }
        public string FabricanteEquipamento { get; set; }
        public string NumeroEquipamento { get; set; }
        public string NumeroSerie { get; set; }
        public string AplicadorRevestimento { get; set; }
        public string GruposProdutosPerigosos { get; set; }
        public string Lacre { get; set; }

        /// <summary>
        /// Backing fields hold the already-shortened dates; they default to null, so the getters
        /// return null until a setter has run.
        /// </summary>
        private string _dataVencimento;
        private string _dataConstrucaoEquipamento;

        public string DataVencimento
        {
            get
            {
                return _dataVencimento;
            }
            set
            {
                // A null value throws here, because the helper reads Length on anything other than
                // the literal NA.
                _dataVencimento = AjustarAnoCampoData(value);
            }
        }
        public string DataConstrucaoEquipamento
        {
            get
            {
                return _dataConstrucaoEquipamento;
            }
            set
            {
                _dataConstrucaoEquipamento = AjustarAnoCampoData(value);
            }
        }

        public string TipoEquipamento { get; set; }

        private string _tanqueDataVencimento;
        public string TanqueDataVencimento
        {
            get
            {
                return _tanqueDataVencimento;
            }
            set
            {
                // The setter shortens again on every call: reading 03/25 and assigning it back
                // stores 025, so copy getter values elsewhere rather than re-setting them.
                _tanqueDataVencimento = AjustarAnoCampoData(value);
            }
        }
        
        public string NumeroCompartimentos { get; set; }
        public string TanqueNumeroCTPP { get; set; }
        public string TanqueOCP { get; set; }
        public string TanqueNumeroEquipamento { get; set; }
        public string TanqueFamilia { get; set; }
        public bool CIPP2020 { get; set; }
        public bool MostrarAssinaturaRTVersoCIPP { get; set; }
        public bool MostrarAssinaturaInspetorVersoCIPP { get; set; }

        private string _dataInspecao;
        public string DataInspecao
        {
            get
            {
                return _dataInspecao;
            }
            set
            {
                _dataInspecao = AjustarAnoCampoData(value);
            }
        }

        private string _dataProximaInspecao;
        public string DataProximaInspecao
        {
            get
            {
                return _dataProximaInspecao;
            }
            set
            {
                _dataProximaInspecao = AjustarAnoCampoData(value);
            }
        }
        public string TanqueGruposProdutosPerigosos { get; set; }
        /// <summary>
        /// Assigned as given; each entry shortens its own two dates independently through its own
        /// setters.
        /// </summary>
        public List<ReinspecaoCIPP> Reisnpecoes { get; set; }

        /// <summary>
        /// Assumes a trailing four-digit year: it drops the last four characters, then appends the
        /// last two. Example: 12/2030 (7 chars) gives 12/ plus 30, i.e. 12/30.
        /// </summary>
        private string AjustarAnoCampoData(string data)
        {
            // Only the exact, case-sensitive string NA passes through untouched; na or any other
            // text goes on to the Substring calls.
            if (data != "NA")
            {
                // Length minus 4 must not be negative, so any input under four characters throws
                // ArgumentOutOfRangeException; exactly four characters, e.g. 2030, gives an empty
                // prefix.
                var mesAno = data.Substring(0, data.Length - 4);
                // Takes the final two characters; with 2030 the result is just 30.
                var ano = data.Substring(data.Length - 2, 2);

                return mesAno + ano;
            }
            else
                return data;
        }
    }
}
