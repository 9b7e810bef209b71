/*
 * Tests the TrataImagem helper: reducing a file to JPEG, brightness and contrast, rotation,
 * cropping, thumbnails, resizing, grayscale and byte conversion. Imagem builds solid-colour
 * bitmaps. Com stores one as PNG bytes in ArrayImagem, which the instance methods transform and
 * ConvertByteArrayToImage decodes again. Chained calls act on the bytes left by the previous call.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Ralreria.WebBrowser.UI;
using Xunit;

namespace Ralreria.Tests
{
    public class TrataImagemTests
    {
        /// <summary>
        /// The Graphics object is disposed, and the bitmap is returned for the caller to use.
        /// </summary>
        internal static Bitmap Imagem(int largura, int altura, Color cor)
        {
            var bmp = new Bitmap(largura, altura);
            using (var g = Graphics.FromImage(bmp))
                g.Clear(cor);
            return bmp;
        }

        private static TrataImagem Com(Bitmap bmp)
        {
            // A separate instance only converts the bitmap; the returned instance holds the bytes.
            return new TrataImagem { ArrayImagem = new TrataImagem().ConvertImageToByteArray(bmp, ImageFormat.Png) };
        }

        [Fact]
        public void Reduzir_regrava_o_arquivo_como_jpeg_no_mesmo_caminho()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            Imagem(40, 30, Color.Red).Save(arquivo, ImageFormat.Png);

            // The source and target paths are the same; the file is expected to become a JPEG of
            // unchanged size, with no .bkp file left over.
            new TrataImagem().Reduzir(arquivo, arquivo, 50);

            using (var img = Image.FromFile(arquivo))
            {
                Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
                Assert.Equal(new Size(40, 30), img.Size);
            }
            Assert.False(File.Exists(arquivo + ".bkp"));

            string preview = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            // SalvaPreview writes the bytes held by the instance as a JPEG file.
            Com(Imagem(40, 30, Color.Red)).SalvaPreview(preview);
            using (var img = Image.FromFile(preview))
                Assert.Equal(ImageFormat.Jpeg, img.RawFormat);
        }

        [Fact]
        public void Brilho_e_contraste_clareiam_e_afastam_do_cinza_medio()
        {
            var t = new TrataImagem();
            // Brightness +50 on grey 100 gives about 150, and the range allows for rounding.
            Assert.InRange(t.AdjustBrightness(Imagem(4, 4, Color.FromArgb(100, 100, 100)), 50).GetPixel(1, 1).R, 148, 151);
            var contraste = t.AdjustContrast(Imagem(4, 4, Color.FromArgb(200, 60, 128)), 100);
            // Contrast 100 pushes channels away from the middle: 200 goes to 255, 60 goes to 0,
            // and 128 goes to 129.
            Assert.Equal(Color.FromArgb(255, 0, 129).ToArgb(), contraste.GetPixel(2, 2).ToArgb());
            // Clamp takes value, maximum and minimum: 5 stays 5, and 12 is cut to 10.
            Assert.Equal(5, t.Clamp(5, 10, 0));
            Assert.Equal(10, t.Clamp(12, 10, 0));
        }

        [Fact]
        public void Rotacao_recorte_miniatura_e_redimensionamento_mudam_as_dimensoes()
        {
            var t = Com(Imagem(60, 20, Color.Blue));
            t.RotateFlipType = RotateFlipType.Rotate90FlipNone;
            // Rotating 90 degrees swaps 60x20 to 20x60.
            t.RotateImage();
            Assert.Equal(new Size(20, 60), t.ConvertByteArrayToImage().Size);

            t.CropImage(new Rectangle(0, 0, 10, 15));
            Assert.Equal(new Size(10, 15), t.ConvertByteArrayToImage().Size);

            // Crop applies to the 10x15 result of CropImage and yields the rectangle's 6x8.
            t.Crop(new Rectangle(2, 2, 6, 8));
            Assert.Equal(new Size(6, 8), t.ConvertByteArrayToImage().Size);

            // The thumbnail is 50x50 even though the source is 200x100.
            Assert.Equal(new Size(50, 50), t.GetThumbnailImage(Imagem(200, 100, Color.Green)).Size);

            var r = Com(Imagem(400, 100, Color.Green));
            r.MaximaLargura = 200;
            r.MaximaAltura = 200;
            // A 400x100 image with a 200x200 limit is scaled by half, keeping its ratio, to
            // 200x50, and the change is flagged.
            r.RedimensionarImagem();
            Assert.True(r.AlterouDimensaoImagem);
            Assert.Equal(new Size(200, 50), r.ConvertByteArrayToImage().Size);
        }

        [Fact]
        public void Tons_de_cinza_igualam_os_canais()
        {
            foreach (var modo in new System.Action<TrataImagem>[] { t => t.ConvertGrayScaleMode1(), t => t.ConvertGrayScaleMode2() })
            {
                // Colour (200,100,50) should turn into a grey of about 120, with the channels
                // within 3 of each other.
                var t = Com(Imagem(8, 8, Color.FromArgb(200, 100, 50)));
                modo(t);
                var p = ((Bitmap)t.ConvertByteArrayToImage()).GetPixel(4, 4);
                Assert.InRange(p.R, 110, 130);
                Assert.InRange(p.R - p.G, -3, 3);
                Assert.InRange(p.R - p.B, -3, 3);
            }
        }

        [Fact]
        public void Conversoes_entre_imagem_e_bytes_preservam_a_imagem()
        {
            var t = new TrataImagem();
            byte[] bytes = t.ConverteImageParaArray(Imagem(12, 7, Color.White));
            Assert.Equal(new Size(12, 7), t.ConverteArrayParaImagem(bytes).Size);
            // An empty array gives null, as does an instance with no bytes stored.
            Assert.Null(t.ConverteArrayParaImagem(new byte[0]));
            Assert.Null(new TrataImagem().ConvertByteArrayToImage());
        }
    }
}
