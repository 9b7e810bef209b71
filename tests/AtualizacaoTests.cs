/*
 * Checks the updater's Util class. The first test copies driver files from a source tree into
 * folders under the directory named by the windir environment variable. It copies each file twice,
 * with new content written between the rounds. Every destination is expected to keep the first
 * content, so a second copy never replaces an existing file. The second test reads the first row
 * of the update and version tables.
 */
using System;
using System.IO;
using Xunit;

namespace Ralreria.Tests
{
    public class AtualizacaoTests
    {
        [Fact]
        public void Copia_drivers_para_temp_inf_System32_e_SysWOW64_uma_vez_so()
        {
            string origem = LicencaTests.PastaNova();
            // The first folder is the source tree; the second becomes windir, so the copies land
            // in a throwaway folder.
            string windir = LicencaTests.PastaNova();
            Directory.CreateDirectory(Path.Combine(origem, "drivers", "temp"));
            // The test creates all four destination folders before copying anything.
            foreach (var pasta in new[] { "temp", "inf", Path.Combine("SysWOW64", "drivers"), Path.Combine("System32", "drivers") })
                Directory.CreateDirectory(Path.Combine(windir, pasta));
            // The .inf source sits under drivers\temp, while the .sys file sits directly under
            // drivers.
            File.WriteAllText(Path.Combine(origem, "drivers", "temp", "leitor.inf"), "A");
            File.WriteAllText(Path.Combine(origem, "drivers", "leitor.sys"), "A");
            // This changes the process-wide environment, so it is still set for any later code in
            // the same test run.
            Environment.SetEnvironmentVariable("windir", windir);
            var util = new Ralreria.SisUpdate.UI.Util();

            util.CopiaArquivoTemp(origem, "leitor.inf");
            util.CopiaArquivoSystem32Drivers(origem, "leitor.sys");
            // Round two writes "B" and copies again; the asserts still expect "A" in all four
            // places.
            File.WriteAllText(Path.Combine(origem, "drivers", "temp", "leitor.inf"), "B");
            File.WriteAllText(Path.Combine(origem, "drivers", "leitor.sys"), "B");
            util.CopiaArquivoTemp(origem, "leitor.inf");
            util.CopiaArquivoSystem32Drivers(origem, "leitor.sys");

            Assert.Equal("A", File.ReadAllText(Path.Combine(windir, "temp", "leitor.inf")));
            Assert.Equal("A", File.ReadAllText(Path.Combine(windir, "inf", "leitor.inf")));
            Assert.Equal("A", File.ReadAllText(Path.Combine(windir, "SysWOW64", "drivers", "leitor.sys")));
            Assert.Equal("A", File.ReadAllText(Path.Combine(windir, "System32", "drivers", "leitor.sys")));
        }

        [Fact]
        public void Consulta_atualizacao_e_versao_pelo_servico()
        {
            var util = new Ralreria.SisUpdate.UI.Util();
            // The asserted values are fixture data returned by the service.
            Assert.Equal("SisUpdate.zip", util.ConsultarUpdate().Rows[0]["Arquivo"]);
            Assert.Equal("6.2.0.1", util.ConsultarVersao().Rows[0]["Versao"]);
        }
    }
}
