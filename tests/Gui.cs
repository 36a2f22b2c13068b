using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using fennelin.com;

namespace fennelin.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (Login, then MainForm on the port it opens) and
    /// drives its forms as a user would: through their controls and the handlers attached to them.
    /// </summary>
    public static class Gui
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("FENNELIN_PORT");
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static FieldInfo Field(object owner, string name)
        {
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null)
                    return field;
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name).GetValue(owner);
        }

        /// <summary>Raises a control's event the way a user's action does, e.g. OnClick.</summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        public static void Click(object owner, string name)
        {
            Raise(Get<object>(owner, name), "OnClick", EventArgs.Empty);
        }

        public static void Text(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>Answers the next modal dialog, from a UI-thread timer, once it is showing.</summary>
        public static System.Windows.Forms.Timer Answer(Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form modal = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible)
                        modal = form;
                }
                if (modal == null)
                    return;
                timer.Stop();
                answer(modal);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box with a button and returns a holder of its text.</summary>
        public static string[] Notice(DialogResult button = DialogResult.OK)
        {
            string[] text = new string[1];
            Answer(box =>
            {
                text[0] = Get<string>(box, "msgbox_text");
                box.DialogResult = button;
            });
            return text;
        }

        /// <summary>Pumps the UI until the condition holds or the time is up; returns the condition.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return done();
        }

        public static Login Login(int language, int mode = 0, string address = "5")
        {
            Login lg = new Login();
            Answer(form =>
            {
                Get<ComboBox>(form, "language_select").SelectedIndex = language;
                Get<ComboBox>(form, "mode_select").SelectedIndex = mode;
                Text(form, "com_select", Port);
                Text(form, "address_text", address);
                Click(form, "ok");
            });
            if (lg.ShowDialog() != DialogResult.OK)
                throw new InvalidOperationException("Login was not confirmed");
            return lg;
        }

        public static MainForm Start(int language = 0, int mode = 0)
        {
            MainForm main = new MainForm(Login(language, mode));
            main.Show();
            Pump(() => main.Visible);
            return main;
        }

        /// <summary>Closes the main window; its FormClosed ends the application's message loop.</summary>
        public static void Close(Form main)
        {
            main.Close();
            Application.DoEvents();
        }

        /// <summary>Reads a register of the stand-in over the program's open port.</summary>
        public static ushort Read(int register, byte address = 5)
        {
            return (ushort)new DSP().WriteCmd(0, 0, address, 0x03, (byte)(register >> 8), (byte)register, 0, 1, 0, "").org_data;
        }

        public static void Write(int register, int value, byte func = 0x41)
        {
            new DSP().WriteCmd(0, 0, 5, func, (byte)(register >> 8), (byte)register, (byte)(value >> 8), (byte)value, 0, "");
        }
    }
}
