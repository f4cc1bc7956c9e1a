// Stand-in for the platform's share service, which hears GameManager.ScreenshotFinishedSaving
// (raised by share()) and opens the share sheet. It records and prints what it was asked.
using System;

public static class ShareSheet
{
    /// <summary>How many times the share sheet was opened.</summary>
    public static int opened { get; private set; }

    public static void Share()
    {
        opened++;
        Console.WriteLine("share sheet opened with the screenshot");
    }
}
