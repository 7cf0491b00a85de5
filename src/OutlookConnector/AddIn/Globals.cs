namespace Belrodex.OutlookConnector.AddIn
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Office.Tools.Outlook;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Office = Microsoft.Office.Core;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed partial class Globals
    {
        
        private Globals()
        {
        }

        private static ThisAddIn @_ThisAddIn;

        internal static ThisAddIn ThisAddIn
        {
            get
            {
                return Globals.@_ThisAddIn;
            }
            set
            {
                if ((Globals.@_ThisAddIn == null))
                {
                    Globals.@_ThisAddIn = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }
        private static Microsoft.Office.Tools.Outlook.Factory @_factory;
        internal static Microsoft.Office.Tools.Outlook.Factory Factory
        {
            get
            {
                return @_factory;
            }
            set
            {
                if ((@_factory == null))
                {
                    @_factory = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }
        private static ThisRibbonCollection @_ThisRibbonCollection;
        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                if ((Globals.@_ThisRibbonCollection == null))
                {
                    Globals.@_ThisRibbonCollection = new ThisRibbonCollection(Globals.Factory.GetRibbonFactory());
                }
                return Globals.@_ThisRibbonCollection;
            }
        }
        private static ThisFormRegionCollection @_ThisFormRegionCollection;
        internal static ThisFormRegionCollection FormRegions
        {
            get
            {
                if ((Globals.@_ThisFormRegionCollection == null))
                {
                    Globals.@_ThisFormRegionCollection = new ThisFormRegionCollection(Globals.ThisAddIn.GetFormRegions());
                }
                return Globals.@_ThisFormRegionCollection;
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(global::Microsoft.Office.Tools.Ribbon.RibbonFactory factory) :
                base(factory)
        {
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class ThisFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        
        public ThisFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
        
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer]
        {
            get
            {
                return (WindowFormRegionCollection)Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection));
            }
        }
        
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector]
        {
            get
            {
                return (WindowFormRegionCollection)Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection));
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class WindowFormRegionCollection : Microsoft.Office.Tools.Outlook.FormRegionCollectionBase
    {
        
        public WindowFormRegionCollection(System.Collections.Generic.IList<Microsoft.Office.Tools.Outlook.IFormRegion> list) : 
                base(list)
        {
        }
    }
}
