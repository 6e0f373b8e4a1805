using System.ComponentModel;
using System.Windows.Forms;

namespace WTU_Field
{
    public class TabControlEx : UserControl
    {
        private IContainer components;

        public TabControlEx()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }

}
