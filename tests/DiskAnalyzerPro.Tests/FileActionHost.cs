using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>
    /// Drives the main window's file actions in the program's domain (see ProgramHost): the
    /// explorer tab, its buttons and menus, and the dialogs they open, answered as a user does.
    /// </summary>
    public static class FileActionHost
    {
        /// <summary>Starts the program on folder and waits for its scanned root node.</summary>
        public static DAPForm Start(string folder, out Thread ui)
        {
            ui = ProgramHost.StartMain(folder);
            DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.SelectedNode));
            return main;
        }

        /// <summary>Opens the explorer tab and waits until it lists count rows.</summary>
        public static DataGridView Explorer(DAPForm main, int count)
        {
            DataGridView grid = ProgramHost.Field<DataGridView>(main, "FileExplorerGrid");
            ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 1);
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => grid.Rows.Count == count ? grid : null));
            return grid;
        }

        /// <summary>The names that the explorer tab lists.</summary>
        public static string[] Names(DAPForm main, DataGridView grid)
        {
            return ProgramHost.OnUi(main, () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name_FE"].Value.ToString()).OrderBy(n => n).ToArray());
        }

        /// <summary>Selects the explorer rows of the given names, as a click (and ctrl-clicks) would.</summary>
        public static void Select(DAPForm main, DataGridView grid, params string[] names)
        {
            ProgramHost.OnUi(main, () =>
            {
                grid.ClearSelection();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    row.Selected = names.Contains(row.Cells["Name_FE"].Value.ToString());
                }
                return 0;
            });
        }

        /// <summary>Clicks a menu item or button field of the form, posted as a user's click is.</summary>
        public static void Click(Form form, string field)
        {
            object item = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
            if (item is Button button) ProgramHost.WaitFor(() => ProgramHost.OnUi(form, () => button.CanSelect ? "" : null));
            form.BeginInvoke((MethodInvoker)(() =>
            {
                if (item is ToolStripItem menu) menu.PerformClick(); else ((Button)item).PerformClick();
            }));
        }

        /// <summary>Answers the message box that comes up (Yes, No or Ok) and returns its text.</summary>
        public static string Answer(string button)
        {
            Form box = ProgramHost.WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm"));
            string text = ProgramHost.OnUi(box, () => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            box.BeginInvoke((MethodInvoker)(() => box.GetType().GetMethod(button + "Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { box, EventArgs.Empty })));
            ProgramHost.WaitFor(() => box.Visible ? null : "");
            return text;
        }

        /// <summary>Picks folder in the folder dialog that comes up (FolderSelectDialog) and presses OK.</summary>
        public static void PickFolder(string folder)
        {
            CommonDialog(typeof(FolderBrowserDialog), (owner, dialog) =>
            {
                Set(owner, "selectedPath", folder);
                Call(owner, "OnClickOKButton", dialog, EventArgs.Empty);
            });
        }

        /// <summary>Types path into the save dialog that comes up and presses Save.</summary>
        public static void SaveAs(string path)
        {
            CommonDialog(typeof(SaveFileDialog), (owner, dialog) =>
            {
                ((ComboBox)owner.GetType().BaseType.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = path;
                owner.GetType().BaseType.GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { dialog, EventArgs.Empty });
            });
        }

        private static void CommonDialog(Type type, Action<object, Form> answer)
        {
            Form dialog = ProgramHost.WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm"));
            object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            if (owner.GetType() != type) throw new InvalidOperationException("Not a " + type.Name + ": " + owner.GetType().Name);
            dialog.BeginInvoke((MethodInvoker)(() => answer(owner, dialog)));
            ProgramHost.WaitFor(() => dialog.Visible ? null : "");
        }

        public static void Set(object owner, string field, object value)
        {
            owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(owner, value);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Puts recording stand-ins of the named programs first on PATH: each started program
        /// appends "name|working folder|arguments" to the returned log file.
        /// </summary>
        public static string Recorder(string folder, params string[] programs)
        {
            string log = System.IO.Path.Combine(folder, "started.log");
            foreach (string name in programs)
            {
                string script = System.IO.Path.Combine(folder, name);
                System.IO.File.WriteAllText(script, "#!/bin/sh\necho \"" + name + "|$PWD|$*\" >> '" + log + "'\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            }
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return log;
        }

        /// <summary>Waits for a recorded start of program and returns its line.</summary>
        public static string Started(string log, string program)
        {
            try
            {
                return ProgramHost.WaitFor(() => System.IO.File.ReadAllLines(log).FirstOrDefault(l => l.StartsWith(program + "|")), 20);
            }
            catch (TimeoutException)
            {
                throw new TimeoutException(program + " was not started");
            }
        }
    }
}
