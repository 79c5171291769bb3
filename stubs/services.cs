// Stand-ins for the outside services the game calls: the banner ad (UnityEngine.Advertisements),
// the games service that takes achievement reports, and the network clock. None pays, rewards or
// goes online: each records what it was asked, and the clock is this machine's.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class ad_banner
    {
        public static bool shown;

        public static void show() => shown = true;

        public static void hide() => shown = false;
    }
}

namespace UnityEngine
{
    public static class games_service
    {
        public static readonly List<string> reports = new List<string>();

        public static void report(string achievement, long value) => reports.Add(achievement + " " + value);
    }

    public static class network_time
    {
        public static DateTime now() => DateTime.UtcNow;
    }
}
