// Stands in for the .NET Framework's VB runtime (Microsoft.VisualBasic.dll): the members of
// Microsoft.VisualBasic.CompilerServices that the program calls.
using System;
using System.Collections.Generic;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public sealed class ProjectData
    {
        // VB's Err object would take the exception; no line of the program reads Err.
        public static void SetProjectError(Exception ex)
        {
        }
    }

    public sealed class Utils
    {
        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>()
        {
            { "WinForms_RecursiveFormCreate", "A form's default instance was asked for while that form was being created." },
            { "WinForms_SeeInnerException", "An error occurred creating the form: {0}" }
        };

        /// <summary>
        /// Only two keys are known here, and any other throws KeyNotFoundException; the VB runtime
        /// reads these strings from its own resources.
        /// </summary>
        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            return string.Format(Messages[ResourceKey], Args);
        }
    }

    public sealed class ObjectFlowControl
    {
        public static void CheckForSyncLockOnValueType(object Expression)
        {
            if (Expression != null && Expression.GetType().IsValueType)
                throw new ArgumentException("SyncLock can't lock on a value of value type " + Expression.GetType().Name + ".");
        }
    }
}
