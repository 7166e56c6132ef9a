using System;

namespace GalriVia
{
    public static partial class SharedResources
    {
        /// <summary>
        /// Last day of the licensed subscription, as the licence states it; null while the licence
        /// names none (the main window then shows no expiry warning).
        /// </summary>
        public static DateTime? SubscriptionEnd;
    }
}
