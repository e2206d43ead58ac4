/*
 * Describes a vehicle's natural-gas installation: the pressure reducer, seal and certificate data,
 * the installer and the CAGN fields, the next inspection, and the list of cylinders.
 */
namespace GeradorCIDominio
{
    using System;
    using System.Collections.Generic;

    public class GNV
    {

        public String MarcaRedutor { get; set; }
        public String SerieRedutor { get; set; }
        public String Selo { get; set; }
        public String CertificadoComponentes { get; set; }
        public String NumeroCAGN { get; set; }
        public String NomeCAGN { get; set; }
        public String EmpresaCAGN { get; set; }
        public String AtestadoQualidade { get; set; }
        public String Instalador { get; set; }
        public Boolean SuprimirCAGN { get; set; }
        public String ProximaInspecaoGNV { get; set; }
        /// <summary>
        /// Neither constructor creates this list, so it is null until a caller assigns one.
        /// </summary>
        public List<GNVCilindro> Cilindros { get; set; }

        public GNV()
        {
        }

        /// <summary>
        /// There is no parameter for NomeCAGN and the cylinder list is not created here, so both
        /// stay null after this constructor. Callers must set them afterwards if the document needs
        /// them.
        /// </summary>
        public GNV(String marcaRedutor,
            String serieRedutor,
            String selo,
            String certificadoComponentes,
            String numeroCAGN,
            String empresaCAGN,
            String atestadoQualidade,
            String instalador,
            Boolean suprimirCAGN,
            String proximaInspecaoGNV)
        {

            MarcaRedutor = marcaRedutor;
            SerieRedutor = serieRedutor;
            Selo = selo;
            CertificadoComponentes = certificadoComponentes;
            NumeroCAGN = numeroCAGN;
            EmpresaCAGN = empresaCAGN;
            AtestadoQualidade = atestadoQualidade;
            Instalador = instalador;
            SuprimirCAGN = suprimirCAGN;
            ProximaInspecaoGNV = proximaInspecaoGNV;
        }
    }
}
