using System;
using System.Collections.Generic;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

/// <summary>
/// Loading context of the hand-kept compiled XAML. It stands in the global namespace because
/// Avalonia's XAML compiler writes its own CompiledAvaloniaXaml.XamlIlContext into this assembly.
/// </summary>
internal static class XamlIlContext
{
    /// <summary>
    /// The service provider that markup extensions and deferred resources query while a file is
    /// populated: its parent stack, root object, value target, base URI and name scope, then the
    /// file's static providers, then the parent provider.
    /// </summary>
    public class Context<TTarget> : IServiceProvider, IRootObjectProvider, IAvaloniaXamlIlParentStackProvider, IProvideValueTarget, IUriContext
    {
        private readonly IServiceProvider? _parent;
        private readonly object[] _staticProviders;
        private readonly List<object> _parents = new();

        public Context(IServiceProvider? parent, object[] staticProviders, string? baseUri)
        {
            _parent = parent;
            _staticProviders = staticProviders;
            BaseUri = baseUri is null ? null! : new Uri(baseUri);
            AvaloniaNameScope = parent?.GetService(typeof(INameScope)) as INameScope ?? new NameScope();
        }

        public TTarget? RootObject { get; set; }

        public object? IntermediateRoot { get; set; }

        public object? ProvideTargetProperty { get; set; }

        public INameScope AvaloniaNameScope { get; }

        public Uri BaseUri { get; set; }

        /// <summary>Pushed parents, innermost first, then the parent provider's parents.</summary>
        public IEnumerable<object> Parents
        {
            get
            {
                for (var i = _parents.Count - 1; i >= 0; i--)
                    yield return _parents[i];
                if (_parent?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) is IAvaloniaXamlIlParentStackProvider outer)
                {
                    foreach (var parent in outer.Parents)
                        yield return parent;
                }
            }
        }

        object IRootObjectProvider.RootObject =>
            (object?)RootObject ?? (_parent?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject!;

        object IRootObjectProvider.IntermediateRootObject => IntermediateRoot!;

        object IProvideValueTarget.TargetObject => _parents.Count > 0 ? _parents[^1] : null!;

        object IProvideValueTarget.TargetProperty => ProvideTargetProperty!;

        public void PushParent(object parent) => _parents.Add(parent);

        public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

        public object? GetService(Type serviceType)
        {
            if (serviceType == typeof(INameScope))
                return AvaloniaNameScope;
            if (serviceType.IsInstanceOfType(this))
                return this;
            foreach (var provider in _staticProviders)
            {
                if (serviceType.IsInstanceOfType(provider))
                    return provider;
            }
            return _parent?.GetService(serviceType);
        }
    }
}
