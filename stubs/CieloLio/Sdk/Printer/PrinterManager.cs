// Java side of cielo.sdk.printer.PrinterManager (stand-in): each print call appends what would come out of
// the terminal's printer to the file that CIELO_PRINTER_OUT names (else standard output), then calls the
// listener's onPrintSuccess; nothing to print gives its onError.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Android.Content;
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
