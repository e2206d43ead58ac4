using System;
using ZenvaTro.OIC.Negocio.Persistencia;

namespace ZenvaTro.OIC.Negocio
{
    /// <summary>
    /// Série de formulários numerados de um tipo (do número inicial ao final), com a máscara de impressão
    /// em Excel (.xls) da série. As séries ficam no banco local.
    /// </summary>
    public class SerieFormulario
    {
        private int _codigo;

        /// <summary>Máscara de impressão (.xls); carregada por ObterMascara, nula antes dele ou sem máscara.</summary>
        public byte[] Mascara { get; set; }

        /// <summary>Série do tipo dado em cuja faixa de números está o número; null quando não há.</summary>
        public static SerieFormulario ObterSerieFormulario(int numero, TipoSerieFormulario tipo)
        {
            object codigo = Banco.Escalar("SELECT Codigo FROM SerieFormulario WHERE Tipo = @p0 AND @p1 BETWEEN NumeroInicial AND NumeroFinal ORDER BY Codigo LIMIT 1",
                (int)tipo, numero);
            return codigo == null ? null : new SerieFormulario { _codigo = Convert.ToInt32(codigo) };
        }

        /// <summary>Carrega a máscara de impressão da série em Mascara.</summary>
        public void ObterMascara()
        {
            Mascara = Banco.Escalar("SELECT Mascara FROM SerieFormulario WHERE Codigo = @p0", _codigo) as byte[];
        }
    }
}
