/*
 * Starts a WinForms desktop program. Main wires the exception handlers and the retry prompts, then
 * runs a fixed sequence of startup steps before showing the panel: database check and update,
 * driver copy, identity check, theme and panel choice, signer files, login and machine record. Any
 * exception in that sequence goes to TrataErro and then ends the process, and several steps also
 * end it themselves when a dialog is refused or the body type does not match. TrataErro is the
 * shared handler for startup, UI-thread and other unhandled exceptions: it first decides what to
 * log locally or send, then whether to show a dialog or exit. Form is set only by ConfigurarLayout
 * and read at the end of Main.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ZenvaTro.OIC.Uteis;
using ZenvaTro.OIC.Controles;
using ZenvaTro.OIC.Uteis.exception;
using Microsoft.Reporting.WinForms;
using ZenvaTro.OIC.Controles.Formularios;
using ZenvaTro.OIC.Controles.Formularios.Autenticacao;
using ZenvaTro.OIC.Controles.Formularios.Configuracoes;
using ZenvaTro.OIC.Controles.Dialogos;
using ZenvaTro.OIC.Negocio.Enums;
using ProgramaNegocio = ZenvaTro.OIC.Negocio.Programa;
using OrgaoNegocio = ZenvaTro.OIC.Negocio.Orgao;

namespace ZenvaTro.OIC.CertificadosMELMELIN
{
    public static class Program
    {
        /// <summary>
        /// Set only in ConfigurarLayout. It is non-null when Main reads it after the startup steps,
        /// because ConfigurarLayout ends the process rather than leave it unset.
        /// </summary>
        private static FormPainel Form { get; set; }

        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.ThreadException += TrataExceptionThreadPrincipal;
            // CatchException sends UI-thread exceptions to the ThreadException handler instead of
            // the unhandled path. WinForms requires this call before any form or control is
            // created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Exceptions from other threads arrive here with threadPrincipal false, so TrataErro
            // logs them but skips the dialogs reserved for the main thread.
            AppDomain.CurrentDomain.UnhandledException += currentDomain_UnhandledException;

            // The retry prompts are handed to the business layer before the try block, so they are
            // already set when the startup calls below run.
            ProgramaNegocio.TentarNovamenteIndisponivel = Dialogo.MostraServidorIndisponivel;
            ProgramaNegocio.TentarNovamenteTempoEsgotado = Dialogo.MostraServidorTempoEsgotado;
            ProgramaNegocio.TentarNovamenteTestarBD = Dialogo.MostraErroBD;

            try
            {
                ProgramaNegocio.TestarBD();
                ProgramaNegocio.AtualizarBanco();
                ProgramaNegocio.CopiarDrivers64Bits(true);
                // Order matters: the identity must be valid before the panel is chosen, and
                // ConfigurarLayout must run before Form is read after this block.
                VerificaIdentificacao();
                ConfigurarLayout();
                InstalarAssinador();
                ProgramaNegocio.ConfigurarIdentificacao();
                Logar();
                ProgramaNegocio.GravaMaquina();
            }
            catch (Exception ex)
            {
                // TrataErro may exit on its own; if it returns, the process still ends here, so
                // Application.Run is never reached after a startup failure.
                TrataErro(ex, true);
                Environment.Exit(0);
            }

            Form.OffLine = ProgramaNegocio.Instancia.Offline;
            Application.Run(Form);
        }

        /// <summary>
        /// SignJava.jar is deleted and rewritten from the embedded resource on every start.
        /// drivers.config and the two devcon executables are written only when missing, so existing
        /// copies are left as they are. The folder creation sits outside the try, so a failure
        /// there reaches Main's catch, while any failure inside the try is ignored and startup
        /// continues.
        /// </summary>
        private static void InstalarAssinador()
        {
            if (!Directory.Exists(ObterPastaAplicacao() + "\\assinados"))
            {
                Directory.CreateDirectory(ObterPastaAplicacao() + "\\assinados");
            }

            try
            {
                if (File.Exists(ObterPastaAplicacao() + "\\SignJava.jar"))
                {
                    File.Delete(ObterPastaAplicacao() + "\\SignJava.jar");
                }

                File.WriteAllBytes(ObterPastaAplicacao() + "\\SignJava.jar", Properties.Resources.SignJava);

                if (!File.Exists(ObterPastaAplicacao() + "\\drivers.config"))
                {
                    File.WriteAllText(ObterPastaAplicacao() + "\\drivers.config", Properties.Resources.drivers);
                }

                if (!File.Exists(ObterPastaAplicacao() + "\\devcon.exe"))
                {
                    File.WriteAllBytes(ObterPastaAplicacao() + "\\devcon.exe", Properties.Resources.devcon);
                }

                if (!File.Exists(ObterPastaAplicacao() + "\\devconx64.exe"))
                {
                    File.WriteAllBytes(ObterPastaAplicacao() + "\\devconx64.exe", Properties.Resources.devconx64);
                }
            }
            catch { }
        }

        public static string ObterPastaAplicacao()
        {
            // Shared files go to CommonProgramFiles\zenvatro. Writing there can need elevated
            // rights.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "zenvatro");
        }

        private static void VerificaInstanciaUnica()
        {
            var processoAtual = System.Diagnostics.Process.GetCurrentProcess();
            string nomeProcessoAtual = processoAtual.ProcessName;
            int numeroInstancias = System.Diagnostics.Process.GetProcessesByName(nomeProcessoAtual).Length;

            if (numeroInstancias > 1)
            {
                throw new FinalizaProgramaException("O sistema funciona apenas em instância única. Por favor verifique se o sistema já está ativo na barra de tarefas.");
            }
        }

        /// <summary>
        /// Opens the identification dialogs when the serial is empty, either code is 0, or the
        /// codes differ. Example: body code 5 and program CodOrgao 7 differ, so the password dialog
        /// appears.
        /// </summary>
        private static void VerificaIdentificacao()
        {
            if (
                String.IsNullOrEmpty(ProgramaNegocio.Instancia.Serial) ||
                OrgaoNegocio.Instancia.Codigo == 0 ||
                ProgramaNegocio.Instancia.CodOrgao == 0 ||
                OrgaoNegocio.Instancia.Codigo != ProgramaNegocio.Instancia.CodOrgao)
            {
                if (new FormSenhaUGC().ShowDialog() == DialogResult.Yes)
                {
                    FormOrganismo frm = new FormOrganismo();
                    frm.ShowDialog();
                    if (frm.Atualizado)
                    {
                        Dialogo.MostraAlerta("Por favor abra novamente o sistema para efetivar as alterações.");
                    }
                }
                // Exit runs whether the dialogs succeed or are cancelled, so a corrected identity
                // takes effect only on the next start.
                Environment.Exit(0);
            }
        }

        private static void ConfigurarLayout()
        {
            Tema.Instancia.AplicarTema();

            // Only MELMELIN bodies get a panel. Any other type ends the process before Form is used.
            if (OrgaoNegocio.Instancia.Tipo == TipoOrgao.MELMELIN)
            {
                Form = new FormPainelMELMELIN();
            }
            else
            {
                Dialogo.MostraAlerta("Módulo de uso exlusivo para MELMELIN!");
                Environment.Exit(0);
            }
        }

        private static void Logar()
        {
            // Any result other than OK, including closing the dialog, ends the process with exit
            // code 0.
            if (new FormSenhaPortal().ShowDialog() != DialogResult.OK)
                Environment.Exit(0);
        }

        /// <summary>
        /// Works in two passes. First it decides logging: infrastructure faults are written to the
        /// local log, and unexpected types are logged and also sent. Then it decides the reaction:
        /// exit, a dialog on the main thread, or nothing.
        /// </summary>
        public static void TrataErro(Exception ex, bool threadPrincipal)
        {
            try
            {
                String exMessage = ex.ToString();

                // These types are written only to the local log and never sent. ArgumentException
                // here also covers its subclasses, such as ArgumentNullException.
                if (ex is TransmissaoException ||
                    ex is DllNotFoundException ||
                    ex is TypeInitializationException ||
                    ex is LocalProcessingException ||
                    ex is SEHException ||
                    ex is OutOfMemoryException ||
                    ex is ArgumentException ||
                    ex is Win32Exception ||
                    (ex is ExternalException && exMessage.Contains("GDI")) ||
                    (ex is AccessViolationException && exMessage.Contains("memory")) ||
                    (ex is SqlException && ex.Message.Contains("PRIMARY") && (ex.Message.Contains("Could not allocate space for object") || ex.Message.Contains("possível alocar espaço para o objeto"))) ||
                    (ex is SqlException && (ex.Message.Contains("Log de transações do banco de dados") || ex.Message.Contains("todas as conexões do pool estavam em uso") || ex.Message.Contains("The server was not found or was not"))))
                {
                    LogClass.Escreve(exMessage);
                }
                else if (!(ex is FinalizaProgramaException ||
                           ex is LeitorBiometricoNaoEncontradoException ||
                           ex is NegocioException ||
                           ex is PersistenciaException ||
                           ex is ServidorIndisponivelException ||
                           ex is ServidorNaoEncontradoException ||
                           ex is ServidorTempoEsgotadoException))
                {
                    LogClass.Escreve(exMessage);
                    // Sending runs on a new thread so the handler does not wait for it.
                    new Thread(() => ProgramaNegocio.LogarErro(ex)).Start();
                }

                // These exit cases apply on any thread, before the threadPrincipal check.
                if (ex is FinalizaProgramaException)
                {
                    Dialogo.MostraErroFinalizaPrograma(ex.Message);
                    Environment.Exit(0);
                }

                else if (ex is PersistenciaException)
                {
                    Environment.Exit(0);
                }

                else if ((ex is SqlException && (ex.Message.Contains("Log de transações do banco de dados") || ex.Message.Contains("todas as conexões do pool estavam em uso") || ex.Message.Contains("The server was not found or was not"))))
                {
                    Environment.Exit(0);
                }

                else if (threadPrincipal)
                {
                    // Matches on any one of the three texts. For example, a SqlException
                    // mentioning PRIMARY alone gets the full-database alert.
                    if (ex is SqlException && (ex.Message.Contains("PRIMARY") || ex.Message.Contains("Could not allocate space for object") || ex.Message.Contains("possível alocar espaço para o objeto")))
                    {
                        Dialogo.MostraAlerta("Arquivo do Banco de dados estourado. Informe a seguinte mensagem ao suporte do ZenvaTro: " + ex.Message);
                    }
                    else if (ex is DllNotFoundException || (ex is FileNotFoundException && ex.Message.Contains("ReportViewer")) || ex is LocalProcessingException)
                    {
                        Dialogo.MostraAlerta("Falha na instalação de um componente. Informe a seguinte mensagem ao suporte do ZenvaTro: " + ex.Message);
                    }
                    else if (ex is NegocioException || ex is Win32Exception || ex is SEHException || ex is OutOfMemoryException || ex is ExternalException || ex is ArgumentException)
                    {
                        Dialogo.MostraAlerta(ex.Message);
                    }
                    else if (ex is LeitorBiometricoNaoEncontradoException)
                    {
                        Dialogo.MostraLeitorBiometricoNaoEncontrado();
                    }
                    else if (ex is TransmissaoException)
                    {
                        Dialogo.MostraErroTransmissao(ex.Message);
                    }
                    else if (ex is ServidorNaoEncontradoException)
                    {
                        Dialogo.MostraServidorNaoEncontrado();
                    }
                    else if (!(ex is ServidorIndisponivelException || ex is ServidorTempoEsgotadoException || !ProgramaNegocio.BancoRodando))
                    {
                        Dialogo.MostraErro();
                    }
                }
            }
            catch { }
        }

        private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            TrataErro((Exception)e.ExceptionObject, false);
        }

        private static void TrataExceptionThreadPrincipal(Object sender, ThreadExceptionEventArgs t)
        {
            TrataErro(t.Exception, true);
        }
    }
}
