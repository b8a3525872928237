// Stand-in for the Unity engine's Social API as Google Play Games serves it: no sign-in and no
// server. It keeps the progress last reported for each achievement id and answers at once.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Social
    {
        public static readonly Dictionary<string, double> reportedProgress = new Dictionary<string, double>();

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            reportedProgress[achievementID] = progress;
            callback(true);
        }
    }
}
