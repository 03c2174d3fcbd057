using System;
using Avalonia;
using Avalonia.Controls;

namespace Core.Avalonia.Shell;

/// <summary>
/// Sizes itself to a fraction of the primary screen when opened, and disposes a disposable
/// DataContext on the first close.
/// </summary>
public class ShellWindowBase : Window
{
    private bool _isDisposing;

    /// <summary>
    /// Sets the target fraction of the screen the window should occupy (e.g. 0.6667 = ⅔).
    /// </summary>
    protected double TargetScreenFraction { get; set; } = 2.0 / 3.0;

    protected override void OnOpened(EventArgs e)
    {
        base.OnOpened(e);
        SizeToPrimaryScreenFraction();
    }

    /// <summary>
    /// Sizes and centers the window on the primary screen using DIPs so high-DPI scaling
    /// is handled by Avalonia (avoids manual pixel math that can overshoot on large monitors).
    /// </summary>
    protected virtual void SizeToPrimaryScreenFraction()
    {
        try
        {
            var screen = Screens?.Primary;
            if (screen == null) return;

            double scaling = screen.Scaling;
            // Non-positive scaling would break the DIP division, so 1.0 is used instead.
            if (scaling <= 0) scaling = 1.0;

            // Work in DIPs: pixel area / scaling gives the logical resolution.
            double screenDipWidth  = screen.WorkingArea.Width  / scaling;
            double screenDipHeight = screen.WorkingArea.Height / scaling;

            // MinWidth and MinHeight are floors. For example, a 1920x1080 working area at scaling
            // 1.5 is 1280x720 DIPs, and 2/3 of that is about 853x480.
            Width  = Math.Max(MinWidth,  screenDipWidth  * TargetScreenFraction);
            Height = Math.Max(MinHeight, screenDipHeight * TargetScreenFraction);

            // Center using physical pixels – PixelPoint always works in physical pixels.
            int windowPixelWidth  = (int)(Width  * scaling);
            int windowPixelHeight = (int)(Height * scaling);

            // If the window is wider or taller than the working area, the offset goes negative and
            // places it before the area's origin.
            int posX = screen.WorkingArea.X + (screen.WorkingArea.Width  - windowPixelWidth)  / 2;
            int posY = screen.WorkingArea.Y + (screen.WorkingArea.Height - windowPixelHeight) / 2;

            Position = new PixelPoint(posX, posY);
        }
        catch
        {
            // ignore sizing errors on platforms that do not support these APIs
        }
    }

    protected override void OnClosing(WindowClosingEventArgs e)
    {
        base.OnClosing(e);
        if (_isDisposing || e.Cancel)
        {
            return;
        }

        // A cancelled close disposes nothing. The flag is set before disposing, so later close
        // attempts skip the disposal. Dispose errors are swallowed.
        _isDisposing = true;

        if (DataContext is IDisposable disposable)
        {
            try { disposable.Dispose(); }
            catch { }
        }
    }
}
