/*
 * Finds top-level windows by title on the X display named by the DISPLAY variable and asks each to
 * close with a WM_PROTOCOLS client message carrying WM_DELETE_WINDOW, as a window manager's close
 * box does. Close opens its own connection, walks the root window's direct children, compares each
 * name, builds one event per match in unmanaged memory, flushes, and closes the connection in
 * finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Tests.Updater
{
    /// <summary>Closes a top-level window of another process on the X display, as its close box does
    /// (WM_DELETE_WINDOW), for message boxes of updater processes the tests start.</summary>
    static class X11
    {
        const string Lib = "libX11.so.6";
        [DllImport(Lib)] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport(Lib)] static extern int XCloseDisplay(IntPtr display);
        [DllImport(Lib)] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(Lib)] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(Lib)] static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);
        [DllImport(Lib)] static extern int XFree(IntPtr data);
        [DllImport(Lib)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(Lib)] static extern int XSendEvent(IntPtr display, IntPtr w, bool propagate, IntPtr mask, IntPtr xevent);
        [DllImport(Lib)] static extern int XFlush(IntPtr display);

        /// <summary>Sends WM_DELETE_WINDOW to every top-level window titled title; false if there is none.</summary>
        public static bool Close(string title)
        {
            // A zero name makes Xlib use the DISPLAY variable; with no reachable display the
            // method returns false instead of throwing.
            IntPtr d = XOpenDisplay(IntPtr.Zero);
            if (d == IntPtr.Zero) return false;
            bool found = false;
            try
            {
                IntPtr root, parent, children;
                int count;
                XQueryTree(d, XDefaultRootWindow(d), out root, out parent, out children, out count);
                for (int i = 0; i < count; i++)
                {
                    // children is an Xlib array of Window ids, each pointer-sized in a 64-bit
                    // process, so entry i lies at i * IntPtr.Size.
                    IntPtr w = Marshal.ReadIntPtr(children, i * IntPtr.Size), name;
                    // Windows without a name cannot match and are skipped.
                    if (XFetchName(d, w, out name) == 0 || name == IntPtr.Zero) continue;
                    bool match = Marshal.PtrToStringAnsi(name) == title;
                    XFree(name);
                    if (!match) continue;
                    // XClientMessageEvent in a buffer of sizeof(XEvent): type, serial, send_event,
                    // display, window, message_type, format, then data.l[0].
                    IntPtr e = Marshal.AllocHGlobal(24 * 8);
                    // AllocHGlobal leaves memory uncleared, so all 24 longs are zeroed first;
                    // serial, send_event, display and the rest of data stay zero.
                    for (int k = 0; k < 24; k++) Marshal.WriteInt64(e, k * 8, 0);
                    Marshal.WriteInt32(e, 0, 33);
                    Marshal.WriteIntPtr(e, 32, w);
                    Marshal.WriteIntPtr(e, 40, XInternAtom(d, "WM_PROTOCOLS", false));
                    // Format 32 tells the receiver that data holds 32-bit items.
                    Marshal.WriteInt32(e, 48, 32);
                    Marshal.WriteIntPtr(e, 56, XInternAtom(d, "WM_DELETE_WINDOW", false));
                    // With an empty mask and propagate false, the event goes to the client that
                    // created w.
                    XSendEvent(d, w, false, IntPtr.Zero, e);
                    Marshal.FreeHGlobal(e);
                    found = true;
                }
                if (children != IntPtr.Zero) XFree(children);
                // Pushes the queued send requests to the server before the connection closes.
                XFlush(d);
            }
            finally { XCloseDisplay(d); }
            return found;
        }
    }
}
