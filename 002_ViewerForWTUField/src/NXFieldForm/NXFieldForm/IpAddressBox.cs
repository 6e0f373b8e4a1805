/*
 * A user control of four text boxes with dot labels that holds a 32-bit IPv4 address or subnet
 * mask, the first box being the most significant byte. Reading parses each box as a byte and
 * shifts it in, and writing splits the value back out. The mask helpers convert between a prefix
 * length and a mask. On entry, an empty or zero mask is filled in from the address returned by the
 * event handler.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CommonLibrary
{
    public class IpAddressBox : UserControl
    {
        public delegate uint SubnetMaskDelegate();

        /// <summary>
        /// サブネットマスク未入力でフォーカスを得たとき、既定のマスクを決めるIPアドレスを返す
        /// </summary>
        public event SubnetMaskDelegate SetDefaultSubnetMask;

        private TextBox[] textBoxes = new TextBox[4];

        public IpAddressBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < textBoxes.Length; i++)
            {
                textBoxes[i] = new TextBox();
                textBoxes[i].Location = new Point(i * 74, 4);
                textBoxes[i].MaxLength = 3;
                textBoxes[i].Size = new Size(56, 32);
                textBoxes[i].TextAlign = HorizontalAlignment.Center;
                this.Controls.Add(textBoxes[i]);
                if (i < textBoxes.Length - 1)
                {
                    Label dot = new Label();
                    dot.ForeColor = Color.White;
                    dot.Location = new Point(i * 74 + 58, 8);
                    dot.Size = new Size(14, 24);
                    dot.Text = ".";
                    this.Controls.Add(dot);
                }
            }
            this.Size = new Size(297, 42);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// IPアドレスを取得する（先頭の値が最上位バイト）
        /// </summary>
        /// <returns>4つの値がすべて0～255ならtrue</returns>
        public bool GetIpAddressValue(ref uint value)
        {
            uint address = 0;
            foreach (TextBox textBox in textBoxes)
            {
                byte part;
                // NumberStyles.None rejects signs and spaces, and an empty box or a value such as
                // 256 fails the byte parse.
                if (!byte.TryParse(textBox.Text, NumberStyles.None, CultureInfo.InvariantCulture, out part))
                {
                    return false;
                }
                // Example: 192, 168, 1, 10 gives 0xC0A8010A.
                address = (address << 8) | part;
            }
            value = address;
            return true;
        }

        public void SetIpAddressValue(uint value)
        {
            for (int i = 0; i < textBoxes.Length; i++)
            {
                textBoxes[i].Text = ((value >> (24 - 8 * i)) & 0xFF).ToString();
            }
        }

        /// <summary>
        /// サブネットマスクの長さを取得する
        /// </summary>
        /// <returns>左から連続した1のマスクならtrue</returns>
        public bool GetSubnetmaskLength(ref uint length)
        {
            uint mask = 0;
            if (!GetIpAddressValue(ref mask))
            {
                return false;
            }
            int n = 0;
            // Counts the leading one bits, e.g. 0xFFFFFF00 gives 24.
            while (n < 32 && (mask & (0x80000000u >> n)) != 0)
            {
                n++;
            }
            // The n < 32 guard is needed because a C# uint shift by 32 acts as a shift by 0.
            // 0xFF00FF00 stops at 8 and leaves bits set, so it is rejected.
            if (n < 32 && (mask << n) != 0)
            {
                return false;
            }
            length = (uint)n;
            return true;
        }

        public void SetSubnetmask(uint length)
        {
            // Length 0 is special-cased because a shift by 32 would leave all ones. 24 gives
            // 0xFFFFFF00.
            SetIpAddressValue((length == 0) ? 0 : (0xFFFFFFFFu << (int)(32 - length)));
        }

        public void clear()
        {
            foreach (TextBox textBox in textBoxes)
            {
                textBox.Text = "";
            }
        }

        public bool checkIPAddress()
        {
            uint value = 0;
            return GetIpAddressValue(ref value);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            uint mask = 0;
            if (SetDefaultSubnetMask != null && (!GetIpAddressValue(ref mask) || mask == 0))
            {
                // ホストアドレスのクラスに応じた既定のマスク
                uint address = SetDefaultSubnetMask();
                if (address != 0)
                {
                    uint first = address >> 24;
                    // The first octet picks the prefix: below 128 gives 8, below 192 gives 16,
                    // otherwise 24. For example, 172 gives 16.
                    SetSubnetmask((first < 128) ? 8u : (first < 192) ? 16u : 24u);
                }
            }
        }
    }
}
