// Stands in for the QuickBooks POS host's add-on loading: composes the MEF exports of an add-on
// assembly (IAccessPoint, IAddon with their metadata), importing the POS service into them, and
// disposes them when the POS closes. A part whose construction fails is reported and left out.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using Intuit.RSG.AddonContracts;
using Intuit.RSG.AddonContracts.Host;

namespace QbposHost
{
    public sealed class AddonHost : IDisposable
    {
        private readonly CompositionContainer _container;

        public AddonHost(Assembly addon, IPOSService service, Action<string> report)
        {
            _container = new CompositionContainer(new AssemblyCatalog(addon));
            _container.ComposeExportedValue(service);
            // The Home area loads first, as the POS does at start-up.
            foreach (var export in _container.GetExports<IAccessPoint, IDictionary<string, object>>().OrderBy(e => !Equals(e.Metadata["Area"], POSArea.Home)))
                Load(export, e => AccessPoints.Add(e), report, $"access point {export.Metadata["Area"]}/{export.Metadata["AccessPoint"]}");
            foreach (var export in _container.GetExports<IAddon, IDictionary<string, object>>())
                Load(export, e => Addons.Add(e), report, $"add-on {export.Metadata["Area"]}");
        }

        public List<IAccessPoint> AccessPoints { get; } = new List<IAccessPoint>();
        public List<IAddon> Addons { get; } = new List<IAddon>();

        private static void Load<T>(Lazy<T, IDictionary<string, object>> export, Action<T> add, Action<string> report, string what)
        {
            try
            {
                add(export.Value);
                report($"loaded {what}: {(export.Value as IAccessPoint)?.Caption ?? export.Value.GetType().Name}");
            }
            catch (Exception e)
            {
                var cause = Cause(e);
                report($"failed {what}: {cause.GetType().Name}: {cause.Message}");
            }
        }

        private static Exception Cause(Exception e)
        {
            var inner = (e as CompositionException)?.Errors.FirstOrDefault()?.Exception ?? e.InnerException;
            return inner == null ? e : Cause(inner);
        }

        /// <summary>
        /// Clicks the access point with this caption.
        /// </summary>
        public void Execute(string caption) => AccessPoints.Single(a => a.Caption == caption).Execute(null);

        public void Dispose()
        {
            foreach (var part in Addons.Cast<IDisposable>().Concat(AccessPoints))
                part.Dispose();
            _container.Dispose();
        }
    }
}
