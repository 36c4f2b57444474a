/*
 * Converts text to QR code bitmaps with two libraries (zxing and QRCoder), reads text back from a
 * bitmap with zxing, and saves a picture box's image through a save dialog. The zxing path encodes
 * to a module matrix and paints it pixel by pixel, while the QRCoder path renders in one call with
 * an embedded resource icon. Decoding returns either the decoded text or an error message, both as
 * plain strings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using com.google.zxing;
using com.google.zxing.common;
using System.Drawing.Imaging;
using 机械设计.Properties;

namespace 机械设计
{
    class QRcode
    {
        //生成二维码: zxing
        static public Bitmap zxing_GetQRCodeBitmap(string sContent, int iWidth, int iHeight)
        {
            MultiFormatWriter mutiWriter = new MultiFormatWriter();
            ByteMatrix bm = mutiWriter.encode(sContent, BarcodeFormat.QR_CODE, iWidth, iHeight);
            int w = bm.Width;
            int h = bm.Height;
            // Bitmap size comes from the encoded matrix rather than the requested size, so each
            // matrix cell maps to exactly one pixel.
            Bitmap imager = new Bitmap(w, h, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            for (int x = 0; x < w; x++)
            {
                for (int y = 0; y < h; y++)
                {
                    // Any cell value other than -1 is painted dark; cells equal to -1 are painted
                    // light.
                    if (bm.get_Renamed(x, y) != -1)
                    {
                        imager.SetPixel(x, y, ColorTranslator.FromHtml("0xFF000000"));
                    }
                    else
                    {
                        imager.SetPixel(x, y, ColorTranslator.FromHtml("0xFFFFFFFF"));
                    }
                }
            }

            return imager;
        }

        //解析二维码
        static public string zxing_QrcodeToText(Bitmap QRCode)
        {
            //把Bitmap转BinaryBitmap
            BinaryBitmap bitmap = new BinaryBitmap(new HybridBinarizer(new RGBLuminanceSource(QRCode, QRCode.Width, QRCode.Height)));
            // The decoder throws when it finds no readable code, so the failure is turned into a
            // returned message instead of propagating.
            try
            {
                return new MultiFormatReader().decode(bitmap).Text;
            }
            catch (Exception ex)
            {
                return string.Format("识别二维t码出错！\r\n\r\n提示：{0}", ex.Message);
            }
        }

        //生成二维码: QRCoder, 带中心图标
        static public Bitmap QRCoder_GetQRCodeBitmap(string sContent, int pixelsPerModule, Color darkColor, Color lightColor, bool drawQuietZones = true)
        {
            // Level Q error correction leaves enough redundancy for the centre icon to cover part
            // of the modules and still decode.
            QRCoder.QRCodeGenerator.ECCLevel qrLevel = QRCoder.QRCodeGenerator.ECCLevel.Q;
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(sContent, qrLevel);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
            // The icon takes 15 percent of the image with a 3-pixel border.
            return qrCode.GetGraphic(pixelsPerModule, darkColor, lightColor, 机械设计.Properties.Resources._1, 15, 3, drawQuietZones);
        }

        static public void QrcodeSave(PictureBox pictureBox)
        {
            SaveFileDialog file = new SaveFileDialog();
            file.Title = "二维码图片保存";
            file.FileName = "QRCode";
            file.Filter = "图片文件|*.jpg;*.png;*.jpeg;*.bmp";
            if (file.ShowDialog() == DialogResult.OK)
            {
                //获取用户选择的路径
                string path = file.FileName.ToString();
                //获取文件名及其后缀
                string FileExtendName = path.Substring(path.LastIndexOf(".") + 1).ToString();
                if (FileExtendName != "")
                {
                    ImageFormat format;
                    // The match is case-sensitive and anything unrecognised saves as JPEG, so
                    // "QRCode.PNG" yields "PNG", hits the default and is written as JPEG data.
                    switch (FileExtendName)
                    {
                        case "jpg":
                            format = ImageFormat.Jpeg;
                            break;
                        case "bmp":
                            format = ImageFormat.Bmp;
                            break;
                        case "png":
                            format = ImageFormat.Png;
                            break;
                        default:
                            format = ImageFormat.Jpeg;
                            break;
                    }
                    pictureBox.Image.Save(path, format);
                }
            }
        }
    }
}
