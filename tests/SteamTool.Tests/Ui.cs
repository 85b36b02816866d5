using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SteamToolApplication;

namespace SteamTool.Tests
{
    /// <summary>
    /// The tests' one helper. It lays out a Steam folder and a storage folder in a temporary
    /// folder, registers Steam as its installer does, opens SteamRelocate as Program does, and
    /// answers the modal dialogs: it records each MessageBox's caption and text and closes it with
    /// Cancel, and answers the folder dialog with FolderToPick.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        static Ui()
        {
            // Mono reads this before its first registry access, so it is set once for the process.
            string registry = Path.Combine(Path.GetTempPath(), "SteamTool.Tests.registry");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public readonly string Root = Path.Combine(Path.GetTempPath(), "SteamTool.Tests." + Guid.NewGuid().ToString("N"));
        public readonly List<string> Captions = new List<string>();
        public readonly List<string> Messages = new List<string>();
        public string FolderToPick;
        public SteamRelocate Form;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public string Common { get { return Path.Combine(Root, "Steam/steamapps/common"); } }
        public string Storage { get { return Path.Combine(Root, "Storage"); } }

        /// <summary>Makes the Steam games, and the stored games with a link to each one marked '*'.</summary>
        public Ui(string[] steamGames, params string[] storedGames)
        {
            Directory.CreateDirectory(Common);
            Directory.CreateDirectory(Storage);
            foreach (string game in steamGames)
                MakeGame(Common, game);
            foreach (string game in storedGames)
            {
                string name = game.TrimEnd('*');
                MakeGame(Storage, name);
                if (name != game)
                    Monitor.Core.Utilities.JunctionPoint.Create(Path.Combine(Common, name), Path.Combine(Storage, name), false);
            }
            Register(Root);
            timer.Tick += AnswerDialogs;
            timer.Start();
        }

        public static void MakeGame(string folder, string game)
        {
            Directory.CreateDirectory(Path.Combine(folder, game, "data"));
            File.WriteAllText(Path.Combine(folder, game, "data", "game.pak"), new string('x', 1500) + game);
            File.WriteAllText(Path.Combine(folder, game, "readme.txt"), game);
        }

        public static void Register(string root)
        {
            Registry.ClassesRoot.CreateSubKey(@"steam\Shell\Open\Command").SetValue("", "\"" + root + "/Steam\\steam.exe\" -- \"%1\"");
        }

        public static bool IsLink(string path)
        {
            return (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0;
        }

        /// <summary>
        /// Opens the window as Program does, as if started with -anydrive unless told otherwise, and
        /// waits until the window manager has made it the active window.
        /// </summary>
        public SteamRelocate Open(bool anyDrive = true)
        {
            Form = new SteamRelocate();
            typeof(SteamRelocate).GetField("forceLetter", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, !anyDrive);
            Form.Show();
            Pump(() => System.Windows.Forms.Form.ActiveForm == Form);
            return Form;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public List<string> Items(string listBox)
        {
            return Get<ListBox>(listBox).Items.Cast<string>().ToList();
        }

        public void Select(string listBox, string game)
        {
            Get<ListBox>(listBox).SelectedItem = game;
            Pump();
        }

        /// <summary>Clicks a button, or any other control as the mouse would.</summary>
        public void Click(string name)
        {
            Control control = Get<Control>(name);
            if (control is Button)
                ((Button)control).PerformClick();
            else if (control is LinkLabel)
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]) });
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Presses and releases F5 in the window or in one of its controls.</summary>
        public void PressF5(Control control)
        {
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(Keys.F5) });
            Pump();
        }

        public static void Pump(Func<bool> until = null)
        {
            for (int i = 0; i < 200 && (i < 5 || (until != null && !until())); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                FieldInfo owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Captions.Add(dialog.Text);
                    Messages.Add((string)text.GetValue(dialog));
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else if (owner != null && owner.GetValue(dialog) is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = FolderToPick;
                    dialog.DialogResult = FolderToPick == null ? DialogResult.Cancel : DialogResult.OK;
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            if (Form != null && !Form.IsDisposed)
            {
                Form.Activate();
                Pump(() => System.Windows.Forms.Form.ActiveForm == Form);
                Form.Close();
                Form.Dispose();
            }
            timer.Dispose();
            Directory.Delete(Root, true);
        }
    }
}
