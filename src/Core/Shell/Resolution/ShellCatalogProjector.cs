using System.Collections.Generic;
using System.Linq;
using Core.Shell.Contracts;

namespace Core.Shell.Resolution;

/// <summary>A destination with its visibility and, where it resolved, its target.</summary>
public sealed record ShellResolvedDestination<TTarget>(
    ShellDestination Destination,
    bool IsVisible,
    bool IsResolved,
    TTarget? Target);

public static class ShellCatalogProjector
{
    /// <summary>One item per destination, in catalog order; hidden ones are not resolved.</summary>
    public static IReadOnlyList<ShellResolvedDestination<TTarget>> ResolveDestinations<TTarget>(
        ShellCatalog catalog,
        IShellVisibilityEvaluator visibility,
        IShellTargetResolver<TTarget> targets)
    {
        return catalog.Destinations
            .Select(destination =>
            {
                if (!visibility.IsVisible(destination))
                    return new ShellResolvedDestination<TTarget>(destination, false, false, default);
                var resolved = targets.TryResolve(destination, out var target);
                return new ShellResolvedDestination<TTarget>(destination, true, resolved, target);
            })
            .ToArray();
    }
}
