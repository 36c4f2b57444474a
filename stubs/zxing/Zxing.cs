// Stand-in for the old C# port of ZXing (namespaces com.google.zxing and com.google.zxing.common),
// which no package registry serves. Each type here is a thin wrapper that hands the work on to
// ZXing.Net; only the members that QRcode.cs uses are here.
using System;
using System.Drawing;

namespace com.google.zxing
{
    public enum BarcodeFormat { QR_CODE = ZXing.BarcodeFormat.QR_CODE }

    public class MultiFormatWriter
    {
        public common.ByteMatrix encode(string contents, BarcodeFormat format, int width, int height)
        {
            return new common.ByteMatrix(new ZXing.MultiFormatWriter().encode(contents, (ZXing.BarcodeFormat)format, width, height));
        }
    }

    public class RGBLuminanceSource
    {
        internal readonly ZXing.LuminanceSource Source;
        public RGBLuminanceSource(Bitmap bitmap, int width, int height) { Source = new ZXing.BitmapLuminanceSource(bitmap); }
    }

    public class BinaryBitmap
    {
        internal readonly ZXing.BinaryBitmap Bitmap;
        public BinaryBitmap(common.HybridBinarizer binarizer) { Bitmap = new ZXing.BinaryBitmap(binarizer.Binarizer); }
    }

    public class MultiFormatReader
    {
        /// <summary>Throws when the image holds no code it can read, as the old port did.</summary>
        public Result decode(BinaryBitmap image)
        {
            ZXing.Result result = new ZXing.MultiFormatReader().decode(image.Bitmap) ?? throw new ArgumentException("No barcode was found in the image.");
            return new Result(result.Text);
        }
    }

    public class Result
    {
        internal Result(string text) { Text = text; }
        public string Text { get; }
    }
}

namespace com.google.zxing.common
{
    public class HybridBinarizer
    {
        internal readonly ZXing.Binarizer Binarizer;
        public HybridBinarizer(RGBLuminanceSource source) { Binarizer = new ZXing.Common.HybridBinarizer(source.Source); }
    }

    /// <summary>The encoded symbol: 0 where it is black, -1 where it is white.</summary>
    public class ByteMatrix
    {
        readonly ZXing.Common.BitMatrix bits;
        internal ByteMatrix(ZXing.Common.BitMatrix bits) { this.bits = bits; }
        public int Width => bits.Width;
        public int Height => bits.Height;
        public sbyte get_Renamed(int x, int y) => (sbyte)(bits[x, y] ? 0 : -1);
    }
}
