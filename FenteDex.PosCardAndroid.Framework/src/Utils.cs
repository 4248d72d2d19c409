/*
 * Static helpers for an Android point-of-sale screen: error-report text from exceptions, bitmaps
 * from views and drawables, scaling, stream copying, dialog builders, logged toasts and menu-icon
 * tinting. The printing path starts at DecodeBitmap, which turns each pixel row into a string of
 * 0/1 characters. BinaryListToHexStringList and BinaryStrToHexString then turn each 8-character
 * group into two hex digits using the shared hexStr and binaryArray tables. HexList2Byte,
 * HexStringToBytes and ConcatArrays join the header and all rows into one byte array. No method
 * keeps state apart from those read-only tables.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Graphics.Drawables;

using Java.Lang;

namespace FenteDex.PosCardAndroid.Framework
{
    public static class Utils
    {
        /// <summary>
        /// Either lists every frame with file, method, line and column, or gives the exception's
        /// own stack text plus the line of the first frame; line and column are 0 when the trace
        /// has no file information.
        /// </summary>
        public static string StackTrace(System.Exception ex, bool IsAllStacks = false)
        {
            System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(ex, true);

            StringBuilder sbStackT = new StringBuilder();
            if (IsAllStacks)
            {
                foreach(var f in stackTrace.GetFrames())
                {
                    sbStackT.Append(string.Format(" * File.CS: {0} Metodo: {1} Linha: {2} Coluna: {3}\n", f.GetFileName(), f.GetMethod(), f.GetFileLineNumber(), f.GetFileColumnNumber()));
                }
            }
            else
            {
                int line = stackTrace.GetFrame(0).GetFileLineNumber();
                sbStackT.Append(string.Format(" * Stack Top: {0}\nLinha: {1}\n", ex.StackTrace, line));
            }

            return string.Format("Rel. Erro:\n{0}\nErro:\n * {1}", sbStackT.ToString(), ex.FullMessage());
        }

        /// <summary>
        /// Measures with unspecified specs so the view takes its natural size, lays it out at the
        /// origin at that size, and returns the drawing cache built from that layout.
        /// </summary>
        public static Bitmap ConvertViewToBitmap(View view)
        {
            var left = view.Left;
            var top = view.Top;

            view.Measure(View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            view.Layout(
        0, 0,
        view.MeasuredWidth, view.MeasuredHeight);
            view.BuildDrawingCache();

            Bitmap bitmap = view.DrawingCache;
            // setando valores do viewfilho para que a parte seja desenhada no local correto
            view.Layout(left, top,
        left + view.MeasuredWidth, top + view.MeasuredHeight);

            return bitmap;
        }

        /// <summary>
        /// Copies from the stream's current position to its end in 16 KB chunks until Read returns
        /// 0; the caller still owns and must close the stream.
        /// </summary>
        public static byte[] StreamToArrayBytes(Stream image)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = image.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Stretches the drawable over a new ARGB 8888 bitmap of the given size; the bounds set
        /// here stay on the drawable after the call.
        /// </summary>
        public static Bitmap ConvertDrawableToBitmap(Drawable drawable, int widthPixels, int heightPixels)
        {
            Bitmap mutableBitmap = Bitmap.CreateBitmap(widthPixels, heightPixels, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(mutableBitmap);
            drawable.SetBounds(0, 0, widthPixels, heightPixels);
            drawable.Draw(canvas);

            return mutableBitmap;
        }

        /// <summary>
        /// Scale factors are new size over old, e.g. 384x200 to 192x100 gives 0.5 on both axes; the
        /// source bitmap is recycled unless it is the one returned (Android gives back an immutable
        /// source unchanged at its own size), so callers must not use it afterwards.
        /// </summary>
        public static Bitmap ResizeBitmap(Bitmap bitmap, int newWidth, int newHeight)
        {
            Matrix matrix = new Matrix();
            matrix.PostScale(((float)newWidth) / bitmap.Width, ((float)newHeight) / bitmap.Height);
            Bitmap resizedBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, false);

            if (resizedBitmap != bitmap)
            {
                bitmap.Recycle();
            }
            return resizedBitmap;
        }

        /// <summary>
        /// Output is a fixed header, then width in bytes and height, each as one byte followed by a
        /// zero byte, then each pixel row packed 8 pixels per byte.
        /// </summary>
        public static byte[] DecodeBitmap(Bitmap bmp)
        {
            int bmpWidth = bmp.Width;
            int bmpHeight = bmp.Height;

            List<string> rows = new List<string>();

            string padding = "";
            StringBuffer buffer;
            // Pads each row to a multiple of 8 bits, e.g. width 10 leaves 2 bits over, so six
            // zeros are added and the row becomes two full bytes.
            if (bmpWidth % 8 > 0)
            {
                for (int n = 0; n < 8 - bmpWidth % 8; n++)
                {
                    padding = padding + "0";
                }
            }

            for (int i = 0; i < bmpHeight; i++)
            {
                buffer = new StringBuffer();
                for (int j = 0; j < bmpWidth; j++)
                {
                    int pixelColor = bmp.GetPixel(j, i);
                    int redValue = (pixelColor >> 16) & 0xff;
                    int greenValue = (pixelColor >> 8) & 0xff;
                    int blueValue = pixelColor & 0xff;

                    // A pixel counts as white (0) only if all three channels exceed 160; e.g.
                    // 0xFFA0FFFF has red 160, so it becomes 1.
                    if ((redValue > 160) && (greenValue > 160) && (blueValue > 160))
                    {
                        buffer.Append("0");
                    }
                    else
                    {
                        buffer.Append("1");
                    }
                }

                if (bmpWidth % 8 > 0)
                {
                    buffer.Append(padding);
                }
                rows.Add(buffer.ToString());
            }

            List<string> hexRows = BinaryListToHexStringList(rows);
            string stringHeader = "1D763000";
            // Rounds up to whole bytes: width 10 gives 2, hex "2", padded to "02".
            string stringWidth = Java.Lang.Integer.ToHexString((bmpWidth % 8) == 0 ? (bmpWidth / 8) : (bmpWidth / 8 + 1));
            // Width over 255 bytes or height over 255 rows needs more than two hex digits, so the
            // method returns null instead of bytes.
            if (stringWidth.Length > 2)
            {
                return null;
            }
            else if (stringWidth.Length == 1)
            {
                stringWidth = "0" + stringWidth;
            }
            stringWidth = stringWidth + "00";
            string stringHeight = Java.Lang.Integer.ToHexString(bmpHeight);
            if (stringHeight.Length > 2)
            {
                return null;
            }
            else if (stringHeight.Length == 1)
            {
                stringHeight = "0" + stringHeight;
            }
            stringHeight = stringHeight + "00";

            List<string> hexLines = new List<string>();
            hexLines.Add(stringHeader + stringWidth + stringHeight);
            hexLines.AddRange(hexRows);

            return HexList2Byte(hexLines);
        }
        /// <summary>
        /// Assumes every row length is a multiple of 8, which DecodeBitmap's padding guarantees;
        /// otherwise Substring would throw.
        /// </summary>
        private static List<string> BinaryListToHexStringList(List<string> list)
        {
            List<string> hexList = new List<string>();
            foreach (var item in list)
            {
                StringBuffer buffer = new StringBuffer();
                for (int i = 0; i < item.Length; i += 8)
                {
                    buffer.Append(BinaryStrToHexString(item.Substring(i, 8)));
                }
                hexList.Add(buffer.ToString());
            }
            return hexList;
        }
        /// <summary>
        /// Looks up each 4-bit half in binaryArray and takes the hex digit at the same index, e.g.
        /// "10100011" gives "A" and "3", so "A3".
        /// </summary>
        private static string BinaryStrToHexString(string binaryStr)
        {
            string hex = "";

            string highNibble = binaryStr.Substring(0, 4);
            string lowNibble = binaryStr.Substring(4, 4);
            for (int i = 0; i < binaryArray.Length; i++)
            {
                if (highNibble.Equals(binaryArray[i]))
                {
                    hex += hexStr.Substring(i, 1);
                }
            }
            for (int j = 0; j < binaryArray.Length; j++)
            {
                if (lowNibble.Equals(binaryArray[j]))
                {
                    hex += hexStr.Substring(j, 1);
                }
            }
            return hex;
        }
        /// <summary>
        /// Converts each hex line to bytes and concatenates them in list order, header first.
        /// </summary>
        private static byte[] HexList2Byte(List<string> list)
        {
            List<byte[]> byteArrays = new List<byte[]>();
            foreach (string hexLine in list)
            {
                byteArrays.Add(HexStringToBytes(hexLine));
            }
            return ConcatArrays(byteArrays);
        }
        /// <summary>
        /// Reads pairs of digits as high and low nibble, e.g. "A3" gives (10 &lt;&lt; 4) | 3 = 163;
        /// null or empty input returns null.
        /// </summary>
        private static byte[] HexStringToBytes(string hexString)
        {
            if (hexString == null || hexString.Equals(""))
            {
                return null;
            }
            hexString = hexString.ToUpper();
            int length = hexString.Length / 2;
            char[] chars = hexString.ToCharArray();
            byte[] buffer = new byte[length];
            for (int i = 0; i < length; i++)
            {
                buffer[i] = (byte)((CharToByte(chars[i * 2]) << 4) | CharToByte(chars[i * 2 + 1]));
            }
            return buffer;
        }
        /// <summary>
        /// Sums lengths first so one array of the exact total size is allocated, then copies each
        /// source in order at a running offset.
        /// </summary>
        private static byte[] ConcatArrays(List<byte[]> srcArrays)
        {
            int totalLength = 0;
            foreach (byte[] buffer in srcArrays)
            {
                totalLength += buffer.Length;
            }
            byte[] result = new byte[totalLength];
            int offset = 0;
            foreach (byte[] src in srcArrays)
            {
                Array.Copy(src, 0, result, offset, src.Length);
                offset += src.Length;
            }
            return result;

        }
        /// <summary>
        /// Expects an uppercase hex digit, which HexStringToBytes ensures by calling ToUpper first.
        /// </summary>
        private static byte CharToByte(char c)
        {
            return (byte)hexStr.IndexOf(c);
        }

        /// <summary>
        /// Returns the builder with title and message set and cancel disabled, so the caller must
        /// add buttons that close it and then show it.
        /// </summary>
        public static AlertDialog.Builder CreateButtonAlert(Context context, string nameTitle, string message)
        {
            AlertDialog.Builder adb = new AlertDialog.Builder(context);
            adb.SetTitle(nameTitle);
            adb.SetMessage(message);
            adb.SetCancelable(false);

            return adb;
        }
        /// <summary>
        /// Logs at error level with sNameApp as the tag, then posts the toast to the UI thread, so
        /// it may be called from a background thread.
        /// </summary>
        public static void ToastTP(Activity context, string sNameClass, string sNameMethodOrFunction, string message, string sNameApp)
        {
            string sMessage = string.Format("{0} - {1}: {2}", sNameClass, sNameMethodOrFunction, message);
            Log.Error(sNameApp, sMessage);

            context.RunOnUiThread(() => Android.Widget.Toast.MakeText(context.ApplicationContext, sMessage, Android.Widget.ToastLength.Long).Show());
        }

        private static byte[] UNICODE_TEXT = new byte[] { 0x23, 0x23, 0x23, 0x23,
            0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23,
            0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23, 0x23,
            0x23, 0x23, 0x23, 0x23 };

        private static string hexStr = "0123456789ABCDEF";
        /// <summary>
        /// Index i holds the 4-bit pattern of the hex digit at position i in hexStr; the two must
        /// stay in the same order.
        /// </summary>
        private static string[] binaryArray = new string[]
        {"0000", "0001", "0010", "0011",
         "0100", "0101", "0110", "0111",
         "1000", "1001", "1010", "1011",
         "1100", "1101", "1110", "1111" };

        /// <summary>
        /// Mutate is called first so the tint affects only this drawable and not others that share
        /// its state; items without an icon are skipped.
        /// </summary>
        public static void ChangeColorMenu(IMenu menu, Color color)
        {
            for (int i = 0; i < menu.Size(); i++)
            {
                Drawable drawable = menu.GetItem(i).Icon;
                if (null != drawable)
                {
                    drawable.Mutate();
                    drawable.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                }
            }
        }
    }
}
