// Stands in for VSTO: Microsoft.Office.Tools.Outlook (the add-in base class and its lifecycle, the factory, form region collections).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Outlook
{
    using OutlookInterop = global::Microsoft.Office.Interop.Outlook;

    /// <summary>What the host hands the add-in: its Application, task panes and the ribbon factory.</summary>
    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public Factory(OutlookInterop.Application application)
        {
            Application = application;
        }

        public OutlookInterop.Application Application { get; }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider, object hostItemProvider, string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }

    public abstract class OutlookAddInBase : ISupportInitialize
    {
        private readonly Factory factory;
        private readonly IServiceProvider serviceProvider;
        private IRibbonExtensibility ribbon;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            this.factory = factory;
            this.serviceProvider = serviceProvider;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>The cached-data provider the service provider offers; null when there is none.</summary>
        protected ICachedDataProvider DataHost { get; private set; }

        /// <summary>Host: runs Initialize, InitializeDataBindings and FinishInitialization (which raises Startup), in that order.</summary>
        public void Load()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }

        /// <summary>Host: runs OnShutdown, which raises Shutdown.</summary>
        public void Unload()
        {
            OnShutdown();
        }

        /// <summary>Host: the add-in's ribbon (CreateRibbonExtensibilityObject, made once); null when it has none.</summary>
        public IRibbonExtensibility GetRibbonExtensibility()
        {
            return ribbon ?? (ribbon = CreateRibbonExtensibilityObject());
        }

        protected virtual void Initialize()
        {
            DataHost = serviceProvider?.GetService(typeof(ICachedDataProvider)) as ICachedDataProvider;
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
            OnStartup();
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The host object of that type from the service provider, else the factory's Application.</summary>
        protected T GetHostItem<T>(Type type, string cookie)
        {
            var item = serviceProvider?.GetService(type);
            if (item == null && type == typeof(OutlookInterop.Application))
                item = factory.Application;
            return (T)item;
        }

        public IList<IFormRegion> GetFormRegions()
        {
            return new List<IFormRegion>();
        }

        public FormRegionCollectionBase GetFormRegions(OutlookInterop.Explorer explorer, Type collectionType)
        {
            return (FormRegionCollectionBase)Activator.CreateInstance(collectionType, GetFormRegions());
        }

        public FormRegionCollectionBase GetFormRegions(OutlookInterop.Inspector inspector, Type collectionType)
        {
            return (FormRegionCollectionBase)Activator.CreateInstance(collectionType, GetFormRegions());
        }
    }

    public interface IFormRegion
    {
    }

    public abstract class FormRegionCollectionBase
    {
        protected FormRegionCollectionBase(IList<IFormRegion> list)
        {
        }
    }
}
