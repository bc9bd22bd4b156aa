// Stand-in for Unity's ads (not Unity's code): there is no ad network; Show records and prints that
// an ad was shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static int shown;

        public static bool IsReady() => true;

        public static void Show()
        {
            shown++;
            System.Console.WriteLine("ad shown");
        }
    }
}
