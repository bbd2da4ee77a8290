// Stands in for the STROKESCRIBECLSLib COM control, which needs Windows.
using ZXing;
using ZXing.PDF417;

namespace STROKESCRIBECLSLib
{
    enum enumAlphabet { PDF417 }
    enum enumFormats { BMP }
    class StrokeScribeClassClass : StrokeScribeClass { }

    class StrokeScribeClass
    {
        public enumAlphabet Alphabet;
        public string Text;
        public int PDF417Rows;
        public int PDF417Cols;
        public int BitmapW => Draw(0, 0).Width;
        public int BitmapH => Draw(0, 0).Height;

        /// <summary>
        /// The format argument is ignored and a 32-bit BMP is always written, whereas the control
        /// writes the format it is given.
        /// </summary>
        public void SavePicture(string path, enumFormats format, int w, int h, int dpi)
        {
            var image = Draw(w, h);
            using var writer = new BinaryWriter(File.Create(path));
            // BMP header: 1 plane, 32 bits, top-down.
            writer.Write((short)0x4D42);
            Array.ForEach(new[] { 54 + image.Pixels.Length, 0, 54, 40, image.Width, -image.Height, 0x200001, 0, 0, dpi * 3937 / 100, dpi * 3937 / 100, 0, 0 }, writer.Write);
            writer.Write(image.Pixels);
        }

        ZXing.Rendering.PixelData Draw(int w, int h) => new BarcodeWriterPixelData { Format = BarcodeFormat.PDF_417, Options = new PDF417EncodingOptions { Width = w, Height = h, Dimensions = new(PDF417Cols, PDF417Cols, PDF417Rows, PDF417Rows) } }.Write(Text);
    }
}
