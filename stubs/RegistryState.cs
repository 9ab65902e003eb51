// Stand-in for the phone's registry-change notifications (Microsoft.WindowsMobile.Status.RegistryState,
// a device API). It watches one registry value through the program's own registry (Mono keeps it in
// files) and raises Changed on the thread that created it when that value changes. A handler that is
// added takes the value as it stands then, so a write made while no handler is attached is not reported.
using System;
using System.Reflection;
using Microsoft.Win32;

namespace Microsoft.WindowsMobile.Status
{
    public class ChangeEventArgs : EventArgs
    {
    }

    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public class RegistryState
    {
        private readonly string key;
        private readonly string valueName;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private ChangeEventHandler changed;
        private object lastValue;

        public RegistryState(string fullKeyPath, string valueName)
        {
            this.key = fullKeyPath;
            this.valueName = valueName;
            lastValue = Read();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(Poll);
            timer.Start();
        }

        public event ChangeEventHandler Changed
        {
            add { lastValue = Read(); changed += value; }
            remove { changed -= value; }
        }

        private object Read()
        {
            Reload();
            return Registry.GetValue(key, valueName, null);
        }

        /// <summary>
        /// Mono reads a registry key from its file once per process. The key is read again, unless
        /// this process has changes to it not yet written, so that a value another program set is
        /// seen here and by the program's own reads. Elsewhere the registry is read live.
        /// </summary>
        private void Reload()
        {
            Type handlerType = typeof(RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler");
            if (handlerType == null) return;
            // The program watches keys under HKEY_CURRENT_USER only.
            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(key.Substring(key.IndexOf('\\') + 1)))
            {
                if (registryKey == null) return;
                const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                object handler = handlerType.GetMethod("Lookup", any).Invoke(null, new object[] { registryKey, false });
                if ((handler != null) && !(bool)handlerType.GetField("dirty", any).GetValue(handler))
                {
                    handlerType.GetMethod("Load", any).Invoke(handler, null);
                }
            }
        }

        private void Poll(object sender, EventArgs e)
        {
            object value = Read();
            if (Equals(value, lastValue)) return;
            lastValue = value;
            if (changed != null) changed(this, new ChangeEventArgs());
        }
    }
}
