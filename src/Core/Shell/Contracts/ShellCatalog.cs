using System.Collections.Generic;

namespace Core.Shell.Contracts;

/// <summary>The shell's navigation destinations, in menu order.</summary>
public sealed record ShellCatalog(IReadOnlyList<ShellDestination> Destinations);

/// <summary>One navigation destination: a stable id, the label shown and an optional icon key.</summary>
public sealed record ShellDestination(string Id, string Label, string? IconKey = null);

/// <summary>Decides whether a destination is shown. The library's caller hands it in.</summary>
public interface IShellVisibilityEvaluator
{
    bool IsVisible(ShellDestination destination);
}

/// <summary>Maps a destination to a host target. The library's caller hands it in.</summary>
public interface IShellTargetResolver<TTarget>
{
    bool TryResolve(ShellDestination destination, out TTarget? target);
}
