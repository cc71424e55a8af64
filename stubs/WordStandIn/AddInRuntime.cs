// Stand-in for the Office add-in runtime: only the types and members that an add-in's generated
// code calls. WordHost makes the runtime's calls on the add-in, in the runtime's order.
using System;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    /// <summary>Marks the class that the runtime starts.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { }
    }

    /// <summary>The runtime's calls on an add-in, in the order it makes them.</summary>
    public interface IEntryPoint
    {
        void Initialize(IServiceProvider hostContext);
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    /// <summary>Data cached in the document; the host context hands one out when it keeps any.</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }
}

namespace Microsoft.VisualStudio.Tools.Office
{
    public interface IOfficeEntryPoint { }
}

namespace Microsoft.Office.Tools
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    public abstract class AddIn : IEntryPoint
    {
        protected AddIn(string primaryCookie, string identifier) { }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected IServiceProvider HostContext { get; private set; }
        protected IServiceProvider ItemProvider { get { return HostContext; } }
        protected ICachedDataHost DataHost
        {
            get { return (ICachedDataHost)HostContext.GetService(typeof(ICachedDataHost)); }
        }

        /// <summary>The host's object of that type, such as Word's Application.</summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            return (T)HostContext.GetService(type);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected virtual void Initialize() { }
        protected virtual void InitializeDataBindings() { }
        protected virtual void FinishInitialization() { }
        protected virtual void OnStartup() { Startup?.Invoke(this, EventArgs.Empty); }
        protected virtual void OnShutdown() { Shutdown?.Invoke(this, EventArgs.Empty); }

        void IEntryPoint.Initialize(IServiceProvider hostContext)
        {
            HostContext = hostContext;
            Initialize();
        }
        void IEntryPoint.InitializeDataBindings() { InitializeDataBindings(); }
        void IEntryPoint.FinishInitialization() { FinishInitialization(); }
        void IEntryPoint.OnShutdown() { OnShutdown(); }
    }

    /// <summary>Word's task panes; this host shows none.</summary>
    public sealed class CustomTaskPaneCollection : IDisposable
    {
        public CustomTaskPaneCollection(IServiceProvider itemProvider, IServiceProvider hostContext,
            string primaryCookie, object container, string identifier) { }

        public void BeginInit() { }
        public void EndInit() { }
        public void Dispose() { }
    }
}
