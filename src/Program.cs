/*
 * Encodes command-line text as a PDF417 barcode and saves it as a BMP image scaled five times.
 */
#:package ZXing.Net@0.16.11
#:include ../stubs/StrokeScribe.cs
using STROKESCRIBECLSLib;
using System;

namespace ConsoleApplication1
{
    public class Program
    {
        static void Main(string[] args)
        {
            // The first argument is the output path and the second the text; fewer than two
            // arguments throws IndexOutOfRangeException.
            saveBarcode(args[0], args[1]);
        }

        public static void saveBarcode(String path, String data)
        {
            STROKESCRIBECLSLib.StrokeScribeClass strokeMan = new StrokeScribeClassClass();
            strokeMan.Alphabet = enumAlphabet.PDF417;
            strokeMan.Text = data;
            strokeMan.PDF417Rows = 30;
            strokeMan.PDF417Cols = 6;

            Int32 width = strokeMan.BitmapW;
            Int32 height = strokeMan.BitmapH;

            // Width and height are multiplied by five, so a 100 by 40 bitmap would be saved at 500
            // by 200.
            strokeMan.SavePicture(path, enumFormats.BMP, width * 5, height * 5, 300);
        }

    }
}
