/*
 * Edits an image kept as an encoded byte array in ArrayImagem, and writes JPEG copies at a chosen
 * quality to disk or to a stream. Each parameterless operation (rotate, crop, resize, grayscale,
 * brightness/contrast) decodes ArrayImagem through ConvertByteArrayToImage, edits the picture, and
 * writes it back as JPEG through ConvertImageToByteArray(Image). Operations therefore chain on
 * shared state: load ArrayImagem first, set the relevant properties (Brilho, Contraste,
 * RotateFlipType, MaximaLargura/MaximaAltura), then call the operation. Every write-back is a new
 * JPEG encode, so repeated edits compound compression loss.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Ralreria.WebBrowser.UI {
    public class TrataImagem : IDisposable {
        #region FIELDS
        int brilho;
        int contraste;
        string caminho;
        private System.Drawing.RotateFlipType _rotateFlipType;
        /// <summary>
        /// Working copy shared by every parameterless operation; after any of them it holds JPEG
        /// bytes regardless of the format first loaded.
        /// </summary>
        byte[] arrayImagem;
        /// <summary>
        /// Width limit for RedimensionarImagem, which may overwrite it with the image's own width
        /// or with a height-derived width.
        /// </summary>
        int maximaLargura;
        int maximaAltura;
        /// <summary>
        /// Set by RedimensionarImagem from the width test only.
        /// </summary>
        bool alterouDimensaoImagem = false;
        private Bitmap croppedImage;
        #endregion

        #region PROPERTIES

        public int Brilho
        {
            get { return brilho; }
            set { brilho = value; }
        }

        public int Contraste
        {
            get { return contraste; }
            set { contraste = value; }
        }

        public string Caminho
        {
            get { return caminho;   }
            set { caminho = value; }
        }

        public RotateFlipType RotateFlipType
        {
            get { return _rotateFlipType; }
            set { _rotateFlipType = value; }
        }

        public byte[] ArrayImagem
        {
            get { return arrayImagem; }
            set { arrayImagem = value; }
        }

        public int MaximaLargura
        {
            get { return maximaLargura; }
            set { maximaLargura = value; }
        }

        public int MaximaAltura
        {
            get { return maximaAltura; }
            set { maximaAltura = value; }
        }

        public bool AlterouDimensaoImagem
        {
            get { return alterouDimensaoImagem; }
            set { alterouDimensaoImagem = value; }
        }
        #endregion

        #region OPERATIONS


        /// <summary>
        /// Arguments are (value, max, min), not the usual (value, min, max). Clamp(300, 255, 0)
        /// gives 255 and Clamp(-4, 255, 0) gives 0; if max &lt; min, the min test runs second and
        /// wins.
        /// </summary>
        public T Clamp<T>(T value, T max, T min)
        where T : System.IComparable<T> {
            T result = value;
            if (value.CompareTo(max) > 0)
                result = max;
            if (value.CompareTo(min) < 0)
                result = min;
            return result;
        }


        /// <summary>
        /// Reduz o tamanho da imagem de forma a ser mais compatível para inclusão no cartório, sem que haja perdas na
        /// sua qualidade.
        /// </summary>
        /// <param name="caminhoArquivoOriginal"></param>
        /// <param name="caminhoArquivoDestino"></param>
        /// <param name="qualidade"></param>
        public void Reduzir(string caminhoArquivoOriginal, string caminhoArquivoDestino, long qualidade) {
            // The Bitmap keeps the source file locked until disposed, so the JPEG goes to a ".bkp"
            // sibling and the destination is replaced only after the using block closes; this also
            // lets source and destination be the same path.
            using (var bmp1 = new System.Drawing.Bitmap(caminhoArquivoOriginal)) {

                var jpegCodec = GetEncoderInfo("image/jpeg");

                var encoder = System.Drawing.Imaging.Encoder.Quality;
                var encoderParams = new EncoderParameters(1);
                // For the JPEG encoder, the Quality parameter is a long on a 0–100 scale, and
                // lower values produce smaller files.
                var encoderParam = new EncoderParameter(encoder, qualidade);
                encoderParams.Param[0] = encoderParam;

                bmp1.Save(caminhoArquivoDestino + ".bkp", jpegCodec, encoderParams);
            }
            System.IO.FileInfo fileInfo1 = new System.IO.FileInfo(caminhoArquivoDestino);
            fileInfo1.Delete();
            System.IO.File.Move(caminhoArquivoDestino + ".bkp", caminhoArquivoDestino);
            System.IO.FileInfo fileInfo2 = new System.IO.FileInfo(caminhoArquivoDestino + ".bkp");
            fileInfo2.Delete();
        }

        /// <summary>
        /// Reduz o tamanho da imagem de forma a ser mais compatível para inclusão no cartório, sem que haja perdas na
        /// sua qualidade.
        /// </summary>
        /// <param name="caminhoArquivoDestino"></param>
        /// <param name="qualidade"></param>
        public void Reduzir(string caminhoArquivoDestino, long qualidade) {

            // Encodes the current ArrayImagem rather than a file; throws if ArrayImagem is null or
            // empty, because the null image reaches Save.
            using (System.Drawing.Image bmp1 = ConvertByteArrayToImage()) {

                var jpegCodec = GetEncoderInfo("image/jpeg");

                var encoder = System.Drawing.Imaging.Encoder.Quality;
                var encoderParams = new EncoderParameters(1);
                var encoderParam = new EncoderParameter(encoder, qualidade);
                encoderParams.Param[0] = encoderParam;

                bmp1.Save(caminhoArquivoDestino + ".bkp", jpegCodec, encoderParams);
            }
            System.IO.FileInfo fileInfo1 = new System.IO.FileInfo(caminhoArquivoDestino);
            // FileInfo.Delete throws on a read-only file, so the flag is cleared first; a missing
            // destination is simply not there to delete.
            if (fileInfo1.Exists)
                fileInfo1.IsReadOnly = false;
            fileInfo1.Delete();
            System.IO.File.Move(caminhoArquivoDestino + ".bkp", caminhoArquivoDestino);
            System.IO.FileInfo fileInfo2 = new System.IO.FileInfo(caminhoArquivoDestino + ".bkp");
            fileInfo2.Delete();
        }

        /// <summary>
        /// Takes ownership of the image: the using block disposes it, so the caller must not use it
        /// afterwards. Quality is fixed at 50. The stream is left positioned at its end after Save,
        /// so a reader must reset Position to 0 first.
        /// </summary>
        public MemoryStream Reduzir(Image imagem) {
            MemoryStream ms = new MemoryStream();
            using (Image bmp1 = imagem) {

                var jpegCodec = GetEncoderInfo("image/jpeg");

                var encoder = System.Drawing.Imaging.Encoder.Quality;
                var encoderParams = new EncoderParameters(1);
                var encoderParam = new EncoderParameter(encoder, 50L);
                encoderParams.Param[0] = encoderParam;

                bmp1.Save(ms,
                          jpegCodec, encoderParams);
            }
            return ms;

        }

        /// <summary>
        /// Linear search of the installed GDI+ encoders by MIME type; returns null when none
        /// matches.
        /// </summary>
        private static ImageCodecInfo GetEncoderInfo(string mimeType) {
            var encoders = ImageCodecInfo.GetImageEncoders();
            for (var j = 0; j < encoders.Length; ++j) {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        public Bitmap AdjustBrightness(Bitmap imagem, int Value) {
            // Maps a 0–255 step onto the 0–1 scale ColorMatrix works in; the last matrix row is a
            // translation added to each channel. For Value 51 the offset is 0.2, so a red of 100
            // becomes 151; GDI+ clips results to the valid range, and a negative Value darkens.
            float FinalValue = Value / 255.0f;
            System.Drawing.Bitmap NewBitmap = new System.Drawing.Bitmap(imagem.Width, imagem.Height);
            System.Drawing.Graphics NewGraphics = System.Drawing.Graphics.FromImage(NewBitmap);
            float[][] FloatColorMatrix ={
         new float[] {1, 0, 0, 0, 0},
         new float[] {0, 1, 0, 0, 0},
         new float[] {0, 0, 1, 0, 0},
         new float[] {0, 0, 0, 1, 0},
         new float[] {FinalValue, FinalValue, FinalValue, 1, 1}
        };
            System.Drawing.Imaging.ColorMatrix NewColorMatrix = new System.Drawing.Imaging.ColorMatrix(FloatColorMatrix);
            System.Drawing.Imaging.ImageAttributes Attributes = new System.Drawing.Imaging.ImageAttributes();
            Attributes.SetColorMatrix(NewColorMatrix);
            NewGraphics.DrawImage(imagem, new System.Drawing.Rectangle(0, 0, imagem.Width, imagem.Height), 0, 0, imagem.Width, imagem.Height, System.Drawing.GraphicsUnit.Pixel, Attributes);
            Attributes.Dispose();
            NewGraphics.Dispose();
            return NewBitmap;
        }

        /// <summary>
        /// Returns a new bitmap and leaves the input untouched; the input is first copied onto
        /// editedImage so pixels can be edited there.
        /// </summary>
        public Bitmap AdjustContrast(Bitmap imagem, float Value) {
            // Value is a percentage change turned into a squared gain: 20 gives 1.2² = 1.44, 0
            // gives 1, and -100 gives 0, which sends every channel to 127.
            Value = (100.0f + Value) / 100.0f;
            Value *= Value;

            Bitmap editedImage = new Bitmap(imagem.Width, imagem.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(editedImage);
            g.DrawImage(imagem, new System.Drawing.Rectangle(0, 0, imagem.Width, imagem.Height)
                                               , new System.Drawing.Rectangle(0, 0, imagem.Width, imagem.Height)
                                               , System.Drawing.GraphicsUnit.Pixel);
            g.Dispose();
            for (int i = 0; i < editedImage.Width; i++) {
                for (int j = 0; j < editedImage.Height; j++) {
                    System.Drawing.Color pixelColor = editedImage.GetPixel(i, j);
                    float pR = pixelColor.R / 255.0F;
                    float pG = pixelColor.G / 255.0F;
                    float pB = pixelColor.B / 255.0F;
                    // Each channel is stretched around mid-gray 0.5. With gain 1.44, a channel of
                    // 200 (0.784) becomes (0.284 × 1.44 + 0.5) × 255 ≈ 231.8, truncated to 231,
                    // and Clamp keeps results inside 0–255.
                    pR = (((pR - 0.5f) * Value) + 0.5f) * 255.0f;
                    pG = (((pG - 0.5f) * Value) + 0.5f) * 255.0f;
                    pB = (((pB - 0.5f) * Value) + 0.5f) * 255.0f;

                    // FromArgb with three channels makes every output pixel fully opaque.
                    editedImage.SetPixel(i, j, System.Drawing.Color.FromArgb(
                                        Clamp((int)pR, 255, 0),
                                        Clamp((int)pG, 255, 0),
                                        Clamp((int)pB, 255, 0)));
                }
            }
            return editedImage;
        }

        /// <summary>
        /// Rotates or flips by the RotateFlipType property and re-encodes into ArrayImagem as JPEG.
        /// </summary>
        public void RotateImage() {
            System.Drawing.Image image = ConvertByteArrayToImage();

            image.RotateFlip(_rotateFlipType);

            ConvertImageToByteArray(image);
        }

        /// <summary>
        /// Takes ownership: the passed image is disposed after saving, and nulling the parameter
        /// affects only the local copy.
        /// </summary>
        public byte[] ConvertImageToByteArray(Image imagem, ImageFormat imageFormat) {
            using (MemoryStream ms = new MemoryStream()) {
                imagem.Save(ms, imageFormat);
                imagem.Dispose();
                imagem = null;

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Common write-back point for the editing operations; it disposes the image it is given
        /// and replaces ArrayImagem with JPEG bytes.
        /// </summary>
        public void ConvertImageToByteArray(Image imagem) {
            MemoryStream ms = new MemoryStream();
            imagem.Save(ms, ImageFormat.Jpeg);

            imagem.Dispose();
            imagem = null;
            arrayImagem = ms.ToArray();
        }

        /// <summary>
        /// Same JPEG encoding as the overload above, but returns the bytes and leaves ArrayImagem
        /// unchanged.
        /// </summary>
        public byte[] ConverteImageParaArray(Image imagem) {
            MemoryStream ms = new MemoryStream();
            imagem.Save(ms, ImageFormat.Jpeg);
            imagem.Dispose();
            imagem = null;
            return ms.ToArray();
        }
        /// <summary>
        /// Returns null for a null or empty array. Callers cast and dereference the result without
        /// checking. The MemoryStream is left open because GDI+ may read from it for as long as
        /// the returned image lives.
        /// </summary>
        public Image ConvertByteArrayToImage() {
            if (arrayImagem == null || arrayImagem.Length == 0)
                return null;

            Stream stream = new MemoryStream(arrayImagem);
            return System.Drawing.Image.FromStream(stream);
        }

        /// <summary>
        /// The parameter shadows the field, so this decodes the supplied array and never touches
        /// ArrayImagem.
        /// </summary>
        public Image ConverteArrayParaImagem(byte[] arrayImagem) {

            if (arrayImagem == null || arrayImagem.Length == 0)
                return null;

            return System.Drawing.Image.FromStream(new MemoryStream(arrayImagem));
        }

        public Image GetThumbnailImage(Image imgthumb) {
            // Always 50×50, so non-square images are distorted rather than letterboxed.
            return imgthumb.GetThumbnailImage(50, 50, null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Applies brightness, then contrast to the brightened result; Brilho is an offset on the
        /// 0–255 scale and Contraste a percentage. The decoded image is cast to Bitmap and both
        /// intermediates are disposed before the final bitmap is written back.
        /// </summary>
        public void AplicaBrilhoContraste() {
            Image image = ConvertByteArrayToImage();
            System.Drawing.Bitmap brightenImage = AdjustBrightness((Bitmap)image, brilho);
            System.Drawing.Bitmap contrastImage = AdjustContrast(brightenImage, contraste);
            image.Dispose();
            brightenImage.Dispose();

            ConvertImageToByteArray(contrastImage);
        }

        public void SalvaPreview(string caminho) {

            // Writes the current ArrayImagem to the given path as a quality-50 JPEG, replacing any
            // file already there.
            Reduzir(caminho, 50L);
        }

        public void CropImage(Rectangle rect) {

            try {
                Bitmap originalBitmap = (Bitmap)ConvertByteArrayToImage();
                // Clone needs rect to lie inside the bitmap, or it throws.
                croppedImage = originalBitmap.Clone(rect, originalBitmap.PixelFormat);
                originalBitmap.Dispose();
                ConvertImageToByteArray(croppedImage);
            }
            catch (Exception e) {
                // Only the message is carried over, so callers receive a plain Exception with
                // neither the original type nor its stack trace.
                throw new Exception(e.Message);
            }
        }

        public void RedimensionarImagem() {
            Image image = ConvertByteArrayToImage();
            // The two half-turns together leave the orientation unchanged.
            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            
            // Never enlarges: a narrower image sets the width limit to its own width and clears
            // the flag. The flag reflects only this width test, so a later shrink forced by the
            // height limit leaves it false. Because maximaLargura is overwritten, the caller's
            // limit does not survive the call.
            if (image.Width <= maximaLargura)
            {
                maximaLargura = image.Width;
                alterouDimensaoImagem = false;
            }
            else
            {
                alterouDimensaoImagem = true;
            }
            

            // The height follows the aspect ratio using integer division; if it exceeds the height
            // limit, the width is recomputed from that limit instead. For 4000×3000 with limits
            // 800×500: altura = 3000 × 800 / 4000 = 600 > 500, so the width becomes 4000 × 500 /
            // 3000 = 666 and the height 500.
            int altura = image.Height * maximaLargura / image.Width;

            if (altura > maximaAltura) {
                maximaLargura = image.Width * maximaAltura / image.Height;
                altura = maximaAltura;
            }

            Image thumbnailImage = image.GetThumbnailImage(maximaLargura, altura, null, System.IntPtr.Zero);

            ConvertImageToByteArray(thumbnailImage);

            image.Dispose();
        }

        public void Crop(Rectangle rect) {
            try {
                Image image = ConvertByteArrayToImage();
                // The output is exactly rect's size in 24-bit RGB, so any alpha is dropped;
                // SetResolution changes only the stored DPI, not the pixels.
                Bitmap bitmap = new Bitmap(rect.Width, rect.Height, PixelFormat.Format24bppRgb);
                bitmap.SetResolution(80, 60);
                Graphics graphic = Graphics.FromImage(bitmap);
                graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphic.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                // Copies the source region starting at rect.X, rect.Y to the new bitmap's origin;
                // the quality modes above govern how that copy is sampled.
                graphic.DrawImage(image, new Rectangle(0, 0, rect.Width, rect.Height), rect.X, rect.Y, rect.Width, rect.Height, GraphicsUnit.Pixel);
                graphic.Dispose();
                image.Dispose();

                ConvertImageToByteArray(bitmap);
            }catch (Exception e){
                throw new Exception(e.Message);
            }
        }

        public void ConvertGrayScaleMode1() {
            Bitmap bitmap = (Bitmap)ConvertByteArrayToImage();
            // Pixels are rewritten in place.
            for (int i = 0; i < bitmap.Width; i++)
            {
                for (int j = 0; j < bitmap.Height; j++)
                {
                    Color pixelColor = bitmap.GetPixel(i, j);
                    // The weights sum to 1, so the gray value stays within 0–255; pure red (255,
                    // 0, 0) gives 76. SetPixel throws on indexed pixel formats, which some decoded
                    // images use.
                    int cinza = (int)((pixelColor.R * 0.3) + (pixelColor.G * 0.59) + (pixelColor.B * 0.11));
                    Color color = Color.FromArgb(cinza, cinza, cinza);
                    bitmap.SetPixel(i, j, color);
                }
            }
            ConvertImageToByteArray(bitmap);
        }

        public void ConvertGrayScaleMode2() {
            // Gives the same luminance as ConvertGrayScaleMode1, but GDI+ applies it in a single
            // DrawImage call onto a new bitmap instead of a pixel loop.
            Bitmap originalBitmap = (Bitmap)ConvertByteArrayToImage();
            //create a blank bitmap the same size as original
            Bitmap grayScaleBitmap = new Bitmap(originalBitmap.Width, originalBitmap.Height);
            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(grayScaleBitmap);

            //create the grayscale ColorMatrix
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
   {
      new float[] {.3f, .3f, .3f, 0, 0},
      new float[] {.59f, .59f, .59f, 0, 0},
      new float[] {.11f, .11f, .11f, 0, 0},
      new float[] {0, 0, 0, 1, 0},
      new float[] {0, 0, 0, 0, 1}
   });

            //create some image attributes
            ImageAttributes attributes = new ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix
            g.DrawImage(originalBitmap, new System.Drawing.Rectangle(0, 0, originalBitmap.Width, originalBitmap.Height),
               0, 0, originalBitmap.Width, originalBitmap.Height, GraphicsUnit.Pixel, attributes);

            //dispose the Graphics object
            g.Dispose();

            ConvertImageToByteArray(grayScaleBitmap);
        }
        #endregion

        #region DISPOSE

        /// <summary>
        /// No fields are released here; the method only calls GC.SuppressFinalize.
        /// </summary>
        public void Dispose() {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
