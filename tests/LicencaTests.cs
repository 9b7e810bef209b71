/*
 * Tests reading license status from config.ini and the IniFile helper that writes and reads it.
 * PastaNova creates a fresh empty temp folder and is shared with the other test classes.
 */
using System;
using System.IO;
using Ralreria.WebBrowser.BO;
using Xunit;

namespace Ralreria.Tests
{
    public class LicencaTests
    {
        internal static string PastaNova()
        {
            // GetRandomFileName gives a distinct folder per call; nothing deletes it afterwards.
            string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void VerificaStatus_le_o_config_ini_gravado_pelo_IniFile()
        {
            string pasta = PastaNova();
            var licenca = new ChaveLicensaBO();
            var cripto = new CriptografiaBO();

            // An empty config.ini gives status code 1.
            File.WriteAllText(Path.Combine(pasta, "config.ini"), "");
            Assert.Equal(1, licenca.VerificaStatus(pasta, cripto.Criptografar()).CodigoPagina);

            // Once GravaMacAdress has run, the status becomes 5 and the stored MAC equals the
            // encrypted MAC.
            licenca.GravaMacAdress(cripto.Criptografar(), pasta);
            var toChave = licenca.VerificaStatus(pasta, cripto.Criptografar());
            Assert.Equal(5, toChave.CodigoPagina);
            Assert.Equal(cripto.Criptografar().ValorMacAdressCriptografado, toChave.ValorMacAdress);
            Assert.False(licenca.VerificaChave("SERIAL-ERRADO", pasta));
        }

        [Fact]
        public void IniFile_grava_substitui_e_le_por_secao_e_chave()
        {
            string arquivo = Path.Combine(PastaNova(), "config.ini");
            var ini = new IniFile(arquivo);
            // Reading from a missing file or key returns an empty string.
            Assert.Equal("", ini.IniReadValue("A", "x"));

            ini.IniWriteValue("A", "x", "1");
            ini.IniWriteValue("B", "x", "2");
            ini.IniWriteValue("A", "y", "3");
            // Section and key names match regardless of case. Writing ("a", "X") replaces A/x, and
            // the key is rewritten as "X", as the final file lines show.
            ini.IniWriteValue("a", "X", "4");

            Assert.Equal("4", ini.IniReadValue("A", "x"));
            // GetChaveArquivoOCR reads the same value as IniReadValue.
            Assert.Equal("2", ini.GetChaveArquivoOCR("B", "x"));
            Assert.Equal("3", ini.IniReadValue("A", "y"));
            Assert.Equal("", ini.IniReadValue("B", "y"));
            // Sections keep the order in which they were first written, keys keep insertion order,
            // and no blank lines appear.
            Assert.Equal(new[] { "[A]", "X=4", "y=3", "[B]", "x=2" }, File.ReadAllLines(arquivo));
        }

        [Fact]
        public void RetornaDataExtenso_carimba_unidade_e_rede_do_ini()
        {
            // The parameterless IniFile uses the default file that Util.RetornaDataExtenso reads,
            // since the values 15 and 3 written here appear in its output.
            var ini = new IniFile();
            ini.IniWriteValue("CONFIG", "UNIDADE", "15");
            ini.IniWriteValue("CONFIG", "REDE", "3");

            // The expected shape is [Unidade][15][Rede][3] followed by a date with a four-digit
            // year and a time with milliseconds, both separated by dots.
            Assert.Matches(@"^\[Unidade\]\[15\]\[Rede\]\[3\]\[\d{2}\.\d{2}\.\d{4}\]\[\d{2}\.\d{2}\.\d{2}\.\d{3}\]$", new Ralreria.SisUpdate.UI.Util().RetornaDataExtenso());
        }
    }
}
