// Stand-in for the Flurry analytics plug-in: nothing is sent; each event is kept and printed.
using System;
using System.Collections.Generic;

public static class Flurry
{
    public static readonly List<string> events = new List<string>();

    public static void LogEvent(string eventName)
    {
        events.Add(eventName);
        Console.WriteLine("Flurry: " + eventName);
    }
}
