/*
 * Gathers readings as strings in blocks that repeat one layout: either Esq and Dir wheel values
 * for four axle slots or one value per axle, followed by a unit and, for some blocks, a limit.
 * Totals such as ForcaTotalFrenagem, PesoBruto and EficienciaTotalFrenagem sit beside the
 * per-wheel and per-axle values as independent fields, and the class never computes one from
 * another. Every property is a bare pass-through to its private field, so callers own all
 * formatting, conversion and consistency.
 */
namespace GeradorLinhaInspecaoDominio
{
    public class EntradaFreioServico
    {
        /// <summary>
        /// Per-wheel forces use Esq and Dir for Eixo1 to Eixo4, giving eight slots that share the
        /// unit in _forcaMaximaFrenagemUnidade.
        /// </summary>
        private string _forcaMaximaFrenagemEixoEsq1;
        private string _forcaMaximaFrenagemEixoDir1;
        private string _forcaMaximaFrenagemEixoEsq2;
        private string _forcaMaximaFrenagemEixoDir2;
        private string _forcaMaximaFrenagemEixoEsq3;
        private string _forcaMaximaFrenagemEixoDir3;
        private string _forcaMaximaFrenagemEixoEsq4;
        private string _forcaMaximaFrenagemEixoDir4;
        private string _forcaMaximaFrenagemUnidade;
        /// <summary>
        /// PesoRoda uses the same Esq/Dir layout by Eixo1 to Eixo4 as the forces, so slot 3 here
        /// lines up with slot 3 there, and no field exists for a fifth axle.
        /// </summary>
        private string _pesoRodaEixoEsq1;
        private string _pesoRodaEixoDir1;
        private string _pesoRodaEixoEsq2;
        private string _pesoRodaEixoDir2;
        private string _pesoRodaEixoEsq3;
        private string _pesoRodaEixoDir3;
        private string _pesoRodaEixoEsq4;
        private string _pesoRodaEixoDir4;
        /// <summary>
        /// This unit belongs only to the eight PesoRoda fields; PesoEixo and PesoBruto each have
        /// their own unit field, so the three weight groups can be written in different units.
        /// </summary>
        private string _pesoRodaEixoUnidade;
        /// <summary>
        /// EficienciaRoda is kept as text and is not derived from the force and PesoRoda of the
        /// same wheel, so a caller who edits either must refresh it if they are meant to match.
        /// </summary>
        private string _eficienciaRodaEixoEsq1;
        private string _eficienciaRodaEixoDir1;
        private string _eficienciaRodaEixoEsq2;
        private string _eficienciaRodaEixoDir2;
        private string _eficienciaRodaEixoEsq3;
        private string _eficienciaRodaEixoDir3;
        private string _eficienciaRodaEixoEsq4;
        private string _eficienciaRodaEixoDir4;
        private string _eficienciaRodaUnidade;
        /// <summary>
        /// Desequilibrio is per axle, not per wheel, so four fields and one limit cover all axles.
        /// No member of this class compares any value with the limit.
        /// </summary>
        private string _desequilibrioFreioServicoEixo1;
        private string _desequilibrioFreioServicoEixo2;
        private string _desequilibrioFreioServicoEixo3;
        private string _desequilibrioFreioServicoEixo4;
        private string _desequilibrioFreioServicoEixoLimite;
        private string _desequilibrioFreioServicoEixoUnidade;
        /// <summary>
        /// PesoEixo holds one weight per axle, separate from that axle's two PesoRoda values; for
        /// example, PesoEixo1 "1000" with wheel values "480" and "500" is stored as given, with no
        /// sum check.
        /// </summary>
        private string _pesoEixo1;
        private string _pesoEixo2;
        private string _pesoEixo3;
        private string _pesoEixo4;
        private string _pesoEixoUnidade;
        /// <summary>
        /// EficienciaFrenagemEixo has one value per axle and a unit, but no limit field, unlike the
        /// Desequilibrio block above and the total efficiency below.
        /// </summary>
        private string _eficienciaFrenagemEixo1;
        private string _eficienciaFrenagemEixo2;
        private string _eficienciaFrenagemEixo3;
        private string _eficienciaFrenagemEixo4;
        private string _eficienciaFrenagemEixoUnidade;
        /// <summary>
        /// ForcaTotalFrenagem, PesoBruto and EficienciaTotalFrenagem are plain fields, so they can
        /// disagree with the per-axle values if only one side is updated.
        /// </summary>
        private string _forcaTotalFrenagem;
        private string _forcaTotalFrenagemUnidade;
        private string _pesoBruto;
        private string _pesoBrutoUnidade;
        /// <summary>
        /// Among these groups, only this total efficiency and the Desequilibrio block have a Limite
        /// field.
        /// </summary>
        private string _eficienciaTotalFrenagem;
        private string _eficienciaTotalFrenagemLimite;
        private string _eficienciaTotalFrenagemUnidade;

        /// <summary>
        /// Each property below is a direct get/set over its matching field: null, empty or
        /// non-numeric text is accepted and returned unchanged, and an unset property reads as
        /// null.
        /// </summary>
        public string ForcaMaximaFrenagemEixoEsq1 { get => _forcaMaximaFrenagemEixoEsq1; set => _forcaMaximaFrenagemEixoEsq1 = value; }
        public string ForcaMaximaFrenagemEixoDir1 { get => _forcaMaximaFrenagemEixoDir1; set => _forcaMaximaFrenagemEixoDir1 = value; }
        public string ForcaMaximaFrenagemEixoEsq2 { get => _forcaMaximaFrenagemEixoEsq2; set => _forcaMaximaFrenagemEixoEsq2 = value; }
        public string ForcaMaximaFrenagemEixoDir2 { get => _forcaMaximaFrenagemEixoDir2; set => _forcaMaximaFrenagemEixoDir2 = value; }
        public string ForcaMaximaFrenagemEixoEsq3 { get => _forcaMaximaFrenagemEixoEsq3; set => _forcaMaximaFrenagemEixoEsq3 = value; }
        public string ForcaMaximaFrenagemEixoDir3 { get => _forcaMaximaFrenagemEixoDir3; set => _forcaMaximaFrenagemEixoDir3 = value; }
        public string ForcaMaximaFrenagemEixoEsq4 { get => _forcaMaximaFrenagemEixoEsq4; set => _forcaMaximaFrenagemEixoEsq4 = value; }
        public string ForcaMaximaFrenagemEixoDir4 { get => _forcaMaximaFrenagemEixoDir4; set => _forcaMaximaFrenagemEixoDir4 = value; }
        public string ForcaMaximaFrenagemUnidade { get => _forcaMaximaFrenagemUnidade; set => _forcaMaximaFrenagemUnidade = value; }
        public string PesoRodaEixoEsq1 { get => _pesoRodaEixoEsq1; set => _pesoRodaEixoEsq1 = value; }
        public string PesoRodaEixoDir1 { get => _pesoRodaEixoDir1; set => _pesoRodaEixoDir1 = value; }
        public string PesoRodaEixoEsq2 { get => _pesoRodaEixoEsq2; set => _pesoRodaEixoEsq2 = value; }
        public string PesoRodaEixoDir2 { get => _pesoRodaEixoDir2; set => _pesoRodaEixoDir2 = value; }
        public string PesoRodaEixoEsq3 { get => _pesoRodaEixoEsq3; set => _pesoRodaEixoEsq3 = value; }
        public string PesoRodaEixoDir3 { get => _pesoRodaEixoDir3; set => _pesoRodaEixoDir3 = value; }
        public string PesoRodaEixoEsq4 { get => _pesoRodaEixoEsq4; set => _pesoRodaEixoEsq4 = value; }
        public string PesoRodaEixoDir4 { get => _pesoRodaEixoDir4; set => _pesoRodaEixoDir4 = value; }
        public string PesoRodaEixoUnidade { get => _pesoRodaEixoUnidade; set => _pesoRodaEixoUnidade = value; }
        public string EficienciaRodaEixoEsq1 { get => _eficienciaRodaEixoEsq1; set => _eficienciaRodaEixoEsq1 = value; }
        public string EficienciaRodaEixoDir1 { get => _eficienciaRodaEixoDir1; set => _eficienciaRodaEixoDir1 = value; }
        public string EficienciaRodaEixoEsq2 { get => _eficienciaRodaEixoEsq2; set => _eficienciaRodaEixoEsq2 = value; }
        public string EficienciaRodaEixoDir2 { get => _eficienciaRodaEixoDir2; set => _eficienciaRodaEixoDir2 = value; }
        public string EficienciaRodaEixoEsq3 { get => _eficienciaRodaEixoEsq3; set => _eficienciaRodaEixoEsq3 = value; }
        public string EficienciaRodaEixoDir3 { get => _eficienciaRodaEixoDir3; set => _eficienciaRodaEixoDir3 = value; }
        public string EficienciaRodaEixoEsq4 { get => _eficienciaRodaEixoEsq4; set => _eficienciaRodaEixoEsq4 = value; }
        public string EficienciaRodaEixoDir4 { get => _eficienciaRodaEixoDir4; set => _eficienciaRodaEixoDir4 = value; }
        public string EficienciaRodaUnidade { get => _eficienciaRodaUnidade; set => _eficienciaRodaUnidade = value; }
        public string DesequilibrioFreioServicoEixo1 { get => _desequilibrioFreioServicoEixo1; set => _desequilibrioFreioServicoEixo1 = value; }
        public string DesequilibrioFreioServicoEixo2 { get => _desequilibrioFreioServicoEixo2; set => _desequilibrioFreioServicoEixo2 = value; }
        public string DesequilibrioFreioServicoEixo3 { get => _desequilibrioFreioServicoEixo3; set => _desequilibrioFreioServicoEixo3 = value; }
        public string DesequilibrioFreioServicoEixo4 { get => _desequilibrioFreioServicoEixo4; set => _desequilibrioFreioServicoEixo4 = value; }
        public string DesequilibrioFreioServicoEixoLimite { get => _desequilibrioFreioServicoEixoLimite; set => _desequilibrioFreioServicoEixoLimite = value; }
        public string DesequilibrioFreioServicoEixoUnidade { get => _desequilibrioFreioServicoEixoUnidade; set => _desequilibrioFreioServicoEixoUnidade = value; }
        public string PesoEixo1 { get => _pesoEixo1; set => _pesoEixo1 = value; }
        public string PesoEixo2 { get => _pesoEixo2; set => _pesoEixo2 = value; }
        public string PesoEixo3 { get => _pesoEixo3; set => _pesoEixo3 = value; }
        public string PesoEixo4 { get => _pesoEixo4; set => _pesoEixo4 = value; }
        public string PesoEixoUnidade { get => _pesoEixoUnidade; set => _pesoEixoUnidade = value; }
        public string EficienciaFrenagemEixo1 { get => _eficienciaFrenagemEixo1; set => _eficienciaFrenagemEixo1 = value; }
        public string EficienciaFrenagemEixo2 { get => _eficienciaFrenagemEixo2; set => _eficienciaFrenagemEixo2 = value; }
        public string EficienciaFrenagemEixo3 { get => _eficienciaFrenagemEixo3; set => _eficienciaFrenagemEixo3 = value; }
        public string EficienciaFrenagemEixo4 { get => _eficienciaFrenagemEixo4; set => _eficienciaFrenagemEixo4 = value; }
        public string EficienciaFrenagemEixoUnidade { get => _eficienciaFrenagemEixoUnidade; set => _eficienciaFrenagemEixoUnidade = value; }
        public string ForcaTotalFrenagem { get => _forcaTotalFrenagem; set => _forcaTotalFrenagem = value; }
        public string ForcaTotalFrenagemUnidade { get => _forcaTotalFrenagemUnidade; set => _forcaTotalFrenagemUnidade = value; }
        /// <summary>
        /// Setting PesoBruto to "1500" and PesoBrutoUnidade to "kg" keeps two separate strings, and
        /// no property joins a value to its unit.
        /// </summary>
        public string PesoBruto { get => _pesoBruto; set => _pesoBruto = value; }
        public string PesoBrutoUnidade { get => _pesoBrutoUnidade; set => _pesoBrutoUnidade = value; }
        public string EficienciaTotalFrenagem { get => _eficienciaTotalFrenagem; set => _eficienciaTotalFrenagem = value; }
        public string EficienciaTotalFrenagemLimite { get => _eficienciaTotalFrenagemLimite; set => _eficienciaTotalFrenagemLimite = value; }
        public string EficienciaTotalFrenagemUnidade { get => _eficienciaTotalFrenagemUnidade; set => _eficienciaTotalFrenagemUnidade = value; }
    }
}
