/*
 * Shows the license agreement as a dialog. The message and button captions come from resources,
 * and the agreement text is loaded as RTF from an embedded resource picked by the UI language. The
 * two buttons end the dialog with OK for agreeing or Cancel for declining.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using WTU_Field.Properties;


namespace WTU_Field
{
    public partial class EulaForm : Form
    {
        public EulaForm()
        {
            this.InitializeComponent();
            this.DialogResult = DialogResult.Cancel;

           this.label1.Text = Resources.LICENSE_MESSAGE;
            this.buttonAgree.Text = Resources.BUTTON_AGREE;
            this.buttonDontAgree.Text = Resources.BUTTON_DONT_AGREE;
        }

        private void EulaForm_Load(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetExecutingAssembly();

            var currentLanguage = Helper.GetCurrentLanguage();
            // Gives e.g. WTU_Field.EULA.EULA_en.rtf, since Helper.GetCurrentLanguage returns only
            // ja or en.
            var name = string.Format("WTU_Field.EULA.EULA_{0}.rtf", currentLanguage);

            Stream stream = asm.GetManifestResourceStream(name);
            // A missing resource yields null, which leaves the text box empty instead of failing.
            if (stream != null)
            {
                richTextBox1.LoadFile(stream, RichTextBoxStreamType.RichText);
            }
        }

        private void buttonAgree_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonDontAgree_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
