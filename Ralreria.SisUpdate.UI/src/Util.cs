/*
 * Helpers for an updater: they query a SOAP service for update and version tables, copy files from
 * a source folder's drivers subfolders into Windows system folders, and build bracketed timestamp
 * strings. The public copy methods each turn off WOW64 file system redirection, check whether the
 * target file is already there, copy it only if not, and restore redirection in a finally block.
 * The private existence checks and copy helpers rely on being called inside that window, because
 * the System32 paths they build resolve differently while redirection is on. Failures are rethrown
 * as plain exceptions that carry only the inner message.
 */
namespace Ralreria.SisUpdate.UI
{
    using Ralreria.SisUpdate.UI.ServiceReference1;
    using Ralreria.WebBrowser.UI.wsService;
    using System;
    using System.Data;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    public class Util
    {
        /// <summary>
        /// Disable writes the previous redirection state into the ref argument, and Revert takes
        /// that saved value back; these declarations map straight to the kernel32 exports named in
        /// EntryPoint.
        /// </summary>
        [DllImport("kernel32", EntryPoint="Wow64DisableWow64FsRedirection")]
        public static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
        [DllImport("kernel32", EntryPoint="Wow64EnableWow64FsRedirection")]
        public static extern bool Wow64EnableWow64FsRedirection(ref IntPtr ptr);
        [DllImport("kernel32.dll", EntryPoint="Wow64RevertWow64FsRedirection", SetLastError=true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
        /// <summary>
        /// Opens a new service client for each call and closes it after the table arrives; any
        /// failure becomes an Exception whose message is "Erro ao acessar dados: " followed by the
        /// original message.
        /// </summary>
        public DataTable ConsultarUpdate()
        {
            try
            {
                Service1SoapClient client = new Service1SoapClient();
                DataTable table = client.ConsultarUpdate();
                client.Close();
                return table;
            }
            catch (Exception exception)
            {
                throw new Exception("Erro ao acessar dados: " + exception.Message);
            }
        }

        /// <summary>
        /// Same pattern as ConsultarUpdate, but the remote operation called is
        /// ConsultarVersaoCautelar.
        /// </summary>
        public DataTable ConsultarVersao()
        {
            try
            {
                Service1SoapClient client = new Service1SoapClient();
                DataTable table = client.ConsultarVersaoCautelar();
                client.Close();
                return table;
            }
            catch (Exception exception)
            {
                throw new Exception("Erro ao acessar dados: " + exception.Message);
            }
        }

        /// <summary>
        /// Copies source\drivers\arquivo into System32 and, when a SysWOW64 folder exists and lacks
        /// the file, into SysWOW64 first.
        /// </summary>
        private void CopiaArq(string source, string arquivo)
        {
            try
            {
                string windir = Environment.ExpandEnvironmentVariables("%windir%");
                if (new DirectoryInfo(windir + @"\SysWOW64").Exists && !File.Exists(windir + @"\SysWOW64\" + arquivo))
                {
                    File.Copy(source + @"\drivers\" + arquivo, windir + @"\SysWOW64\" + arquivo);
                }
                // File.Copy without the overwrite flag throws if the target exists, so this
                // depends on CopiaArquivoSystem32 having checked ProcuraArquivo first.
                File.Copy(source + @"\drivers\" + arquivo, windir + @"\System32\" + arquivo);
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        private void CopiaArqDrivers(string source, string arquivo)
        {
            try
            {
                string windir = Environment.ExpandEnvironmentVariables("%windir%");
                // The SysWOW64\drivers copy happens only when that folder exists and lacks the file.
                // The System32\drivers copy has no existence check, like CopiaArq; the caller
                // checks ProcuraArquivoDriver first.
                if (new DirectoryInfo(windir + @"\SysWOW64\drivers").Exists && !File.Exists(windir + @"\SysWOW64\drivers\" + arquivo))
                {
                    File.Copy(source + @"\drivers\" + arquivo, windir + @"\SysWOW64\drivers\" + arquivo);
                }
                File.Copy(source + @"\drivers\" + arquivo, windir + @"\System32\drivers\" + arquivo);
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Copies from source\drivers\temp rather than source\drivers, and only when %windir%\temp
        /// does not already hold the file.
        /// </summary>
        private void CopiaArqTemp(string source, string arquivo)
        {
            try
            {
                string path = Path.Combine(Environment.ExpandEnvironmentVariables("%windir%"), "temp");
                if (!File.Exists(path + @"\" + arquivo))
                {
                    File.Copy(source + @"\drivers\temp\" + arquivo, path + @"\" + arquivo);
                }
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Run with redirection off, this checks the native System32; from a 32-bit process with
        /// redirection on, the same path would be looked up in SysWOW64.
        /// </summary>
        private bool ProcuraArquivo(string arquivo)
        {
            try
            {
                return File.Exists(Path.Combine(Path.Combine(Environment.ExpandEnvironmentVariables("%windir%"), "System32"), arquivo));
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        private bool ProcuraTemp(string arquivo)
        {
            try
            {
                return File.Exists(Path.Combine(Path.Combine(Environment.ExpandEnvironmentVariables("%windir%"), "temp"), arquivo));
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Checks System32\drivers under the same redirection rule as ProcuraArquivo;
        /// CopiaArquivoSystem32Drivers calls it before copying.
        /// </summary>
        private bool ProcuraArquivoDriver(string arquivo)
        {
            try
            {
                return File.Exists(Path.Combine(Path.Combine(Environment.ExpandEnvironmentVariables("%windir%"), @"System32\drivers"), arquivo));
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Copies arquivo from caminho\drivers only when System32 lacks it. Errors are wrapped
        /// twice: a failing copy inside CopiaArq surfaces as "Erro: Erro: " plus the original
        /// message.
        /// </summary>
        public void CopiaArquivoSystem32(string caminho, string arquivo)
        {
            try
            {
                IntPtr estadoRedirecionamento = IntPtr.Zero;
                // A 32-bit process on 64-bit Windows is redirected from System32 to SysWOW64.
                // Turning redirection off lets the check and copy below reach the native System32.
                // The previous state is saved in estadoRedirecionamento for the revert call.
                Wow64DisableWow64FsRedirection(ref estadoRedirecionamento);
                try
                {
                    if (!this.ProcuraArquivo(arquivo))
                    {
                        this.CopiaArq(caminho, arquivo);
                    }
                }
                finally
                {
                    // Restores the redirection state saved in estadoRedirecionamento, also when the
                    // copy throws. This must run on the same thread that turned redirection off.
                    Wow64RevertWow64FsRedirection(estadoRedirecionamento);
                }
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Builds "[Unidade][u][Rede][r][dd.MM.yyyy][HH.mm.ss.fff]" from the local clock, with u
        /// and r taken from GetChaveArquivoOCR for the CONFIG keys UNIDADE and REDE.
        /// </summary>
        public string RetornaDataExtenso()
        {
            IniFile file = new IniFile();
            StringBuilder builder = new StringBuilder();
            DateTime now = DateTime.Now;
            int ano = now.Year;
            // Prefixing "0" and keeping the last two characters pads to two digits: month 3 gives
            // "03" and stays "03", month 12 gives "012" and becomes "12".
            string mes = "0" + now.Month.ToString();
            mes = mes.Substring(mes.Length - 2, 2);
            string dia = "0" + now.Day.ToString();
            dia = dia.Substring(dia.Length - 2, 2);
            string hora = "0" + now.Hour.ToString();
            hora = hora.Substring(hora.Length - 2, 2);
            string minuto = "0" + now.Minute.ToString();
            minuto = minuto.Substring(minuto.Length - 2, 2);
            string segundo = "0" + now.Second.ToString();
            segundo = segundo.Substring(segundo.Length - 2, 2);
            // Milliseconds get two leading zeros and keep the last three characters, so 45 becomes
            // "0045" and then "045", and 7 becomes "007".
            string milissegundo = "00" + now.Millisecond.ToString();
            milissegundo = milissegundo.Substring(milissegundo.Length - 3, 3);
            builder.Append("[Unidade][" + file.GetChaveArquivoOCR("CONFIG", "UNIDADE") + "]");
            builder.Append("[Rede][" + file.GetChaveArquivoOCR("CONFIG", "REDE") + "]");
            builder.Append("[" + dia + "." + mes + "." + ano + "]");
            builder.Append("[" + hora + "." + minuto + "." + segundo + "." + milissegundo + "]");
            return builder.ToString();
        }

        /// <summary>
        /// Same date and time layout as RetornaDataExtenso but without the unit and network prefix.
        /// </summary>
        public string RetornaDataHoraLongExtenso()
        {
            DateTime now = DateTime.Now;
            int ano = now.Year;
            string mes = "0" + now.Month.ToString();
            mes = mes.Substring(mes.Length - 2, 2);
            string dia = "0" + now.Day.ToString();
            dia = dia.Substring(dia.Length - 2, 2);
            string hora = "0" + now.Hour.ToString();
            hora = hora.Substring(hora.Length - 2, 2);
            string minuto = "0" + now.Minute.ToString();
            minuto = minuto.Substring(minuto.Length - 2, 2);
            string segundo = "0" + now.Second.ToString();
            segundo = segundo.Substring(segundo.Length - 2, 2);
            // The millisecond part here is not padded, so 7 ms is written as ".7" and 45 ms as
            // ".45", and the string length varies.
            string milissegundo = now.Millisecond.ToString();
            return "[" + dia + "." + mes + "." + ano + "][" + hora + "." + minuto + "." + segundo + "." + milissegundo + "]";
        }

        /// <summary>
        /// Returns only the "[dd.MM.yyyy]" part, padded the same way as the other two formatters.
        /// </summary>
        public string RetornaDiaMesAno()
        {
            DateTime now = DateTime.Now;
            int ano = now.Year;
            string mes = "0" + now.Month.ToString();
            mes = mes.Substring(mes.Length - 2, 2);
            string dia = "0" + now.Day.ToString();
            dia = dia.Substring(dia.Length - 2, 2);
            return "[" + dia + "." + mes + "." + ano + "]";
        }

        /// <summary>
        /// Same check-then-copy flow as CopiaArquivoSystem32, but for System32\drivers via
        /// ProcuraArquivoDriver and CopiaArqDrivers.
        /// </summary>
        public void CopiaArquivoSystem32Drivers(string caminho, string arquivo)
        {
            try
            {
                IntPtr estadoRedirecionamento = IntPtr.Zero;
                // The return value is kept so the finally block can tell whether
                // estadoRedirecionamento was filled in.
                bool desativou = Wow64DisableWow64FsRedirection(ref estadoRedirecionamento);
                try
                {
                    if (!this.ProcuraArquivoDriver(arquivo))
                    {
                        this.CopiaArqDrivers(caminho, arquivo);
                    }
                }
                finally
                {
                    Wow64EnableWow64FsRedirection(ref estadoRedirecionamento);
                    // estadoRedirecionamento holds a usable saved state only when the disable call
                    // returned true, so the revert is done only then.
                    if (desativou)
                    {
                        Wow64RevertWow64FsRedirection(estadoRedirecionamento);
                    }
                }
            }
            catch (Exception exception)
            {
                throw new Exception("Erro: " + exception.Message);
            }
        }

        /// <summary>
        /// Places the same file from caminho\drivers\temp into %windir%\inf when that folder exists
        /// and lacks it. It has no catch of its own, so an error goes to the caller's handler.
        /// </summary>
        private void CopiaInf(string caminho, string arquivo)
        {
            string path = Path.Combine(Environment.ExpandEnvironmentVariables("%windir%"), "inf");
            if (new DirectoryInfo(path).Exists && !File.Exists(path + @"\" + arquivo))
            {
                File.Copy(caminho + @"\drivers\temp\" + arquivo, path + @"\" + arquivo);
            }
        }

        /// <summary>
        /// Copies arquivo into %windir%\temp and %windir%\inf, inside the same redirection-off
        /// window as the other public copy methods.
        /// </summary>
        public void CopiaArquivoTemp(string caminho, string arquivo)
        {
            try
            {
                IntPtr estadoRedirecionamento = IntPtr.Zero;
                bool desativou = Wow64DisableWow64FsRedirection(ref estadoRedirecionamento);
                try
                {
                    if (!this.ProcuraTemp(arquivo))
                    {
                        this.CopiaArqTemp(caminho, arquivo);
                        // Runs only when the temp copy was needed, so a file already present in
                        // temp means the inf folder is not checked at all.
                        this.CopiaInf(caminho, arquivo);
                    }
                }
                finally
                {
                    Wow64EnableWow64FsRedirection(ref estadoRedirecionamento);
                    if (desativou)
                    {
                        Wow64RevertWow64FsRedirection(estadoRedirecionamento);
                    }
                }
            }
            catch (Exception exception)
            {
                // Wraps errors from both copy steps; a CopiaArqTemp failure reads "Erro: Erro: "
                // plus the original message, while a CopiaInf failure gets a single "Erro: "
                // prefix.
                throw new Exception("Erro: " + exception.Message);
            }
        }
    }
}
