/*
 * Checks the app's Utils helpers one at a time: the error report built from an exception chain,
 * packing a bitmap into one bit per pixel, resizing and converting bitmaps, reading a stream into
 * bytes, and the dialog, toast and menu helpers. Each test builds its own bitmaps, views and
 * activity, so the tests share only the two colour constants.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using FenteDex.PosCardAndroid.Framework;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Framework
{
    public class UtilsTests
    {
        /// <summary>
        /// The colours are kept as ARGB ints, the form GetPixel returns, so pixels compare
        /// directly.
        /// </summary>
        static readonly int Red = new Color(255, 0, 0).ToArgb(), Blue = new Color(0, 0, 255).ToArgb();

        /// <summary>
        /// Throws an InvalidOperationException that wraps an ArgumentException, giving a two-level
        /// chain whose messages the report joins.
        /// </summary>
        static void Fail()
        {
            try { throw new ArgumentException("sem troco"); }
            catch (Exception e) { throw new InvalidOperationException("venda falhou", e); }
        }

        [Fact]
        public void StackTrace_ReportsMessagesAndFrames()
        {
            Exception ex = null;
            try { Fail(); } catch (Exception e) { ex = e; }

            string top = Utils.StackTrace(ex);
            // The short report opens with the outer exception's stack trace and a line number that
            // must not be 0, and it ends with the messages from outer to inner joined by " -> ".
            Assert.StartsWith("Rel. Erro:\n * Stack Top: " + ex.StackTrace + "\nLinha: ", top);
            Assert.DoesNotContain("Linha: 0\n", top);
            Assert.EndsWith("\nErro:\n * venda falhou -> sem troco", top);

            // With true, the report adds one " * File.CS: " line per stack frame of the exception;
            // the first of these is Fail, where the exception was thrown.
            string all = Utils.StackTrace(ex, true);
            string[] frames = all.Split('\n').Where(l => l.StartsWith(" * File.CS: ")).ToArray();
            Assert.Equal(new System.Diagnostics.StackTrace(ex).FrameCount, frames.Length);
            Assert.Contains("UtilsTests.cs Metodo: Void Fail() Linha: ", frames[0]);
            Assert.EndsWith("\nErro:\n * venda falhou -> sem troco", all);
        }

        [Fact]
        public void DecodeBitmap_PacksRowsAfterHeader()
        {
            Bitmap bmp = Bitmap.CreateBitmap(10, 2, Bitmap.Config.Argb8888);
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 10; x++)
                    bmp.SetPixel(x, y, unchecked((int)0xFFFFFFFF));
            bmp.SetPixel(0, 0, unchecked((int)0xFF000000));
            bmp.SetPixel(9, 0, unchecked((int)0xFFA0FFFF)); // red 160 is not over 160: dark
            bmp.SetPixel(1, 1, unchecked((int)0xFFA1A1A1)); // all over 160: white

            // Dark pixels become 1 bits, most significant first, and each row is padded to whole
            // bytes after a fixed four-byte prefix. Ten pixels need 2 bytes per row, so the two
            // little-endian words after the prefix read 2 and 2. Row 0 has pixel 0 (0x80) and
            // pixel 9 (bit 0x40 of its second byte) dark, and row 1 is all white, so it gives 00
            // 00.
            byte[] bytes = Utils.DecodeBitmap(bmp);

            Assert.Equal(new byte[] { 0x1D, 0x76, 0x30, 0x00, 0x02, 0x00, 0x02, 0x00, 0x80, 0x40, 0x00, 0x00 }, bytes);
            // A row of 256 bytes (2048 pixels), or 256 rows, gives null instead of an array.
            Assert.Null(Utils.DecodeBitmap(Bitmap.CreateBitmap(8 * 256, 1, Bitmap.Config.Argb8888)));
            Assert.Null(Utils.DecodeBitmap(Bitmap.CreateBitmap(8, 256, Bitmap.Config.Argb8888)));
        }

        [Fact]
        public void DecodeBitmap_WholeBytesNeedNoPadding()
        {
            Bitmap bmp = Bitmap.CreateBitmap(16, 1, Bitmap.Config.Argb8888);
            for (int x = 0; x < 16; x++)
                bmp.SetPixel(x, 0, x < 4 ? unchecked((int)0xFFFFFFFF) : unchecked((int)0xFF000000));

            // Sixteen pixels fill exactly 2 bytes: four white then twelve black give 0x0F and
            // 0xFF, with no padding.
            Assert.Equal(new byte[] { 0x1D, 0x76, 0x30, 0x00, 0x02, 0x00, 0x01, 0x00, 0x0F, 0xFF }, Utils.DecodeBitmap(bmp));
        }

        [Fact]
        public void ResizeBitmap_ScalesToNewSizeAndRecyclesSource()
        {
            Bitmap source = Bitmap.CreateBitmap(4, 2, Bitmap.Config.Argb8888);
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 4; x++)
                    source.SetPixel(x, y, x < 2 ? Red : Blue);

            // Scaling 4×2 down to 2×1 keeps one red and one blue pixel, and the call recycles the
            // source.
            Bitmap resized = Utils.ResizeBitmap(source, 2, 1);

            Assert.True(source.IsRecycled);
            Assert.Equal((2, 1), (resized.Width, resized.Height));
            Assert.Equal((Red, Blue), (resized.GetPixel(0, 0), resized.GetPixel(1, 0)));

            // the resized bitmap is immutable: at its own size Android gives it back, and it stays usable
            Bitmap same = Utils.ResizeBitmap(resized, 2, 1);
            // Because the same object came back, recycling the source here would have recycled the
            // result as well.
            Assert.False(same.IsRecycled);
            Assert.Equal(Blue, same.GetPixel(1, 0));
        }

        [Fact]
        public void ConvertDrawableToBitmap_PaintsDrawableOverNewBitmap()
        {
            // A ColorDrawable fills the whole requested 3×2 area, so opposite corners both come
            // out red.
            Bitmap bmp = Utils.ConvertDrawableToBitmap(new ColorDrawable(new Color(Red)), 3, 2);

            Assert.Equal((3, 2), (bmp.Width, bmp.Height));
            Assert.Equal(Red, bmp.GetPixel(0, 0));
            Assert.Equal(Red, bmp.GetPixel(2, 1));
        }

        [Fact]
        public void ConvertViewToBitmap_DrawsViewAtMeasuredSize()
        {
            var view = new View(new Activity()) { MinimumWidth = 5, MinimumHeight = 3, Background = new ColorDrawable(new Color(Blue)) };

            // The view has no content, so its measured size comes from its minimums, 5×3, and the
            // background reaches the last pixel.
            Bitmap bmp = Utils.ConvertViewToBitmap(view);

            Assert.Equal((5, 3), (bmp.Width, bmp.Height));
            Assert.Equal(Blue, bmp.GetPixel(4, 2));
        }

        [Fact]
        public void StreamToArrayBytes_CopiesFromPositionOverSeveralChunks()
        {
            byte[] data = Enumerable.Range(0, 40000).Select(i => (byte)(i % 251)).ToArray();
            // Starting at position 1, the result holds the 39999 bytes after that position, not
            // the whole buffer. The varying byte pattern makes any misplaced or repeated block
            // fail the comparison.
            var stream = new MemoryStream(data) { Position = 1 };

            Assert.Equal(data.Skip(1).ToArray(), Utils.StreamToArrayBytes(stream));
        }

        [Fact]
        public void CreateButtonAlert_SetsTitleMessageAndNotCancelable()
        {
            AlertDialog.Builder adb = Utils.CreateButtonAlert(new Activity(), "Atenção", "Bico ocupado");

            // A dialog that is not cancelable is not dismissed by the back key.
            Assert.Equal(("Atenção", "Bico ocupado", false), (adb.Title, adb.Message, adb.Cancelable));
        }

        [Fact]
        public void ToastTP_LogsUnderAppTagAndShows()
        {
            var err = new StringWriter();
            TextWriter old = Console.Error;
            Console.SetError(err);
            // Console.Error is swapped for a StringWriter to capture both the error log line under
            // the given tag and the toast text; finally restores it even if the call throws.
            try { Utils.ToastTP(new Activity(), "Venda", "Pagar", "sem rede", "POSCard"); }
            finally { Console.SetError(old); }

            // The log entry takes the form E/tag: title - subtitle: message.
            Assert.Contains("E/POSCard: Venda - Pagar: sem rede", err.ToString());
            Assert.Contains("Toast: Venda - Pagar: sem rede", err.ToString());
        }

        [Fact]
        public void ChangeColorMenu_TintsIconsAndSkipsItemsWithout()
        {
            // Sair has no icon, so the call must pass over it without failing. The tinted icon is
            // read back by drawing it into a 1×1 bitmap.
            var menu = new Menu();
            menu.Add("Sair");
            IMenuItem pagar = menu.Add("Pagar").SetIcon(new ColorDrawable(new Color(Red)));

            Utils.ChangeColorMenu(menu, new Color(Blue));

            Assert.Equal(Blue, Utils.ConvertDrawableToBitmap(pagar.Icon, 1, 1).GetPixel(0, 0));
        }
    }
}
