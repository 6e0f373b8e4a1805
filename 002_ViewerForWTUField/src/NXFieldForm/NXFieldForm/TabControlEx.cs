/*
 * Extends TabControl with a component container that the constructor creates and that is disposed
 * together with the control.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CommonLibrary
{
    public class TabControlEx : TabControl
    {
        private IContainer components;

        public TabControlEx()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

}
