/*
 * Label attribute for enum members: Enumerators puts [POSAtt(Display = "...")] on members whose
 * text is shown or stored instead of the member's name.
 */
using System;

namespace FenteDex.PosCardAndroid.Framework
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class POSAttAttribute : Attribute
    {
        /// <summary>
        /// Text shown for the member.
        /// </summary>
        public string Display { get; set; }
    }
}
