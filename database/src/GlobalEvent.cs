/*
 * Process-wide static event: FireNetworkChangesImported raises networkChangesImported with a null
 * sender when at least one handler is subscribed.
 */
using System;
namespace database {
    public static class GlobalEvent {
        public static event EventHandler networkChangesImported;

        public static void FireNetworkChangesImported(EventArgs args) {
            networkChangesImported?.Invoke(null, args);
        }
    }
}
