// Stand-in for the phone's registry-change notifications (Microsoft.WindowsMobile.Status.RegistryState,
// a device API). It watches one registry value through the program's own registry (Mono keeps it in
// files) and raises Changed on the thread that created it when that value changes. A handler that is
// added takes the value as it stands then, so a write made while no handler is attached is not reported.
using System;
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
            return Registry.GetValue(key, valueName, null);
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
