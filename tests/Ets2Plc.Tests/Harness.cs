using System;
using System.Linq;
using System.Windows.Forms;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// CommandLineTests start this assembly as a program with real command-line options: it runs
    /// MainForm as Program.Main does, prints its state once loaded, then clicks Export when -o
    /// named an existing file, else Close. Message boxes are closed and printed.
    /// </summary>
    static class Harness
    {
        [STAThread]
        static int Main()
        {
            MainForm f = new MainForm();
            bool shown = false;
            f.Shown += delegate { shown = true; };
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x != f);
                if (dlg != null)
                {
                    Console.WriteLine("dialog=" + dlg.Text);
                    dlg.Close();
                    return;
                }
                if (!shown || t.Tag != null) return;
                t.Tag = "clicked";
                Console.WriteLine("text=" + f.Text);
                Console.WriteLine("list=" + Ui.Get<Label>(f, "label1").Text);
                Console.WriteLine("db=" + Ui.Get<RadioButton>(f, "EtsDBprjRB").Checked + " exe=" + f.exeFileGiven + " prj=" + f.prjFileGiven + " out=" + f.outFileGiven);
                Console.WriteLine("file=" + Ui.Get<TextBox>(f, "PrjFileTB").Text);
                Console.WriteLine("project=" + Ui.Get<ComboBox>(f, "ProjectCB").SelectedItem);
                Console.WriteLine("left=" + Ui.Left(f).Items.Count + " right=" + Ui.Right(f).Items.Count);
                // Clicked after this tick, so that the timer can answer the message box it opens.
                f.BeginInvoke((Action)Ui.Get<Button>(f, f.outFileGiven ? "btnExport" : "btnClose").PerformClick);
            };
            t.Start();
            Application.Run(f);
            Console.WriteLine("ended");
            return 0;
        }
    }
}
