// Java side of cielo.sdk.printer.PrinterManager (stand-in): each print call appends what would come out of
// the terminal's printer to the file that CIELO_PRINTER_OUT names (else standard output), then calls the
// listener's onPrintSuccess; nothing to print gives its onError. Text and columns carry their style, a bar
// or QR code its content and settings, an image its size and then a row of # (dark) and . (paper) per line.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Java.Interop;

namespace CieloLio.Sdk.Printer
{
	[JavaClass ("cielo/sdk/printer/PrinterManager")]
	public sealed class PrinterManager
	{
		public PrinterManager (Context context)
		{
		}

		public void PrintText (string text, IDictionary style, object listener) =>
			Print (string.IsNullOrEmpty (text) ? null : text + Style (style), listener);

		public void PrintMultipleColumnText (string[] columns, IList styles, object listener) =>
			Print (columns == null || columns.Length == 0 ? null : string.Join (" | ", columns.Select ((column, i) => column + Style (styles? [i]))), listener);

		public void PrintBarCode (string text, int align, int width, int height, bool showContent, object listener) =>
			Print (string.IsNullOrEmpty (text) ? null : "[bar code " + text + "] {align=" + align + ", width=" + width + ", height=" + height + "}"
				+ (showContent ? Environment.NewLine + text : ""), listener);

		public void PrintQrCode (string text, int align, int size, object listener) =>
			Print (string.IsNullOrEmpty (text) ? null : "[QR code " + text + "] {align=" + align + ", size=" + size + "}", listener);

		public void PrintImage (Bitmap image, IDictionary style, object listener) =>
			Print (image == null ? null : "[image " + image.Width + "x" + image.Height + "]" + Style (style) + string.Concat (Enumerable.Range (0, image.Height).Select (y =>
				Environment.NewLine + string.Concat (Enumerable.Range (0, image.Width).Select (x => Dark (image.GetPixel (x, y)) ? '#' : '.')))), listener);

		// Paper shows where a pixel is under half opaque or light in every channel (over 160, as the app's DecodeBitmap takes white).
		static bool Dark (int argb) => (argb >> 24 & 0xff) >= 128 && ((argb >> 16 & 0xff) <= 160 || (argb >> 8 & 0xff) <= 160 || (argb & 0xff) <= 160);

		static void Print (string output, object listener)
		{
			if (output == null) {
				JavaVM.Call (listener, "onError", "(Ljava/lang/Throwable;)V", new ArgumentException ("Nothing to print."));
				return;
			}
			string path = Environment.GetEnvironmentVariable ("CIELO_PRINTER_OUT");
			if (string.IsNullOrEmpty (path))
				Console.WriteLine (output);
			else
				File.AppendAllText (path, output + Environment.NewLine);
			JavaVM.Call (listener, "onPrintSuccess", "()V");
		}

		static string Style (object style) => style is IDictionary map && map.Count > 0
			? " {" + string.Join (", ", map.Keys.Cast<object> ().Select (key => key + "=" + map [key])) + "}" : "";
	}
}
