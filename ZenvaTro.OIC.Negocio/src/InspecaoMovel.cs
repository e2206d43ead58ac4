using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using ZenvaTro.OIC.Negocio.Enums;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Inspeção feita na linha de inspeção. O programa da linha grava a inspeção e as fotos dela no
    /// banco local (tabelas InspecaoMovel e InspecaoMovelFoto).
    /// </summary>
    public class InspecaoMovel
    {
        public int Codigo { get; protected set; }
        public SituacaoInspecaoMovel Situacao { get; set; }
        public LinhaInspecao Linha { get; set; }
        public DateTime DataHoraAquisicaoLocal { get; set; }
        public List<InspecaoMovelFoto> Fotos { get; protected set; } = new List<InspecaoMovelFoto>();
        public Image FotoTraseira { get; set; }
        public Image FotoDianteira { get; set; }
        public Image FotoPanoramica { get; set; }
        /// <summary>A linha gravou vídeo da inspeção.</summary>
        public bool GravouVideo { get; set; }

        /// <summary>Lê de novo do banco local a inspeção, a linha e as fotos.</summary>
        public void CarregaObjeto()
        {
            DataTable dados = Banco.Consultar("SELECT * FROM InspecaoMovel WHERE Codigo = @p0", Codigo);
            if (dados.Rows.Count > 0)
                Preencher(dados.Rows[0]);
            Fotos = Banco.Consultar("SELECT Codigo, Descricao, Foto FROM InspecaoMovelFoto WHERE CodInspecaoMovel = @p0 ORDER BY Codigo", Codigo).Rows.Cast<DataRow>()
                .Select(l => new InspecaoMovelFoto { Codigo = Convert.ToInt32(l["Codigo"]), Descricao = l["Descricao"] as string, Foto = l["Foto"] as byte[] }).ToList();
            FotoTraseira = Imagem("Traseira");
            FotoDianteira = Imagem("Dianteira");
            FotoPanoramica = Imagem("Panoramica");
        }

        /// <summary>
        /// Grava a situação e a linha da inspeção capturada sem o leitor de placas (OCR); com
        /// gravarFotos, as fotos traseira, dianteira e panorâmica anexadas substituem as gravadas.
        /// </summary>
        public void CapturarSemOCR(bool gravarFotos)
        {
            Banco.Executar("UPDATE InspecaoMovel SET Situacao = @p0, CodLinha = @p1 WHERE Codigo = @p2", (int)Situacao, Linha?.Codigo, Codigo);
            if (gravarFotos)
                foreach (var foto in new Dictionary<string, Image> { { "Traseira", FotoTraseira }, { "Dianteira", FotoDianteira }, { "Panoramica", FotoPanoramica } })
                {
                    Banco.Executar("DELETE FROM InspecaoMovelFoto WHERE CodInspecaoMovel = @p0 AND Descricao = @p1", Codigo, foto.Key);
                    if (foto.Value != null)
                        Banco.Executar("INSERT INTO InspecaoMovelFoto (CodInspecaoMovel, Descricao, Foto) VALUES (@p0, @p1, @p2)", Codigo, foto.Key, Uteis.Imagem.ImageToBytes(foto.Value));
                }
            CarregaObjeto();
        }

        /// <summary>Preenche os campos a partir de uma linha da tabela InspecaoMovel.</summary>
        protected virtual void Preencher(DataRow linha)
        {
            Codigo = Convert.ToInt32(linha["Codigo"]);
            Situacao = (SituacaoInspecaoMovel)Convert.ToInt32(linha["Situacao"]);
            DataHoraAquisicaoLocal = Convert.ToDateTime(linha["DataHoraAquisicaoLocal"]);
            Linha = linha["CodLinha"] == DBNull.Value ? null
                : LinhaInspecao.BuscarTodos().FirstOrDefault(l => l.Codigo == Convert.ToInt32(linha["CodLinha"]));
        }

        private Image Imagem(string descricao)
        {
            InspecaoMovelFoto foto = Fotos.FirstOrDefault(f => f.Descricao == descricao);
            return foto == null || foto.Foto == null ? null : Image.FromStream(new MemoryStream(foto.Foto));
        }
    }
}
