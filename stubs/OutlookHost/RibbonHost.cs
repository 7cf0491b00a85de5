// The host example standing in for Outlook: reads the add-in's RibbonX and calls its named callbacks by reflection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace OutlookHost
{
    internal class RibbonHost
    {
        private static readonly XNamespace CustomUI = "http://schemas.microsoft.com/office/2009/07/customui";

        private readonly object callbacks;
        private readonly XElement customUI;
        private readonly Dictionary<string, Image> loadedImages = new Dictionary<string, Image>();

        private RibbonHost(object callbacks, XElement customUI)
        {
            this.callbacks = callbacks;
            this.customUI = customUI;
        }

        /// <summary>The IRibbonUI handed to onLoad; the add-in invalidates controls through it.</summary>
        public RibbonUI UI { get; } = new RibbonUI();

        /// <summary>The add-in's custom UI for that ribbon, or null when it returns none.</summary>
        public static RibbonHost Create(IRibbonExtensibility extensibility, string ribbonId)
        {
            string xml = extensibility?.GetCustomUI(ribbonId);
            return string.IsNullOrEmpty(xml) ? null : new RibbonHost(extensibility, XDocument.Parse(xml).Root);
        }

        public IEnumerable<XElement> Tabs => customUI.Elements(CustomUI + "ribbon").Elements(CustomUI + "tabs").Elements(CustomUI + "tab");

        public static IEnumerable<XElement> Buttons(XElement tab)
        {
            return tab.Elements(CustomUI + "group").Elements(CustomUI + "button");
        }

        public IEnumerable<XElement> ContextMenuButtons(string idMso)
        {
            return customUI.Elements(CustomUI + "contextMenus").Elements(CustomUI + "contextMenu")
                .Where(m => (string)m.Attribute("idMso") == idMso)
                .Elements(CustomUI + "button");
        }

        public static string Id(XElement control) => (string)control.Attribute("id");

        public static string Label(XElement control) => (string)control.Attribute("label") ?? Id(control);

        /// <summary>Calls onLoad with the IRibbonUI.</summary>
        public void Load()
        {
            var onLoad = (string)customUI.Attribute("onLoad");
            if (onLoad != null)
                Call(onLoad, UI);
        }

        /// <summary>getVisible's answer for the control in that context, else its visible attribute.</summary>
        public bool IsVisible(XElement control, object context)
        {
            var getVisible = (string)control.Attribute("getVisible");
            if (getVisible != null)
                return Call(getVisible, Control(control, context)) as bool? ?? false;
            return (string)control.Attribute("visible") != "false";
        }

        /// <summary>The control's image: getImage's for it in that context, else loadImage's for its image name (loaded once).</summary>
        public Image GetImage(XElement control, object context)
        {
            var getImage = (string)control.Attribute("getImage");
            if (getImage != null)
                return (Call(getImage, Control(control, context)) as stdole.StdPicture)?.Image;

            var imageName = (string)control.Attribute("image");
            var loadImage = (string)customUI.Attribute("loadImage");
            if (imageName == null || loadImage == null)
                return null;
            if (!loadedImages.ContainsKey(imageName))
                loadedImages[imageName] = (Call(loadImage, imageName) as stdole.StdPicture)?.Image;
            return loadedImages[imageName];
        }

        /// <summary>Calls the control's onAction with the context Outlook passes for where it was clicked.</summary>
        public void Click(XElement control, object context)
        {
            var onAction = (string)control.Attribute("onAction");
            if (onAction != null)
                Call(onAction, Control(control, context));
        }

        private static IRibbonControl Control(XElement control, object context)
        {
            return new RibbonControl(Id(control), context);
        }

        /// <summary>Calls the named public method of the ribbon object; like Office, reports a failing callback and goes on.</summary>
        private object Call(string name, params object[] args)
        {
            var method = callbacks.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance);
            if (method == null)
            {
                Console.Error.WriteLine("Ribbon callback '{0}' not found on {1}.", name, callbacks.GetType().FullName);
                return null;
            }
            try
            {
                return method.Invoke(callbacks, args);
            }
            catch (TargetInvocationException ex)
            {
                Console.Error.WriteLine("Ribbon callback '{0}' failed: {1}", name, ex.InnerException);
                return null;
            }
        }
    }
}
