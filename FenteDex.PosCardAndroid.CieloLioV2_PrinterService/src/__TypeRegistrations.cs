/*
 * Lets the Java interop type manager turn Java class names from the cielo/printer/service package
 * into managed types, by registering one lookup function that matches each name against a table of
 * "javaName:managedName" pairs.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_cielo_printer_service_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] {"cielo/printer/service"},
					new Converter<string, Type>[] {
						lookup_cielo_printer_service_package
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java class with no entry in the table gives null rather than an error.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static Type lookup_cielo_printer_service_package (string klass)
		{
			// The table is built on the first lookup and then reused.
			if (package_cielo_printer_service_mappings == null) {
				package_cielo_printer_service_mappings =
					new string[] {
						"cielo/printer/service/IPrinterCommunicationService$Stub:Cielo.Printer.Service.PrinterCommunicationServiceStub",
						"cielo/printer/service/IPrinterCommunicationServiceCallback$Stub:Cielo.Printer.Service.PrinterCommunicationServiceCallbackStub",
						"cielo/printer/service/IPrinterOperationCallback$Stub:Cielo.Printer.Service.PrinterOperationCallbackStub",
					};
			}
			return Lookup (package_cielo_printer_service_mappings, klass);
		}
	}
}
