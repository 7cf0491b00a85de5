// Stands in for VSTO: the runtime attribute that marks the add-in's startup class.
using System;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int order)
        {
        }
    }
}
