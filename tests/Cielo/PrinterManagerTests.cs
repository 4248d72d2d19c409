/*
 * Sends a bar code, a QR code and a small bitmap through PrinterManager with CIELO_PRINTER_OUT
 * pointed at a temp file, then compares the file's lines and the listener's calls. An empty code
 * or a null image reports an error and writes nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Graphics;
using Cielo.Sdk.Order;
using Cielo.Sdk.Printer;
using Xunit;

namespace FenteDex.PosCardAndroid.Tests.Cielo
{
    // PrinterManager's codes and images as the app prints them; CIELO_PRINTER_OUT is process-wide, hence the collection.
    [Collection("printer")]
    public class PrinterManagerTests
    {
        /// <summary>
        /// Logs each printer callback as a string in call order.
        /// </summary>
        sealed class Listener : Java.Lang.Object, IPrinterListener
        {
            public readonly List<string> Calls = new List<string>();
            public void OnPrintSuccess() => Calls.Add("printed");
            public void OnError(Java.Lang.Throwable p0) => Calls.Add("error: " + p0.Message);
            public void OnWithoutPaper() => Calls.Add("no paper");
        }

        [Fact]
        public void CodesAndImageReachThePrinter()
        {
            // GetTempFileName creates the empty file that the output is redirected to; the
            // previous value is kept so that finally can restore it even if a print throws.
            string output = Path.GetTempFileName(), before = Environment.GetEnvironmentVariable("CIELO_PRINTER_OUT");
            Environment.SetEnvironmentVariable("CIELO_PRINTER_OUT", output);
            var listener = new Listener();
            var printer = new PrinterManager(new Activity());
            var logo = Bitmap.CreateBitmap(3, 2, Bitmap.Config.Argb8888);
            // black, white, transparent black / red, light grey, dark grey
            int[] colors = { new Color(0, 0, 0), new Color(255, 255, 255), new Color(0, 0, 0, 0), new Color(255, 0, 0), new Color(200, 200, 200), new Color(90, 90, 90) };
            for (int i = 0; i < colors.Length; i++)
                logo.SetPixel(i % 3, i / 3, colors[i]);

            try
            {
                printer.PrintBarCode("7891234567895", 1, 380, 100, true, listener);
                printer.PrintQrCode("https://nfce.example/q?p=42", 1, 250, listener);
                printer.PrintImage(logo, new Dictionary<string, Java.Lang.Integer> { ["align"] = new Java.Lang.Integer(1) }, listener);
                printer.PrintQrCode("", 1, 250, listener);
                printer.PrintImage(null, null, listener);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CIELO_PRINTER_OUT", before);
            }

            // The bar code line carries its parameters and is followed by its digits on a line of
            // their own. The image prints one text row per pixel row, with # for dark and . for
            // light: black, white and transparent black give #.., and red, light grey and dark
            // grey give #.#.
            Assert.Equal(new[]
            {
                "[bar code 7891234567895] {align=1, width=380, height=100}", "7891234567895",
                "[QR code https://nfce.example/q?p=42] {align=1, size=250}",
                "[image 3x2] {align=1}", "#..", "#.#",
            }, File.ReadAllLines(output));
            // The empty QR code and the null image each report "Nothing to print." in place of
            // success.
            Assert.Equal(new[] { "printed", "printed", "printed", "error: Nothing to print.", "error: Nothing to print." }, listener.Calls);
        }
    }
}
