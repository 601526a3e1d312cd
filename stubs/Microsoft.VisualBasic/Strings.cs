// Stands in for the .NET Framework's VB runtime (Microsoft.VisualBasic.dll): the members of module Strings,
// Constants and the My-namespace attributes that the program calls.
using System;

namespace Microsoft.VisualBasic
{
    public sealed class Strings
    {
        public static int Len(string Expression)
        {
            return Expression is null ? 0 : Expression.Length;
        }

        public static string Mid(string str, int Start)
        {
            return Mid(str, Start, int.MaxValue);
        }

        // Start counts from 1; a Length past the end takes the rest.
        public static string Mid(string str, int Start, int Length)
        {
            if (Start < 1)
                throw new ArgumentException("Argument 'Start' must be greater than zero.", nameof(Start));
            if (Length < 0)
                throw new ArgumentException("Argument 'Length' must be zero or greater.", nameof(Length));
            if (str is null || Start > str.Length)
                return "";
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }
    }

    public sealed class Constants
    {
        public const string vbLf = "\n";
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    // Read by the VB compiler alone, to make the My.Forms and My.WebServices default instances.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        /// <summary>
        /// The four arguments are dropped here; the VB runtime's attribute keeps them in properties
        /// such as CreateMethod and DisposeMethod.
        /// </summary>
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }
}
