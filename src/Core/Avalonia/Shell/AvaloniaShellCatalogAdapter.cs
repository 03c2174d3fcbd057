/*
 * Turns a portable shell catalog into a flat list of Avalonia menu destinations.
 * ShellCatalogProjector pairs each catalog destination with its visibility and resolved target.
 * Only entries that are visible, resolved and have a target are kept. Each kept entry copies its
 * id, label and icon plus the target's view and command keys into an immutable record, with an
 * automation id derived from the id.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Shell.Contracts;
using Core.Shell.Resolution;

namespace Core.Avalonia.Shell;

/// <summary>View-agnostic Avalonia host target. UI assemblies map this to concrete views/commands.</summary>
public sealed record AvaloniaShellTarget(string ViewKey, string? CommandKey = null);

/// <summary>Resolved Avalonia shell destination metadata.</summary>
public sealed record AvaloniaShellDestination(
    string StableId,
    string Label,
    string? IconKey,
    string ViewKey,
    string? CommandKey,
    string AutomationId);

/// <summary>Projects portable shell catalog entries into Avalonia menu destinations.</summary>
public static class AvaloniaShellCatalogAdapter
{
    public static IReadOnlyList<AvaloniaShellDestination> Project(
        ShellCatalog catalog,
        IShellTargetResolver<AvaloniaShellTarget> targets,
        IShellVisibilityEvaluator visibility)
    {
        // The automation id prefixes "shell-" and turns ':', '.' and '_' into '-', so
        // "app:settings.main_view" becomes "shell-app-settings-main-view".
        return ShellCatalogProjector.ResolveDestinations(catalog, visibility, targets)
            .Where(item => item.IsVisible && item.IsResolved && item.Target is not null)
            .Select(item => new AvaloniaShellDestination(
                item.Destination.Id,
                item.Destination.Label,
                item.Destination.IconKey,
                item.Target!.ViewKey,
                item.Target.CommandKey,
                "shell-" + item.Destination.Id.Replace(':', '-').Replace('.', '-').Replace('_', '-')))
            .ToArray();
    }
}
