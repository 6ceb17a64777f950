using System;
using System.Configuration;
using System.Windows.Forms;

namespace EltaDex.My
{
    // What a Visual Basic project generates for its My namespace, with only what the forms call.
    internal static class MyProject
    {
        internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
        internal static readonly MyForms Forms = new MyForms();

        // The application starts its main form, as a Visual Basic application does.
        [STAThread]
        internal static void Main()
        {
            Application.Run(Forms.Form1);
        }

        // Default form instances, made anew when missing or disposed.
        internal sealed class MyForms
        {
            private Form1 _Form1;
            private Form2 _Form2;

            public Form1 Form1
            {
                get { return Create(ref _Form1); }
            }

            public Form2 Form2
            {
                get { return Create(ref _Form2); }
            }

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }

                return instance;
            }
        }
    }

    // The user settings.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string serial
        {
            get { return (string)this["serial"]; }
            set { this["serial"] = value; }
        }

        // The build the user chose to skip.
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int skippedUpdate
        {
            get { return (int)this["skippedUpdate"]; }
            set { this["skippedUpdate"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static readonly MySettings Settings = (MySettings)SettingsBase.Synchronized(new MySettings());
    }
}
