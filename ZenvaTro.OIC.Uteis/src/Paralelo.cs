using System;
using System.Threading;

namespace ZenvaTro.OIC.Uteis
{
    /// <summary>Roda tarefas fora da thread da tela.</summary>
    public static class Paralelo
    {
        /// <summary>
        /// Roda o método numa thread de fundo; ao terminar chama aoTerminar e, numa falha, aoFalhar
        /// (sem aoFalhar a falha vai para o log).
        /// </summary>
        public static void RodaEmThread(Action metodo, Action aoTerminar = null, Action<Exception> aoFalhar = null)
        {
            var thread = new Thread(() =>
            {
                try
                {
                    metodo();
                    aoTerminar?.Invoke();
                }
                catch (Exception ex)
                {
                    if (aoFalhar != null)
                        aoFalhar(ex);
                    else
                        LogClass.Escreve(ex.ToString());
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
