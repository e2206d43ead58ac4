/*
 * Describes one scope by code and name with its prior authorizations, and exposes a combined
 * code-and-name label.
 */
using System.Collections.Generic;

namespace GeradorLaudoSiscsvDominioNovo
{
    public class EscopoCSV
    {
        private string _nomeComCodigo;

        public string Codigo { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Not initialized, so it stays null until a caller assigns a list.
        /// </summary>
        public List<AutorizacaoPreviaCSV> AutorizacoesPrevias { get; set; }

        public string NomeComCodigo
        {
            get
            {
                // Rebuilt on each read from the current Codigo and Nome; e.g. "01" and "ABC" give
                // "01 - ABC", and a null part becomes empty text.
                _nomeComCodigo = this.Codigo + " - " + this.Nome;
                return _nomeComCodigo;
            }
            set
            {
                _nomeComCodigo = value;
            }
        }
    }
}
