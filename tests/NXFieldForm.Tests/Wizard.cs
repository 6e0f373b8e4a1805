using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using AlleFen.CameraControlLibrary;
using CommonLibrary;
using WTU_Field;
using Xunit;

// the camera port is one folder for the whole process
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NXFieldForm.Tests
{
    /// <summary>
    /// The order must match the tabs of tabControlEx1, because Page casts its SelectedIndex to this
    /// enum.
    /// </summary>
    internal enum Page { Top, SelectLanType, SelectOp, ListProfile, DeleteProfile, WirelessSetting, IpSetting, GroupName, Finish }

    /// <summary>
    /// MainForm shown as the program shows it, behind the licence agreement, with a camera port of its own.
    /// </summary>
    internal sealed class Wizard : IDisposable
    {
        public readonly MainForm Form;

        public Wizard()
        {
            AgreeToLicence();
            Form = new MainForm();
            Form.Show();
        }

        // Mono's WindowsFormsSynchronizationContext posts to the first UI thread: all tests share one
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static Exception threadException;

        static Wizard()
        {
            // Only the first exception is kept until Start clears it; Start rethrows it, so a
            // failure inside an event handler fails the test that caused it.
            Application.ThreadException += (s, e) => threadException = threadException ?? e.Exception;
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            // A background thread lets the process exit while the loop still waits for work;
            // Windows Forms needs a single-threaded apartment.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Starts a test on the UI thread, as the program's Main does.</summary>
        public static Task Start(Action test)
        {
            TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
            // Tests queue up and run one after another on the one UI thread.
            work.Add(() =>
            {
                threadException = null;
                try
                {
                    test();
                    if (threadException != null)
                    {
                        throw threadException;
                    }
                    done.SetResult(true);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            });
            return done.Task;
        }

        public static void Run(Action test)
        {
            // Blocks until the queued test ends and rethrows its exception.
            Start(test).GetAwaiter().GetResult();
        }

        /// <summary>The licence dialog is agreed to before anything else starts, as Program does it.</summary>
        public static void AgreeToLicence()
        {
            // The dialog is clicked only when no agreement is stored; either way one must be
            // stored afterwards.
            if (!Helper.ReadLicenAgreement())
            {
                using (EulaForm eula = new EulaForm())
                {
                    eula.Show();
                    ((Button)eula.Controls.Find("buttonAgree", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, eula.DialogResult);
                    Helper.WriteLicenAgreement();
                }
            }
            Assert.True(Helper.ReadLicenAgreement());
        }

        /// <summary>A new, empty camera port; a camera's ID is new to the process.</summary>
        public static string NewCameraPort()
        {
            string dir = Path.Combine(Path.GetTempPath(), "nxfield-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Every later camera call in the process reads its folder from this variable.
            Environment.SetEnvironmentVariable("NXFIELD_CAMERA_DIR", dir);
            return dir;
        }

        public static string Plug(string srf = "1")
        {
            // "CAM" and 8 hex digits of a new GUID, such as CAM3f2a9c1b; a new ID means no camera
            // state kept from earlier tests.
            string deviceId = "CAM" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Writes the model, comment and srf lines that the camera file is read by.
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("NXFIELD_CAMERA_DIR"), deviceId),
                "model=Z 6\ncomment=PairingTool for NX Field\nsrf=" + srf + "\n");
            return deviceId;
        }

        public static void Unplug(string deviceId)
        {
            File.Delete(Path.Combine(Environment.GetEnvironmentVariable("NXFIELD_CAMERA_DIR"), deviceId));
        }

        /// <summary>The profiles the camera holds, read through a session of its own.</summary>
        public static List<MSTRUCT_WS_PROFILE> CameraProfiles(string deviceId)
        {
            using (CameraManagerW camera = new CameraManagerW())
            {
                // 0 means the camera got a session; Connect opens sessions for every camera
                // attached.
                Assert.Equal(0, camera.Connect(0));
                MSTRUCT_WS_RESPONDER_CFG cfg = new MSTRUCT_WS_RESPONDER_CFG();
                Assert.True(camera.WsGetResponderCfg(deviceId, ref cfg));
                List<MSTRUCT_WS_PROFILE> profiles = new List<MSTRUCT_WS_PROFILE>();
                for (uint i = 0; i < cfg.dwNumProfiles; i++)
                {
                    MSTRUCT_WS_PROFILE profile = new MSTRUCT_WS_PROFILE();
                    Assert.True(camera.WsGetProfile(deviceId, i, ref profile));
                    profiles.Add(profile);
                }
                return profiles;
            }
        }

        public static void PutProfiles(string deviceId, params MSTRUCT_WS_PROFILE[] profiles)
        {
            using (CameraManagerW camera = new CameraManagerW())
            {
                Assert.Equal(0, camera.Connect(0));
                // New profiles are inserted at the end, one index after another; a camera already
                // holding nine fails the assertion.
                uint index = (uint)CameraProfiles(deviceId).Count;
                foreach (MSTRUCT_WS_PROFILE profile in profiles)
                {
                    Assert.True(camera.WsSetProfile(deviceId, profile, index++, 1));
                }
            }
        }

        public static MSTRUCT_WS_PROFILE Profile(string name, byte currentMode = 1)
        {
            // bCurrentMode 1 makes this the active profile in WsGetResponderCfg.
            return new MSTRUCT_WS_PROFILE { strProfileName = name, bCurrentMode = currentMode, bInterface = 1, bTcpIpFlag = 1 };
        }

        public T Find<T>(string name) where T : Control
        {
            // The name must occur exactly once in the whole control tree; none or several throws.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public Page Page
        {
            get { return (Page)Find<TabControlEx>("tabControlEx1").SelectedIndex; }
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// DoEvents lets callbacks posted to this thread run while it waits; the wait fails after
        /// 10 seconds and names the page it got stuck on.
        /// </summary>
        public void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out on page " + Page);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void WaitFor(Page page)
        {
            WaitFor(() => Page == page);
        }

        /// <summary>Clicks a button, then answers the message box it shows with OK.</summary>
        public void ClickAndConfirm(string button)
        {
            // The click does not return while the message box is open, so the timer is started
            // first and ticks inside the box's modal loop; it is disposed on the first box found,
            // so it answers only once.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box != null)
                {
                    timer.Dispose();
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            Click(button);
        }

        /// <summary>Types an address into the four fields of an IpAddressBox.</summary>
        public void TypeAddress(string box, string address)
        {
            string[] parts = address.Split('.');
            TextBox[] fields = Find<IpAddressBox>(box).Controls.OfType<TextBox>().ToArray();
            // The address needs at least as many parts as the box has fields, or the loop throws.
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Text = parts[i];
            }
        }

        public object Field(string name)
        {
            // A name that is no private instance field of MainForm gives a NullReferenceException
            // here.
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Error(string provider, string control)
        {
            return ((ErrorProvider)Field(provider)).GetError(Find<Control>(control));
        }

        /// <summary>
        /// Starts anew over the camera's file: the file goes to a new camera port under an ID the process has not seen,
        /// so that the camera brings only what its file keeps, as at a new start of the program.
        /// </summary>
        public static Wizard Restart(string deviceId, string lanButton = "buttonWired")
        {
            // The path is taken before NewCameraPort changes the variable; afterwards it would
            // point into the new port.
            string file = Path.Combine(Environment.GetEnvironmentVariable("NXFIELD_CAMERA_DIR"), deviceId);
            string dir = NewCameraPort();
            // Plug writes a fresh camera file under a new ID, which the copy then overwrites with
            // the old camera's lines, profiles included.
            File.Copy(file, Path.Combine(dir, Plug()), true);
            return AtOperations(lanButton);
        }

        /// <summary>The profiles the program read from the camera.</summary>
        public List<MSTRUCT_WS_PROFILE> Profiles
        {
            get { return ((ControlTask)Field("controlTask")).GetDeviceInfo().GetProfiles(); }
        }

        /// <summary>Connects to a new camera and opens the operations page of the LAN type.</summary>
        public static Wizard AtOperations(string lanButton = "buttonWired")
        {
            Wizard wizard = new Wizard();
            try
            {
                wizard.WaitFor(Page.SelectLanType);
                wizard.Click(lanButton);
                wizard.WaitFor(Page.SelectOp);
                return wizard;
            }
            catch
            {
                // A failed start must not leave the form open on the UI thread that the next test
                // shares.
                wizard.Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
