using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>Foto de uma inspeção; o conteúdo é guardado à parte do registro da inspeção.</summary>
    public class InspecaoFoto
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }

        [XmlIgnore]
        public byte[] Binario { get; set; }

        public TipoFotoInspecao TipoFoto { get; set; }

        public InspecaoFoto()
        {
        }

        /// <summary>Foto da linha de inspeção com o código do tipo (11 traseira, 12 dianteira).</summary>
        public InspecaoFoto(byte[] binario, int codigoTipo)
            : this(binario, codigoTipo, DateTime.Now)
        {
        }

        public InspecaoFoto(byte[] binario, int codigoTipo, DateTime data)
        {
            Binario = binario;
            TipoFoto = new TipoFotoInspecao { Codigo = codigoTipo };
            Descricao = (codigoTipo == Enums.TipoFoto.Traseira ? "Traseira" : codigoTipo == Enums.TipoFoto.Dianteira ? "Dianteira" : "Foto")
                + " " + data.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>Foto com o código do tipo; sem data, a de agora; sem descrição, a do tipo e da data.</summary>
        public InspecaoFoto(byte[] binario, int codigoTipo, DateTime? data, string descricao)
            : this(binario, codigoTipo, data ?? DateTime.Now)
        {
            if (descricao != null)
                Descricao = descricao;
        }

        /// <summary>As fotos do certificado guardadas no banco local com a inspeção, na ordem em que foram gravadas.</summary>
        public static List<InspecaoFoto> BuscarLocal(Certificado certificado, int codigoInspecao)
        {
            return Banco.Consultar("SELECT Descricao, Binario FROM InspecaoFotoLocal WHERE Certificado = @p0 AND CodInspecao = @p1 ORDER BY Ordem",
                    certificado.ToString(), codigoInspecao).Rows.Cast<DataRow>()
                .Select(l => new InspecaoFoto { Descricao = l["Descricao"] as string, Binario = (byte[])l["Binario"] }).ToList();
        }

        /// <summary>Troca as fotos do certificado guardadas no banco local com a inspeção.</summary>
        public static void GravarLocal(Certificado certificado, int codigoInspecao, List<InspecaoFoto> fotos)
        {
            Banco.Executar("DELETE FROM InspecaoFotoLocal WHERE Certificado = @p0 AND CodInspecao = @p1", certificado.ToString(), codigoInspecao);
            for (int i = 0; i < fotos.Count; i++)
                Banco.Executar("INSERT INTO InspecaoFotoLocal (Certificado, CodInspecao, Ordem, Descricao, Binario) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    certificado.ToString(), codigoInspecao, i, fotos[i].Descricao, fotos[i].Binario);
        }
    }
}
