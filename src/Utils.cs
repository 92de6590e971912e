using System;

namespace ZentaTor
{
    static class Utils
    {
        /// <summary>
        /// Hundredths shown with two decimals in the current culture, so 150 gives "1,50" in German.
        /// </summary>
        public static string MoneyToString(int value)
        {
            return (value / 100.0m).ToString("N2");
        }

        /// <summary>
        /// Seconds shown as "hh:mm:ss", so 90 gives "00:01:30".
        /// </summary>
        public static string FormatSeconds(int seconds)
        {
            return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }
    }
}
