using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share one display and one message queue, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quasara.Tests
{
    /// <summary>
    /// Drives the forms as a user does: reads their designer fields, clicks pictures, answers
    /// message boxes and lets timers run.
    /// </summary>
    internal static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Presses and releases the mouse on a control, raising its own events.</summary>
        public static void Click(Control control)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (string raise in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(control, new object[] { args });
        }

        /// <summary>Picks the first message box that opens with the given answer.</summary>
        public static void AnswerMessageBox(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        timer.Dispose();
                        form.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Application.Exit closes the forms and posts a quit message for Application.Run, which
        /// the tests do not run; left in the queue, it would end the next test's message box.
        /// </summary>
        public static void TakeQuitMessage()
        {
            Application.DoEvents();
        }

        public static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
                if (form is T)
                    return (T)form;
            return null;
        }
    }

    /// <summary>
    /// Keeps the user's own saved socket choices: starts a test with none saved and puts the
    /// user's values back afterwards.
    /// </summary>
    internal sealed class SavedChoices : IDisposable
    {
        public const string Key = @"HKEY_CURRENT_USER\Software";
        private readonly object[] users = new object[4];

        public SavedChoices()
        {
            for (int i = 0; i < 4; i++)
            {
                users[i] = Registry.GetValue(Key, Name(i + 1), null);
                Registry.SetValue(Key, Name(i + 1), "");
            }
        }

        public static string Name(int socket)
        {
            return "Quasara Socket" + socket;
        }

        public static string Read(int socket)
        {
            return (string)Registry.GetValue(Key, Name(socket), null);
        }

        public void Dispose()
        {
            using (RegistryKey software = Registry.CurrentUser.CreateSubKey("Software"))
            {
                for (int i = 0; i < 4; i++)
                {
                    if (users[i] == null)
                        software.DeleteValue(Name(i + 1), false);
                    else
                        software.SetValue(Name(i + 1), users[i]);
                }
            }
        }
    }
}
