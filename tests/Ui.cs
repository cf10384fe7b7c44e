using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RenroVik.Tests
{
    // What the tests do to the program's windows: read a field, click a handler, and run the
    // window's messages (timers, worker completions) until a condition holds or the time is up.
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        internal static object Field(object o, string name) => o.GetType().GetField(name, All).GetValue(o);

        internal static void Click(object o, string handler, object sender = null) =>
            o.GetType().GetMethod(handler, All, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(o, new[] { sender, EventArgs.Empty });

        internal static bool Until(Func<bool> done, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(50)) Application.DoEvents();
            return done();
        }
    }
}
