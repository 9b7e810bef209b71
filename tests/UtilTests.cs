/*
 * Tests Util against a real temporary directory tree and against fixed strings. Pasta writes a
 * tree with known byte sizes. The first test walks that tree to check folder and file counts, the
 * listing, size sums and formatting, and deletion. The second test checks field splitting, plate
 * extraction, the timestamp pattern and image dimensions.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Ralreria.WebBrowser.UI;
using Xunit;

namespace Ralreria.Tests
{
    public class UtilTests
    {
        /// <summary>
        /// Builds the root with a.jpg (2000 bytes) and b.png (100), plus sub/c.jpg, sub/e.txt and
        /// sub/neta/d.gif at 10 bytes each; the root path is returned for the tests.
        /// </summary>
        private static string Pasta()
        {
            string raiz = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(raiz, "sub", "neta"));
            File.WriteAllBytes(Path.Combine(raiz, "a.jpg"), new byte[2000]);
            File.WriteAllBytes(Path.Combine(raiz, "b.png"), new byte[100]);
            File.WriteAllBytes(Path.Combine(raiz, "sub", "c.jpg"), new byte[10]);
            File.WriteAllBytes(Path.Combine(raiz, "sub", "neta", "d.gif"), new byte[10]);
            File.WriteAllBytes(Path.Combine(raiz, "sub", "e.txt"), new byte[10]);
            return raiz;
        }

        [Fact]
        public void Percorre_pastas_contando_listando_e_somando_tamanhos()
        {
            string raiz = Pasta();
            var util = new Util();

            util.BindInfo(raiz);
            Assert.Equal(2, util.NPasta);
            Assert.Equal(4, util.NArquivo);

            var lista = new ListBox();
            util.ProcessaList(raiz, lista);
            // Only the two .jpg files are expected, with the one in sub ahead of the root's a.jpg.
            Assert.Equal(new object[] { Path.Combine(raiz, "sub", "c.jpg"), Path.Combine(raiz, "a.jpg") }, new ArrayList(lista.Items).ToArray());

            // The sum is 2000 + 100 + 10 + 10 + 10 = 2130 bytes across all levels.
            Assert.Equal(2130, util.SizeDirectory(new DirectoryInfo(raiz)));
            Assert.Equal("2 KB", util.Formata(raiz));
            // 2000 bytes is expected as 1 KB while 2130 gives 2 KB, so kilobytes are not rounded
            // up.
            Assert.Equal("1 KB", util.RetornaTamanho(Path.Combine(raiz, "a.jpg")));
            Assert.Equal("100 bytes", util.RetornaTamanho(Path.Combine(raiz, "b.png")));
            File.WriteAllBytes(Path.Combine(raiz, "grande.jpg"), new byte[3 * 1024 * 1024]);
            Assert.Equal("3 MB", util.RetornaTamanho(Path.Combine(raiz, "grande.jpg")));
            Assert.Equal("a.jpg", util.RetornaNomeArquivo(Path.Combine(raiz, "a.jpg")));

            util.DeletarImagem(Path.Combine(raiz, "a.jpg"));
            // A missing path must not throw.
            util.DeletarImagem(Path.Combine(raiz, "nao-existe.jpg"));
            Assert.False(File.Exists(Path.Combine(raiz, "a.jpg")));
        }

        [Fact]
        public void Textos_separados_por_barra_e_hifen()
        {
            var util = new Util();
            // Fields are split on the pipe, while the slash and hyphen inside them stay intact.
            string texto = "15|Campinas/SP|Vistorias Ltda|ECV-9";
            Assert.Equal("15", util.RetornaIdUnidade(texto));
            Assert.Equal("Campinas/SP", util.RetornaMunicipioEstado(texto));
            Assert.Equal("Vistorias Ltda", util.RetornaRazaoSocial(texto));
            Assert.Equal("ECV-9", util.RetornaNumeroECV(texto));
            Assert.Equal("ABC1234", util.RetornaPlaca("ABC1234-XYZ"));
            Assert.Equal("ABC1234", util.RetornaPlaca("ABC1234"));
            // Text with fewer than four fields throws when the fourth is read.
            Assert.Throws<System.IndexOutOfRangeException>(() => util.RetornaNumeroECV("15|x"));
            Assert.Matches(@"^\d{2}/\d{2}/\d{4} - \d{2}:\d{2}:\d{2}$", util.RetornaDataHoraExtenso());
            Assert.Equal("12x7", util.RetornaDimensoes(TrataImagemTests.Imagem(12, 7, System.Drawing.Color.Black)));
        }
    }
}
