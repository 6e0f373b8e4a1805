/*
 * Starts the program's private static Main on the shared UI thread through Wizard.Start and
 * answers the licence dialog as a user would. StartProgram finds Main by reflection, and
 * WaitForForm polls the open forms until a visible one of the wanted type appears. Answer clicks a
 * dialog button on the dialog's own thread. Each test clears the stored agreement first so that
 * the dialog appears. Agreeing must store the agreement and open MainForm, and declining must end
 * Main with nothing stored and no MainForm.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WTU_Field;
using Xunit;

namespace NXFieldForm.Tests
{
    public class LicenceTests
    {
        private static Task StartProgram()
        {
            MethodInfo main = typeof(MainForm).Assembly.GetType("WTU_Field.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            return Wizard.Start(() => main.Invoke(null, null));
        }

        private static T WaitForForm<T>() where T : Form
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            T form;
            while ((form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) == null)
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
            return form;
        }

        private static DialogResult Answer(EulaForm eula, string button)
        {
            // Invoke runs the click on the thread that owns the dialog, since this async test runs
            // on another thread while Main's message loop is running.
            return (DialogResult)eula.Invoke(new Func<DialogResult>(() =>
            {
                ((Button)eula.Controls.Find(button, true)[0]).PerformClick();
                return eula.DialogResult;
            }));
        }

        [Fact]
        public async Task AgreeRecordsTheAgreementAndOpensTheMainWindow()
        {
            Helper.ClearLicenAgreement();
            Wizard.NewCameraPort();
            Task program = StartProgram();

            Assert.Equal(DialogResult.OK, Answer(WaitForForm<EulaForm>(), "buttonAgree"));
            MainForm mainForm = WaitForForm<MainForm>();
            Assert.True(Helper.ReadLicenAgreement());

            mainForm.Invoke(new Action(mainForm.Close));
            // WhenAny yields the program task only if Main returned within ten seconds of the main
            // window closing.
            Assert.Same(program, await Task.WhenAny(program, Task.Delay(10000)));
        }

        [Fact]
        public async Task DoNotAgreeEndsTheProgramAndRecordsNothing()
        {
            Helper.ClearLicenAgreement();
            Task program = StartProgram();

            Assert.Equal(DialogResult.Cancel, Answer(WaitForForm<EulaForm>(), "buttonDontAgree"));
            Assert.Same(program, await Task.WhenAny(program, Task.Delay(10000)));
            Assert.False(Helper.ReadLicenAgreement());
            Assert.Empty(Application.OpenForms.OfType<MainForm>());
        }
    }
}
