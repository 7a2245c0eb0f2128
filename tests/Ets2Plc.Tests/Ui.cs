using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ets2Plc;
using Ionic.Zip;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ets2Plc.Tests
{
    /// <summary>
    /// Reaches MainForm's private handlers and fields, and answers the modal dialogs it opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "ets2plc-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("temp", Dir);
        }

        /// <summary>A shown MainForm, so that MainForm_Load has run.</summary>
        public static MainForm Open()
        {
            MainForm f = new MainForm();
            // A dialog that no test step answers is closed after a while, so that a fault fails
            // a test instead of stopping the run.
            Answer watchdog = new Answer { Interval = 2000, Patient = true };
            f.Disposed += delegate { watchdog.Dispose(); };
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>A shown MainForm that has read Sample.Knxproj as a typed path and Enter.</summary>
        public static MainForm OpenProject()
        {
            MainForm f = Open();
            Enter(f, "PrjFileTB", Sample.Knxproj());
            return f;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BF).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BF).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            try { return o.GetType().GetMethod(name, BF).Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static ListView Left(MainForm f) { return Get<ListView>(f, "ProjectLV"); }
        public static ListView Right(MainForm f) { return Get<ListView>(f, "ImportLV"); }

        /// <summary>Column texts of each row, e.g. "1/1/1|Light kitchen|DPST-1-1".</summary>
        public static string[] Rows(ListView lv, params int[] cols)
        {
            return lv.Items.Cast<ListViewItem>().Select(i => string.Join("|", cols.Select(c => i.SubItems[c].Text))).ToArray();
        }

        public static ListViewItem Row(ListView lv, string address)
        {
            return lv.Items.Cast<ListViewItem>().First(i => i.SubItems[0].Text == address);
        }

        /// <summary>Types a path into a text box of MainForm and presses Enter.</summary>
        public static void Enter(MainForm f, string box, string path)
        {
            Get<TextBox>(f, box).Text = path;
            Call(f, box + "KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// A step for Answer: clicks the named controls of the dialog in turn; "name=text" sets a
        /// text instead. A control without a name, as in a message box, is found by its text.
        /// </summary>
        public static Action<Form> Press(params string[] names)
        {
            return dlg =>
            {
                foreach (string n in names)
                {
                    string[] p = n.Split(new[] { '=' }, 2);
                    Control c = dlg.Controls.Find(p[0], true).SingleOrDefault() ?? dlg.Controls.Cast<Control>().First(x => x.Text == p[0]);
                    if (p.Length > 1)
                        c.Text = p[1];
                    else
                        typeof(Control).GetMethod("OnClick", BF).Invoke(c, new object[] { EventArgs.Empty });
                }
            };
        }

        public static T Find<T>(Form dlg, string name) where T : Control
        {
            return (T)dlg.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// Answers modal dialogs while it lives: each dialog that opens gets the next step, and a
    /// message box or a dialog beyond the steps is closed. Titles records what was answered.
    /// </summary>
    sealed class Answer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 100 };
        readonly Queue<Action<Form>> steps;
        public readonly List<string> Titles = new List<string>();

        public Answer(params Action<Form>[] acts)
        {
            steps = new Queue<Action<Form>>(acts);
            timer.Tick += delegate
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !(x is MainForm) && !(x is dlgWait));
                if (dlg == null || (Patient && dlg != seen)) { seen = dlg; return; }
                Titles.Add(dlg.GetType().Name + ":" + dlg.Text);
                if (steps.Count > 0 && (Every || !dlg.GetType().Namespace.StartsWith("System")))
                    steps.Dequeue()(dlg);
                else
                    dlg.Close();
            };
            timer.Start();
        }

        public int Interval { set { timer.Interval = value; } }
        /// <summary>Steps answer message boxes and file dialogs too.</summary>
        public bool Every;
        /// <summary>Acts only on a dialog that was already open at the previous tick.</summary>
        public bool Patient;
        Form seen;

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// A small project archive and a PLC file written by the tests.
    /// </summary>
    static class Sample
    {
        const string A = "M-0001_A-0001-10-1234";

        /// <summary>
        /// Five addresses: 1/1/1 gets its DPT from the device's ComObject, 1/1/2 the candidates
        /// of its ComObjectRef's size, 1/1/12 and 1/1/4 from the ComObjectInstanceRef in 0.xml;
        /// 1/1/3 has none.
        /// </summary>
        public static string Knxproj()
        {
            string path = Path.Combine(Ui.Dir, "house.knxproj");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("P-0001/Project.xml", "<KNX><Project Id=\"P-0001\"><ProjectInformation Name=\"Demo House\" GroupAddressStyle=\"ThreeLevel\"/></Project></KNX>");
                zip.AddEntry("P-0001/0.xml", "<KNX><Project Id=\"P-0001\"><Installations><Installation><Topology><Area><Line><DeviceInstance><ComObjectInstanceRefs>"
                    + Ref("O-1_R-1", "", "GA-1") + Ref("O-2_R-2", "", "GA-2") + Ref("O-3_R-3", "DPST-9-1", "GA-3") + Ref("O-5_R-5", "DPST-28-1", "GA-5")
                    + "</ComObjectInstanceRefs></DeviceInstance></Line></Area></Topology><GroupAddresses><GroupRanges><GroupRange><GroupRange>"
                    + Ga("GA-1", 2305, "Light kitchen") + Ga("GA-2", 2306, "Dimmer value") + Ga("GA-4", 2307, "Unused")
                    + Ga("GA-5", 2308, "Message text") + Ga("GA-3", 2316, "Temp living")
                    + "</GroupRange></GroupRange></GroupRanges></GroupAddresses></Installation></Installations></Project></KNX>");
                zip.AddEntry("M-0001/" + A + ".xml", "<KNX><ManufacturerData><Manufacturer><ApplicationPrograms><ApplicationProgram><Static>"
                    + "<ComObjectTable><ComObject Id=\"" + A + "_O-1\" DatapointType=\"DPST-1-1\" ObjectSize=\"1 Bit\"/></ComObjectTable>"
                    + "<ComObjectRefs><ComObjectRef Id=\"" + A + "_O-2_R-2\" ObjectSize=\"2 Bytes\"/></ComObjectRefs>"
                    + "</Static></ApplicationProgram></ApplicationPrograms></Manufacturer></ManufacturerData></KNX>");
                zip.Save(path);
            }
            return path;
        }

        static string Ref(string id, string dpt, string ga)
        {
            return "<ComObjectInstanceRef RefId=\"" + A + "_" + id + "\" DatapointType=\"" + dpt + "\"><Connectors><Send GroupAddressRefId=\"P-0001-0_" + ga + "\"/></Connectors></ComObjectInstanceRef>";
        }

        static string Ga(string id, int address, string name)
        {
            return "<GroupAddress Id=\"P-0001-0_" + id + "\" Address=\"" + address + "\" Name=\"" + name + "\"/>";
        }

        /// <summary>
        /// A PLC file against Knxproj: 1/1/1 as in the project, 1/1/2 with an old ETS name,
        /// 1/1/12 with another DPT, 1/1/20 no longer in the project; device address 1.2.5.
        /// </summary>
        public static string PlcFile()
        {
            string path = Path.Combine(Ui.Dir, "plc.txt");
            File.WriteAllLines(path, new[] {
                "VAR_GLOBAL",
                "    Light_kitchen_1_1_1 AT%MX0.0:BOOL;          (* C-WTU *) (*  2305 *) (* 1/1/1 - DPST-1-1 *) (* Light kitchen *)",
                "    Dimmer AT%MB1:ARRAY [0..1] OF BYTE;         (* CRW-- *) (*  2306 *) (* 1/1/2 - DPT-7 DPT-8 DPT-9 DPT-22 DPT-201 DPT-202 DPT-204 DPT-207 DPT-211 DPT-217 DPT-234 DPT-237 DPT-239 *) (* Dimmer old *)",
                "    Temp AT%MB3:ARRAY [0..1] OF BYTE;           (* C-W-- *) (*  2316 *) (* 1/1/12 - DPST-9-2 *) (* Temp living *)",
                "    Gone AT%MX5.0:BOOL;                         (* C-WTU *) (*  2324 *) (* 1/1/20 - DPST-1-1 *) (* Gone *)",
                "",
                "    tab_knx: ARRAY [0..19] OF BYTE := [",
                "        16#12, 16#05,     (* KNX device address: 1.2.5 *)",
                "        16#00, 16#04,     (* number of group addresses *)",
                "END_VAR" });
            return path;
        }
    }
}
