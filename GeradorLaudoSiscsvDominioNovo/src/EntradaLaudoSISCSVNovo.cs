/*
 * Gathers one input's data into a single object graph: header and footer documents, owner, two
 * vehicle inspections, photos, the technical responsible and lists of measurements, specific data,
 * scopes, rejection reasons and inspected item groups. The constructor gives every property except
 * the two observation strings an empty instance, so callers can fill nested fields and add to
 * lists without null checks.
 */
using System.Collections.Generic;

namespace GeradorLaudoSiscsvDominioNovo
{
    public class EntradaLaudoSISCSVNovo
    {
        /// <summary>
        /// Cabecalho and Rodape get separate Documento instances, as do VeiculoOriginal and
        /// Veiculo, so writing to one never changes its pair.
        /// </summary>
        public EntradaLaudoSISCSVNovo()
        {
            Cabecalho = new Documento();
            Proprietario = new Proprietario();
            VeiculoOriginal = new InspecaoVeiculo();
            Veiculo = new InspecaoVeiculo();
            Fotos = new FotosVeiculo();
            MedicoesCSV = new List<MedicaoCSVSerpro>();
            DadosEspecificos = new List<DadosEspecificosCSV>();
            ResponsavelTecnicoCSV = new Usuario();
            Escopos = new List<EscopoCSV>();
            MotivosReprovacao = new List<MotivoReprovacaoCSV>();
            Rodape = new Documento();
            ItensVistoriados = new List<GrupoTeste>();
        }

        public Documento Cabecalho { get; set; }

        public Proprietario Proprietario { get; set; }

        public InspecaoVeiculo VeiculoOriginal { get; set; }

        public InspecaoVeiculo Veiculo { get; set; }

        public FotosVeiculo Fotos { get; set; }

        public List<MedicaoCSVSerpro> MedicoesCSV { get; set; }

        public List<DadosEspecificosCSV> DadosEspecificos { get; set; }

        public Usuario ResponsavelTecnicoCSV { get; set; }

        /// <summary>
        /// Left null by the constructor, as is ObservacoesSistemicas.
        /// </summary>
        public string Observacoes { get; set; }

        public string ObservacoesSistemicas { get; set; }

        public List<EscopoCSV> Escopos { get; set; }

        public List<MotivoReprovacaoCSV> MotivosReprovacao { get; set; }

        public Documento Rodape { get; set; }

        public List<GrupoTeste> ItensVistoriados { get; set; }
    }
}
